/*
 * Shows the help pop-ups for the rotation panels and holds the handlers that turn typed text into
 * numbers: the medium wavelength, conversion between normalized chart values and unnormalized
 * impedance or admittance, the per-row Enter buttons, the root-selection buttons, and a chart
 * reset. The handlers share their values through Defs fields, so the order of user actions
 * matters. The admittance paths of UNNConv_Enter_click divide or multiply by the Y0 that
 * UNNConv_Z0_txtchange last stored. The Norm conversion needs a row holding valid numbers. An
 * inductance or capacitance is reported only once a frequency has been stored. ClearPlot paints
 * the blank chart image back onto the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmithChartAid
{
   public partial class Form1: Form
   {
      /// <summary>
      /// Builds the help text for the Rot Z,Y panel in a fixed 32-slot array and joins it into one
      /// string. The loop's upper bound must stay one less than the array length. A larger bound
      /// throws IndexOutOfRangeException. A smaller one silently drops the last lines.
      /// </summary>
      private void RotMeth_ZY_Ques()
      {
         int i;
         string help_text = "";
         string[] text = new string[32];

         text[0] = "An impedance (or admittance] point expressed as real and imaginary\n";
         text[1] = "values placed on the Smith chart as a point, may be rotated to\n";
         text[2] = "another position on the chart either CW (toward the generator)\n";
         text[3] = "or CCW (toward the load).\n\n";

         text[4] = " The Rot Z,Y panel provides five UI components:\n";
         text[5] = " 1. 'Z,Y' pulldown value [1..4] to specify the subscript of the point\n";
         text[6] = "    to be rotated (e.g., if '2' is chosen, then the R,X2 (or G,B2) point\n";
         text[7] = "    will be rotated. The result will be shown on the chart and the\n";
         text[8] = "    rotated value is placed in the R,X<n+1> (or G,B<n+1>) fields.\n";
         text[9] = "    Radials are drawn from the chart center through the unrotated and\n";
         text[10] = "    rotated points. Points and radials are colored according to their\n";
         text[11] = "    subscript number n (e.g., R,X<n> (or G,B<n>)).\n";
         text[12] = " 2. 'Rot Units' to specify the amount of rotation in units of Fraction\n";
         text[13] = "    of a Wavelength (Wavelen Frac] or Degrees.\n";
         text[14] = " 3. 'Direction' to specify the direction of rotation as either toward the\n";
         text[15] = "    generator (To Gen (CW)) or toward the load (To Load (CCW)).\n";
         text[16] = " 4. 'Rot Val' as the rotation quantity in the specifed units.\n";
         text[17] = " 5. 'Enter' to execute the rotation.\n\n";

         text[18] = "Usage example during rotation:\n";
         text[19] = "  If an impedance value (e.g. R,X<n>) is known at the end of\n";
         text[20] = "  a transmission line, then an impedance at a known distance\n";
         text[21] = "  from the end is found by rotating R,X<n> by an amount equal\n";
         text[22] = "  to the distance (in units of wavelength) and the impedance\n";
         text[23] = "  value at that distance is placed in the R,X<n+1> fields and\n";
         text[24] = "  placed on the chart. An arc is drawn from the R,X<n> point to\n";
         text[25] = "  the R,X<n+1> point. If the pulldown selection in the <n+1>\n";
         text[26] = "  field specifies an admittance, resulting in the fields\n";
         text[27] = "  G<n+1> and B<n+1>, then the reciprocal of the impedance of\n";
         text[28] = "  the rotated point is found and a line is drawn from the\n";
         text[29] = "  R,X<n+1> point to the G,B<n+1> point in addition to the\n";
         text[30] = "  arc from the R,X<n> to R,X<n+1> points. The G,B<n+1>\n";
         text[31] = "  admittance values are placed in the G,B<n+1> fields.\n";

         // In C#, concatenating a null string adds nothing. A slot left unassigned would therefore
         // be skipped rather than fail.
         for( i = 0; i <= 31; i++ )
         {
            help_text = help_text + text[i];
         }

         // MessageBox.Show is modal, so this handler returns only after the user closes the box.
         MessageBox.Show( help_text );
      }

      /// <summary>
      /// Help for 'Rot To R,G=1 Circ', built the same way from 21 slots. The loop bound of 20 must
      /// match that size.
      /// </summary>
      private void RotMethRotToRG1Circ_Ques()
      {
         int i;
         string help_text = "";
         string[] text = new string[21];

         text[0] = "\n";
         text[1] = "'Rot To R,G=1 Circ' rotates a pre-entered R,X<n> (or G,B<n>) point\n";
         text[2] = "about the center of the Smith chart to where it meets the R=1 or\n";
         text[3] = "(G=1) circle. There will be two points of intersection where this\n";
         text[4] = "occurs. The points of intersection (or roots) are displayed in\n";
         text[5] = "the 'Possible Roots' fields of the 'Rotation Methods' panel as\n";
         text[6] = "well as the value of rotation (in units of fraction of a\n";
         text[7] = "wavelength, in their respective 'button' fields) necessary to get\n";
         text[8] = "to the intersection points. Depressing one of the 'Frac of WL'\n";
         text[9] = "buttons will select the corresponding root and that root value is\n";
         text[10] = "placed in the R,X<n+1> (or G,B<n+1>) real and imaginary fields.\n";
         text[11] = "\n";
         text[12] = "This is useful in order to solve the length of transmission line\n";
         text[13] = "back from a load impedance (i.e. CW toward the generator)\n";
         text[14] = "necessary to result in an impedance value that includes the\n";
         text[15] = "transmission line characteristic impedance plus a reactive\n";
         text[16] = "component. The reactive component can be cancelled with another\n";
         text[17] = "reactive component that is the complex conjugate of the reactive\n";
         text[18] = "component (either with a stub, capacitor, or inductor) so that \n";
         text[19] = "the transmission line and load combination is tuned to the\n";
         text[20] = "characteristic impedance.\n";

         for( i = 0; i <= 20; i++ )
         {
            help_text = help_text + text[i];
         }

         MessageBox.Show( help_text );
      }

      /// <summary>
      /// Help for the rotated R,G=1 circle and the double stub procedure. It is built from 43
      /// slots, and the loop runs 0 to 42.
      /// </summary>
      private void RotMethRotRG1Circ_Ques()
      {
         int i;
         string help_text = "";
         string[] text = new string[43];

         text[0] = "The 'Rot R,G=1 circle' rotates the R,G=1 circle about the center\n";
         text[1] = "of the Smith Chart by a specified angle or fraction of a wavelength.\n";
         text[2] = "It is rotated by an amount such that it surrounds a pre-entered\n";
         text[3] = "point on the chart. This is intended to be used in conjuntion with\n";
         text[4] = "the 'Mov to Rot Circ -> Rot by -Rot val' rotation method to solve\n";
         text[5] = "the double stub tuning problem.\n";
         // This empty entry contributes nothing; the blank line between paragraphs comes from the
         // next entry's newline.
         text[6] = "";
         text[7] = "\n";
         text[8] = "The G=1 circle is used in double stud tuning where a\n";
         text[9] = "stub (call it stub 1] is placed in parallel with a transmission line\n";
         text[10] = "at a known position from a second stub (stub 2). Stub 1 is placed\n";
         text[11] = "between stub 2 and the load, so stub 2 is between stub 1 and the\n";
         text[12] = "generator. The admittance of the transmission line between stub 1\n";
         text[13] = "and the load plus that of stub 1 must be tuned so this combined\n";
         text[14] = "admittance generally resides on a rotated G=1 conductance circle\n";
         text[15] = "so that when the problem is rotated to meet the stub 2 position,\n";
         text[16] = "the admittance without stub 2 is on the unrotated G=1 circle and\n";
         text[17] = "stub 2 is used to negate the susceptance resulting in a real\n";
         text[18] = "admittance value Y0, the characteristic admittance of the\n";
         text[19] = "transmission line.\n";
         text[20] = "\n";
         text[21] = "An alternative explanation is offered:\n";
         text[22] = "The G=1 (or R=1) unrotated circle at the stub 2\n";
         text[23] = "position is rotated toward the load to the stub 1 position by the\n";
         text[24] = "amount of distance between stub 2 and stub 1 (expressed as a\n";
         text[25] = "fraction of a wavelength or in degrees). This rotated G=1 circle\n";
         text[26] = "gives a visual aid to where the susceptance at the stub 1 position\n";
         text[27] = "must be moved to intersect the rotated G=1 circle. The admittance\n";
         text[28] = "referred to here is that of the transmission line (without stub 1)\n";
         text[29] = "from the stub 1 position to the load. The stub 1 susceptance is\n";
         text[30] = "designed to add to the transmission line susceptance (without the\n";
         text[31] = "stub) to move the admittance to the rotated G=1 circle intersection\n";
         text[32] = "point.\n";
         text[33] = "\n";
         text[34] = "The ROT R,G=1 Circle aid does not solve the intersection point.\n";
         text[35] = "Rather, it provides a preview of where a rotated G=1 circle will\n";
         text[36] = "appear to encompass the point that represents the admittance of\n";
         text[37] = "the transmission line from the stub 1 position to the load without\n";
         text[38] = "the stub in place.\n";
         text[39] = "\n";
         text[40] = "The full stub 1 and 2 problem is completely solved by the UI panel\n";
         text[41] = "containing the 'Mov B To Rot 1 Circ', 'Select Root', and\n";
         text[42] = "'Rot By -Rot Val' sections.\n";

         for( i = 0; i <= 42; i++ )
         {
            help_text = help_text + text[i];
         }

         MessageBox.Show( help_text );
      }

      /// <summary>
      /// Help for the three-section 'Mov B To Rot 1 Circ' panel, built from 44 slots with the loop
      /// running 0 to 43.
      /// </summary>
      private void RotMethMovtoRot1Circ_Ques()
      {
         int i;
         string help_text = "";
         string[] text = new string[44];

         text[0] = "There are three sections in this UI panel:\n";
         text[1] = "  1. Mov B To Rot 1 Circ\n";
         text[2] = "    - an admittance moved along its susceptance curve to intersect\n";
         text[3] = "      the G=1 circle. Two intersection (root) points are possible.\n";
         text[4] = "  2. Select Root\n";
         text[5] = "    - one of the intersection (root) points is selected.\n";
         text[6] = "  3. Rot By -Rot Val.\n";
         text[7] = "    - The root point is rotated by the same amount and opposite\n";
         text[8] = "      direction of the unrotated G=1 circle movement to obtain the\n";
         text[9] = "      rotated G=1 circle. The resulting point is the admittance\n";
         text[10] = "      (1+jB_nostub2] at the stub 2 point without that stub in place.\n";
         text[11] = "      The stub 2 value is designed to have a value of -jB_nostub2,\n";
         text[12] = "      so that the resulting normalized admittance=1, therefore \n";
         text[13] = "      matched to the tramission characteristic impedance.\n";
         text[14] = "\n";
         text[15] = "The double stub tuning problem is solved by proceeding through the\n";
         text[16] = "above three sections in order. This assumes two previous actions:\n";
         text[17] = "   a. An admittance value has been entered in one of the\n";
         text[18] = "      RX<n>,GB<n> locations where the subscript n must be less \n";
         text[19] = "      than 4. The admittance represents the value from\n";
         text[20] = "      the load to the stub 1 position (B_nostub1) without the stub\n";
         text[21] = "      in place.\n";
         text[22] = "   b. The 'ROT R, G = 1 Circle' UI was used to rotate the G=1 circle\n";
         text[23] = "       by an amount indicating the distance from stub 2 to stub 1\n";
         text[24] = "       (i.e., rotated 'To Load' from stub 2 to stub1)\n";
         text[25] = "\n";
         text[26] = "The 'Mov B To Rot 1 Circ' section is used by first selecting the\n";
         text[27] = "subscript n value mentioned in item a. The 'Enter' button for this\n";
         text[28] = "section is clicked. This solves two intersection or root points.\n";
         text[29] = "These are where a susceptance GB<n> curve meets the rotated\n";
         text[30] = "G=1 circle. This 'movement' represents the admittance of stub 1\n";
         text[31] = "(B_stub1) that is required so that the admittance of the load and\n";
         text[32] = "transmission line at the stub 1 position (now with the stub in\n";
         text[33] = "place) results in a value of G+jB, where B=B_nostub1+B_stub1.\n";
         text[34] = "The value G will be a conductance such that when rotated to the\n";
         text[35] = "Stub 2 position will reside on the G=1 circle, having a value 1\n";
         text[36] = "as stated in step 3. Two intersection (root) points result because\n";
         text[37] = "the underlying equation is a quadratic. One of the roots is \n";
         text[38] = "selected and must be realizable using a stub. When the root is \n";
         text[39] = "selected, it is rotated by the -Rot val (mentioned in step 3), \n";
         text[40] = "placing the rotated root on the un-rotated R,G=1 circle and the\n";
         text[41] = "resulting value is placed in the RX<n+1> (or GB<n+1>) locations.\n";
         text[42] = "Now, the the stub 2 admittance may be solved as also mentioned\n";
         text[43] = "in step 3.\n";

         for( i = 0; i <= 43; i++ )
         {
            help_text = help_text + text[i];
         }

         MessageBox.Show( help_text );
      }

      /// <summary>
      /// This handler and the other empty ones below do nothing when their control changes. Edits
      /// to those boxes only matter when an Enter handler later reads them.
      /// </summary>
      private void MedPrmsFrq_txtchange( object sender, EventArgs e )
      {

      }

      private void MedPrms_Vel_txtchange( object sender, EventArgs e )
      {

      }

      /// <summary>
      /// UNNConv_Enter_click reads the real and imaginary boxes directly. That is why these change
      /// handlers can stay empty.
      /// </summary>
      private void UNNConv_Real_txtchange( object sender, EventArgs e )
      {

      }

      private void UNNConv_Imag_txtchange( object sender, EventArgs e )
      {

      }

      /// <summary>
      /// Re-parses Z0 on every edit and derives the characteristic admittance Y0 = 1/Z0, showing it
      /// with three decimals. For example, Z0 = 50 gives Y0 = 0.02, displayed as "0.020".
      /// </summary>
      private void UNNConv_Z0_txtchange( object sender, EventArgs e )
      {
         try
         {
            // Double.Parse follows the current culture's number format. An empty box or a lone '-'
            // throws the FormatException caught below.
            Defs.UNNConv_Z0_Value = Double.Parse( UNNConv_Z0_txtbx.Text );
            // Zero passes this test, and 1/0 in double arithmetic then makes Y0 positive infinity.
            if( Defs.UNNConv_Z0_Value < 0 )
            {
               MessageBox.Show( "Z0 value must be greater than 0" );
               UNNConv_Z0_txtbx.Text = "";
            }
         }
         catch( FormatException )
         {
            // Execution continues after this message. Y0 below is then recomputed from whatever Z0
            // value Defs held before this edit.
            MessageBox.Show( "Z0 value entered is invalid" );
         }
         Defs.UNNConv_Y0_Value = 1 / Defs.UNNConv_Z0_Value;
         // The Y0 box is enabled only while its text is written and then disabled again, so the
         // user sees it as display-only.
         UNNConv_Y0_txtbx.Enabled = true; ;
         UNNConv_Y0_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_Y0_Value );
         UNNConv_Y0_txtbx.Enabled = false; ;
      }

      private void RecipCal_RealVal1_txtchange( object sender, EventArgs e )
      {

      }

      private void RecipCal_ImagVal1_txtchange( object sender, EventArgs e )
      {

      }

      private void MedPrms_FreqUnits_indxchange( object sender, EventArgs e )
      {

      }

      /// <summary>
      /// Checks frequency first and then velocity; a positive return from Verify_MedPrms stops the
      /// handler before anything is computed. The wavelength units label is copied from Defs before
      /// the value itself is calculated.
      /// </summary>
      private void MedPrms_Enter_click( object sender, System.EventArgs e )
      {
         if( Verify_MedPrms( "frequency", 1 ) > 0 ) return;
         if( Verify_MedPrms( "velocity", 1 ) > 0 ) return;

         MedPrms_WaveLngUnits_txtbox.Text = Defs.MedPrms_WaveLng_Units;

         // The wavelength is velocity × 1E8 divided by the scaled frequency. For example,
         // Vel_Value 3 with Frq_ScaledValue 1E8 gives 3 × 1E8 / 1E8 = 3, shown as "3.000".
         Defs.MedPrms_WaveLng_Value = Defs.MedPrms_Vel_Value * 1E8 / Defs.MedPrms_Frq_ScaledValue;
         MedPrms_WaveLng_txtbox.Text = string.Format( "{0:F3}", Defs.MedPrms_WaveLng_Value );
      }

      /// <summary>
      /// Converts between normalized chart values and unnormalized values in one of three modes
      /// chosen by the Input combo. It validates the combos and boxes in order and returns at the
      /// first problem. Results are written back to the row's fields or to the output boxes.
      /// Finally it reports an inductance or capacitance from the unnormalized reactance when a
      /// frequency is known.
      /// </summary>
      private void UNNConv_Enter_click( object sender, System.EventArgs e )
      {
         double a = 0;
         double r_val = 0;
         double r_val_norm = 0;
         double r_val_unnorm = 0;
         double x_val_norm = 0;
         double x_val_unnorm = 0;
         double y_val_norm = 0;
         double b_val_norm = 0;
         string ind_cap_units = "";
         // Holds message fragments. The same slots are reused later for the invalid-row message
         // and for the frequency warning, which overwrite the earlier entries.
         string[] text = new string[7];
         string value_type = "Impedance";

         text[0] = "";
         text[1] = "";
         text[2] = "";
         text[3] = "";
         text[4] = "";
         text[5] = "";
         text[6] = "";

         text[0] = "Input = " + UNNConv_Input_combo.Text + "\n";
         // The checks run in a fixed order: Input mode, then Z,Y row, then Z0, then the real and
         // imaginary boxes. The first failing check shows a message and returns.
         if( UNNConv_Input_combo.Text == "" )
         {
            MessageBox.Show( "Input not selected\n" );
            return;
         }
         Defs.UNNConv_Input_Str = UNNConv_Input_combo.Text;

         // Updates the label and the real box's colour as soon as the mode is known, before any
         // value has been checked.
         switch( Defs.UNNConv_Input_Str )
         {
            case "Norm":
               UNNConv_IO_lbl.Text = "Output: Unnormalized Imp Value";
               UNNConv_Real_txtbx.BackColor = Color.LightGray;
               break;
            case "Unnorm Imp":
               UNNConv_IO_lbl.Text = "Input: Unnormalized Impedance";
               UNNConv_Real_txtbx.BackColor = Color.White;
               break;
            case "Unnorm Adm":
               UNNConv_IO_lbl.Text = "Input: Unnormalized Admittance";
               UNNConv_Real_txtbx.BackColor = Color.White;
               break;
         }
         text[1] = "Z,Y = " + UNNConv_ZY_combo.Text + "\n";
         if( UNNConv_ZY_combo.Text == "" )
         {
            MessageBox.Show( "Z,Y not selected\n" );
            return;
         }
         // The parsed row number picks both the source row in Norm mode and the row written back
         // in the other modes. Only the values 1 to 4 match a case below.
         Defs.UNNConv_ZY_Value = Double.Parse( UNNConv_ZY_combo.Text );

         if( UNNConv_Z0_txtbx.Text == "" )
         {
            MessageBox.Show( "No Z0 value entered\n" );
            return;
         }
         try
         {
            // Z0 is re-read from the box here, but Y0 is not recomputed. The admittance paths use
            // the Y0 last stored by UNNConv_Z0_txtchange.
            Defs.UNNConv_Z0_Value = Double.Parse( UNNConv_Z0_txtbx.Text );
         }
         catch( FormatException )
         {
            MessageBox.Show( "Z0 value entered is invalid\n" );
            return;
         }
         text[2] = "Z0 entered = " + UNNConv_Z0_txtbx.Text + "\n";

         // The real and imaginary boxes are inputs only in the two unnormalized modes. In Norm
         // mode they receive the output, so they are not checked.
         if( Defs.UNNConv_Input_Str == "Unnorm Adm" || Defs.UNNConv_Input_Str == "Unnorm Imp" )
         {
            if( UNNConv_Real_txtbx.Text == "" )
            {
               MessageBox.Show( "No Input: Unnormalized real value entered\n" );
               return;
            }
            try
            {
               Defs.UNNConv_Real_Value = Double.Parse( UNNConv_Real_txtbx.Text );
            }
            catch( FormatException )
            {
               MessageBox.Show( "Input: Unnormalized real value entered is invalid\n" );
               return;
            }
            if( UNNConv_Imag_txtbx.Text == "" )
            {
               MessageBox.Show( "No Input: Unnormalized imaginary value entered\n" );
               return;
            }
            try
            {
               Defs.UNNConv_Imag_Value = Double.Parse( UNNConv_Imag_txtbx.Text );
            }
            catch( FormatException )
            {
               MessageBox.Show( "Input: Unnormalized imaginary value entered is invalid\n" );
               return;
            }
         }

         switch( Defs.UNNConv_Input_Str )
         {
            case "Norm":
               // Loads the normalized pair of the chosen row. If that row's combo reads G<n>, the
               // pair is treated as an admittance rather than an impedance.
               switch( Defs.UNNConv_ZY_Value )
               {
                  case 1:
                     Defs.NormConv_Real_Value = Defs.RG1_Value;
                     Defs.NormConv_Imag_Value = Defs.XB1_Value;
                     if( RG1_combo.Text == "G1" )
                     {
                        value_type = "Admittance";
                     }
                     break;
                  case 2:
                     Defs.NormConv_Real_Value = Defs.RG2_Value;
                     Defs.NormConv_Imag_Value = Defs.XB2_Value;
                     if( RG2_combo.Text == "G2" )
                     {
                        value_type = "Admittance";
                     }
                     break;
                  case 3:
                     Defs.NormConv_Real_Value = Defs.RG3_Value;
                     Defs.NormConv_Imag_Value = Defs.XB3_Value;
                     if( RG3_combo.Text == "G3" )
                     {
                        value_type = "Admittance";
                     }
                     break;
                  case 4:
                     Defs.NormConv_Real_Value = Defs.RG4_Value;
                     Defs.NormConv_Imag_Value = Defs.XB4_Value;
                     if( RG4_combo.Text == "G4" )
                     {
                        value_type = "Admittance";
                     }
                     break;
               }
               // A NaN in either part marks a row that was never 'Enter'ed.
               if( double.IsNaN( Defs.NormConv_Real_Value ) || double.IsNaN( Defs.NormConv_Imag_Value ) )
               {
                  text[3] = "R,G" + UNNConv_ZY_combo.Text + " and/or X,B" + UNNConv_ZY_combo.Text + " not valid\n\n";
                  text[4] = "  -> Was the 'Enter' button clicked in the 'Impedance (R,X) or'\n";
                  text[5] = "     Admittance (G,B) Values' panel area to activate the\n";
                  text[6] = "     R,G" + UNNConv_ZY_combo.Text + " and X,B" + UNNConv_ZY_combo.Text + " values?";
                  MessageBox.Show( text[3] + text[4] + text[5] + text[6] );
                  return;
               }
               text[3] = "Normalized real value to be converted = " + string.Format( "{0:F2}", Defs.UNNConv_Real_Value );
               text[4] = "Normalized imaginary value to be converted = " + string.Format( "{0:F2}", Defs.UNNConv_Imag_Value );

               // calculate reciprical of normalized values to determine other normalized circuit type
               if( value_type == "Admittance" )
               {
                  // This is the reciprocal 1/(G+jB) = (G − jB)/(G²+B²). For example, G = 1 and B =
                  // 1 give a = 0.5, so r_val_norm = 0.5 and x_val_norm = −0.5.
                  a = 1 / ( Math.Pow( Defs.NormConv_Real_Value, 2 ) + Math.Pow( Defs.NormConv_Imag_Value, 2 ) );
                  r_val_norm = Defs.NormConv_Real_Value * a;
                  x_val_norm = -Defs.NormConv_Imag_Value * a;
                  // The unnormalized admittance is the normalized value times Y0. For example,
                  // with Y0 = 0.02, G = 1 and B = 1 give 0.020 + j0.020.
                  Defs.UNNConv_Real_Value = Defs.NormConv_Real_Value * Defs.UNNConv_Y0_Value;
                  Defs.UNNConv_Imag_Value = Defs.NormConv_Imag_Value * Defs.UNNConv_Y0_Value;
               }
               else
               {
                  r_val_norm = Defs.NormConv_Real_Value;
                  x_val_norm = Defs.NormConv_Imag_Value;
                  // The unnormalized impedance is the normalized value times Z0. For example, R =
                  // 1 and X = 1 with Z0 = 50 give 50 + j50.
                  Defs.UNNConv_Real_Value = Defs.NormConv_Real_Value * Defs.UNNConv_Z0_Value;
                  Defs.UNNConv_Imag_Value = Defs.NormConv_Imag_Value * Defs.UNNConv_Z0_Value;
               }

               UNNConv_Real_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_Real_Value );
               UNNConv_Imag_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_Imag_Value );

               // In this mode the magnitude is taken of the unnormalized output. For example, 50 +
               // j50 gives √5000 ≈ 70.711.
               Defs.UNNConv_OutMag_Value = Math.Sqrt( Math.Pow( Defs.UNNConv_Real_Value, 2 ) + Math.Pow( Defs.UNNConv_Imag_Value, 2 ) );
               UNNConv_OutputMag_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_OutMag_Value );

               UNNConv_IO_lbl.Text = "Output: Unnormalized " + value_type;
               UNNConv_Real_txtbx.BackColor = Color.LightGray;

               // The reactance in ohms is kept for the inductance/capacitance step. For an
               // admittance row it comes from the reciprocal: G = 1, B = 1 and Z0 = 50 give −0.5 ×
               // 50 = −25.
               x_val_unnorm = x_val_norm * Defs.UNNConv_Z0_Value;
               break;

            case "Unnorm Imp":
               // The input impedance is divided by Z0 to get chart values. For example, 50 + j50
               // with Z0 = 50 gives 1 + j1, and the magnitude shown is that of the normalized
               // pair, √2 ≈ 1.414.
               r_val_unnorm = Defs.UNNConv_Real_Value;
               x_val_unnorm = Defs.UNNConv_Imag_Value;
               Defs.NormConv_Real_Value = Defs.UNNConv_Real_Value / Defs.UNNConv_Z0_Value;
               Defs.NormConv_Imag_Value = Defs.UNNConv_Imag_Value / Defs.UNNConv_Z0_Value;
               Defs.UNNConv_OutMag_Value = Math.Sqrt( Math.Pow( Defs.NormConv_Real_Value, 2 ) + Math.Pow( Defs.NormConv_Imag_Value, 2 ) );

               UNNConv_OutputMag_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_OutMag_Value );
               r_val_norm = Defs.NormConv_Real_Value;
               x_val_norm = Defs.NormConv_Imag_Value;
               // The admittance form is also prepared in case the target row is set to G<n>. For
               // example, 1 + j1 gives y = 0.5 and b = −0.5.
               a = 1 / ( Math.Pow( Defs.NormConv_Real_Value, 2 ) + Math.Pow( Defs.NormConv_Imag_Value, 2 ) );
               y_val_norm = Defs.NormConv_Real_Value * a;
               b_val_norm = -Defs.NormConv_Imag_Value * a;
               break;

            case "Unnorm Adm":
               r_val_unnorm = Defs.UNNConv_Real_Value;
               x_val_unnorm = Defs.UNNConv_Imag_Value;
               // The input admittance is divided by Y0, not by Z0. For example, 0.02 + j0.02 with
               // Y0 = 0.02 gives 1 + j1.
               Defs.NormConv_Real_Value = Defs.UNNConv_Real_Value / Defs.UNNConv_Y0_Value;
               Defs.NormConv_Imag_Value = Defs.UNNConv_Imag_Value / Defs.UNNConv_Y0_Value;
               Defs.UNNConv_OutMag_Value = Math.Sqrt( Math.Pow( Defs.NormConv_Real_Value, 2 ) + Math.Pow( Defs.NormConv_Imag_Value, 2 ) );

               UNNConv_OutputMag_txtbx.Text = string.Format( "{0:F3}", Defs.UNNConv_OutMag_Value );
               y_val_norm = Defs.NormConv_Real_Value;
               b_val_norm = Defs.NormConv_Imag_Value;
               a = 1 / ( Math.Pow( Defs.NormConv_Real_Value, 2 ) + Math.Pow( Defs.NormConv_Imag_Value, 2 ) );
               // The impedance form comes from the reciprocal and is then scaled by Z0. For
               // example, 1 + j1 gives 0.5 − j0.5, and with Z0 = 50 that becomes 25 − j25 ohms,
               // whose reactance feeds the inductance/capacitance step.
               r_val_norm = Defs.NormConv_Real_Value * a;
               x_val_norm = -Defs.NormConv_Imag_Value * a;
               r_val_unnorm = r_val_norm * Defs.UNNConv_Z0_Value;
               x_val_unnorm = x_val_norm * Defs.UNNConv_Z0_Value;
               break;
         }

         // Only the unnormalized modes write back to the chosen row. A G<n> combo selection stores
         // the admittance pair, and any other selection stores the impedance pair, each shown with
         // three decimals.
         if( Defs.UNNConv_Input_Str != "Norm" )
         {
            switch( Defs.UNNConv_ZY_Value )
            {
               case 1:
                  if( RG1_combo.Text == "G1" )
                  {
                     Defs.RG1_Value = y_val_norm;
                     Defs.XB1_Value = b_val_norm;
                  }
                  else
                  {
                     Defs.RG1_Value = r_val_norm;
                     Defs.XB1_Value = x_val_norm;
                  }
                  RG1_txtbx.Text = string.Format( "{0:F3}", Defs.RG1_Value );
                  XB1_txtbx.Text = string.Format( "{0:F3}", Defs.XB1_Value );
                  break;
               case 2:
                  if( RG2_combo.Text == "G2" )
                  {
                     Defs.RG2_Value = y_val_norm;
                     Defs.XB2_Value = b_val_norm;
                  }
                  else
                  {
                     Defs.RG2_Value = r_val_norm;
                     Defs.XB2_Value = x_val_norm;
                  }
                  RG2_txtbx.Text = string.Format( "{0:F3}", Defs.RG2_Value );
                  XB2_txtbx.Text = string.Format( "{0:F3}", Defs.XB2_Value );
                  break;
               case 3:
                  if( RG3_combo.Text == "G3" )
                  {
                     Defs.RG3_Value = y_val_norm;
                     Defs.XB3_Value = b_val_norm;
                  }
                  else
                  {
                     Defs.RG3_Value = r_val_norm;
                     Defs.XB3_Value = x_val_norm;
                  }
                  RG3_txtbx.Text = string.Format( "{0:F3}", Defs.RG3_Value );
                  XB3_txtbx.Text = string.Format( "{0:F3}", Defs.XB3_Value );
                  break;
               case 4:
                  if( RG4_combo.Text == "G4" )
                  {
                     Defs.RG4_Value = y_val_norm;
                     Defs.XB4_Value = b_val_norm;
                  }
                  else
                  {
                     Defs.RG4_Value = r_val_norm;
                     Defs.XB4_Value = x_val_norm;
                  }
                  RG4_txtbx.Text = string.Format( "{0:F3}", Defs.RG4_Value );
                  XB4_txtbx.Text = string.Format( "{0:F3}", Defs.XB4_Value );
                  break;
            }
         }
         // A NaN frequency means no frequency is stored. The warning replaces the reactive result,
         // and the inductance/capacitance box is cleared.
         if( double.IsNaN( Defs.MedPrms_Frq_UnscaledValue ) )
         {
            text[0] = "Warning: No inductance/capacitance will be provided.\n";
            text[1] = "   A Frequency value and Velocity value must be\n";
            text[2] = "   'Enter'ed in the Medium Parameters panel in order\n";
            text[3] = "   to specify a frequency to compute inductance or\n";
            text[4] = "   capacitance.";
            MessageBox.Show( text[0] + text[1] + text[2] + text[3] + text[4] );
            UNNConv_IndCap_txtbx.Text = "";
         }
         else
         {
            // IndCapVal receives the unnormalized reactance in ohms and the stored frequency and
            // its units. It returns the value and passes back a unit suffix through the out
            // parameter, which is appended to the displayed number.
            r_val = Funcs.IndCapVal( x_val_unnorm, Defs.MedPrms_Frq_UnscaledValue, Defs.MedPrms_FreqUnits, out ind_cap_units );
            UNNConv_IndCap_txtbx.Text = string.Format( "{0:F3}", r_val ) + ind_cap_units;
         }
      }

      /// <summary>
      /// Resets the conversion panel whenever the Input mode changes, so values from the previous
      /// mode are not reused.
      /// </summary>
      private void UNNConv_Input_indxchange( object sender, EventArgs e )
      {
         // The assignment inside the switch both stores the new mode in Defs and selects the case.
         switch( Defs.UNNConv_Input_Str = UNNConv_Input_combo.Text )
         {
            // In Norm mode the real and imaginary boxes become greyed outputs, and their Defs
            // values are zeroed. The magnitude and inductance/capacitance boxes are not cleared
            // here.
            case "Norm":
               UNNConv_IO_lbl.Text = "Output: Unnormalized Value";
               UNNConv_Real_txtbx.Text = "";
               UNNConv_Imag_txtbx.Text = "";
               Defs.UNNConv_Real_Value = 0;
               Defs.UNNConv_Imag_Value = 0;
               UNNConv_Real_txtbx.BackColor = Color.LightGray;
               UNNConv_Imag_txtbx.BackColor = Color.LightGray;
               break;
            // The unnormalized modes make both boxes editable inputs and clear every output box.
            case "Unnorm Imp":
               UNNConv_IO_lbl.Text = "Input: Unnormalized Impedance";
               UNNConv_Real_txtbx.BackColor = Color.White;
               UNNConv_Imag_txtbx.BackColor = Color.White;
               UNNConv_Real_txtbx.Text = "";
               UNNConv_Imag_txtbx.Text = "";
               UNNConv_OutputMag_txtbx.Text = "";
               UNNConv_IndCap_txtbx.Text = "";
               break;
            case "Unnorm Adm":
               UNNConv_IO_lbl.Text = "Input: Unnormalized Admittance";
               UNNConv_Real_txtbx.BackColor = Color.White;
               UNNConv_Imag_txtbx.BackColor = Color.White;
               UNNConv_Real_txtbx.Text = "";
               UNNConv_Imag_txtbx.Text = "";
               UNNConv_OutputMag_txtbx.Text = "";
               UNNConv_IndCap_txtbx.Text = "";
               break;
         }

      }

      /// <summary>
      /// Each row's Enter button passes its own real and imaginary text and its row number; the
      /// final argument is 1 for all four rows.
      /// </summary>
      private void Prm1Enter_clicked( object sender, EventArgs e )
      {
         ZYText2Num( RG1_txtbx.Text, XB1_txtbx.Text, 1, 1 );
      }

      private void Prm2Enter_clicked( object sender, EventArgs e )
      {
         ZYText2Num( RG2_txtbx.Text, XB2_txtbx.Text, 2, 1 );
      }

      private void Prm3Enter_clicked( object sender, EventArgs e )
      {
         ZYText2Num( RG3_txtbx.Text, XB3_txtbx.Text, 3, 1 );
      }

      private void Prm4Enter_clicked( object sender, EventArgs e )
      {
         ZYText2Num( RG4_txtbx.Text, XB4_txtbx.Text, 4, 1 );
      }

      /// <summary>
      /// Maps the first root button to SelectRoot according to the rotation method chosen. The
      /// second argument is 1 for 'Rot To R,G=1 Circ' and 2 for the move-then-rotate method. Any
      /// other combo text does nothing.
      /// </summary>
      private void RotMet_SelectRoot1_btn_clicked( object sender, EventArgs e )
      {
         switch( RotMeth_RotTyp_combo.Text )
         {
            case "Rot To R,G=1 Circ":
               SelectRoot( 1, 1 );
               break;
            case "Mov to Rot Circ -> Rot by -Rot val":
               SelectRoot( 1, 2 );
               break;
         }
      }

      /// <summary>
      /// Same mapping as the first root button, but it selects root 2.
      /// </summary>
      private void RotMet_SelectRoot2_btn_clicked( object sender, EventArgs e )
      {
         switch( RotMeth_RotTyp_combo.Text )
         {
            case "Rot To R,G=1 Circ":
               SelectRoot( 2, 1 );
               break;
            case "Mov to Rot Circ -> Rot by -Rot val":
               SelectRoot( 2, 2 );
               break;
         }
      }

      /// <summary>
      /// This redraws the blank chart straight onto the form surface, so anything drawn earlier is
      /// erased.
      /// </summary>
      private void ClearPlot()
      {
         Graphics g = this.CreateGraphics();
         Smithplot chart = new Smithplot();
         Image image;

         // chartcolortype 0 selects the coloured chart image, and any other value selects the
         // black one. Both branches first clear the surface to LightGray, so the strip left of
         // xoffset stays grey.
         switch( Smithchrtdata.chartcolortype )
         {
            case 0:
               image = Properties.Resources.Smithchartimg1024color;
               g.Clear( Color.LightGray );
               g.DrawImage( image, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y );
               break;
            default:
               image = Properties.Resources.Smithchartimg1024black;
               g.Clear( Color.LightGray );
               g.DrawImage( image, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y );
               break;
         }
         // The image and the Graphics from CreateGraphics are both disposed before returning, so
         // each call releases what it created.
         image.Dispose();
         g.Dispose();
      }
   }
}
