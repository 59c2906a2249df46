/*
 * Drives the calculator panel of the Smith chart form. It checks whether a chosen ZYn source slot
 * holds data, warns before a chosen destination slot is overwritten, and sets the panel's labels
 * and unit lists when the operation changes. It also shows help and license text and draws a VSWR
 * circle. The ZYn checks first refresh ZYnFieldData through GetAllZYnFields, then map the names
 * "ZY1" to "ZY4" onto indices 0 to 3, where NaN means the field is empty. The VSWR plot shares
 * Replotdata and VSWRCircData with the replot code: it records each circle it draws so Replot can
 * redraw it, and it clears and replots when the circle store is full.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmithChartAid
{
    public partial class Form1 : Form
    {       
        /// <summary>
        /// Reports an empty source slot with a message box and nothing else, because the method
        /// returns void and callers get no result. Text other than "ZY1" to "ZY4" matches no case
        /// and shows nothing.
        /// </summary>
        private void CheckForCalcSrcIndexChange(string srctxt)
        {
            // Must run before the switch so ZYnFieldData reflects what is currently typed in the
            // ZYn text fields rather than stale values.
            GetAllZYnFields();

            switch (srctxt)
            {
                case "ZY1":
                    // Only the real part is tested. A slot with a real value but an empty
                    // imaginary part counts as filled here, unlike the destination check, which
                    // needs both parts.
                    if (!double.IsNaN(ZYnFieldData[0].rval))
                    {
                        break;
                    }
                    else
                    {
                        string emessage;
                        // The type is compared exactly with "impedance". Any other string,
                        // admittance included, gets the GB wording in the message.
                        if(ZYnFieldData[0].type=="impedance")
                        { emessage = "No data is entered into RX1 fields \n"; } 
                        else { emessage = "No data is entered into GB1 fields \n"; }                    
                        MessageBox.Show(emessage);
                        // The return and the break both end the method, since nothing follows the
                        // switch. The choice between them is only about reading clarity.
                        return;
                    }
                case "ZY2":
                    if (!double.IsNaN(ZYnFieldData[1].rval))
                    {
                        break;
                    }
                    else
                    {
                        string emessage;
                        if (ZYnFieldData[1].type == "impedance")
                        { emessage = "No data is entered into RX2 fields \n"; }
                        else { emessage = "No data is entered into GB2 fields \n"; }
                        MessageBox.Show(emessage);
                        return;
                    }
                case "ZY3":
                    if (!double.IsNaN(ZYnFieldData[2].rval))
                    {
                        break;
                    }
                    else
                    {
                        string emessage;
                        if (ZYnFieldData[2].type == "impedance")
                        { emessage = "No data is entered into RX3 fields \n"; }
                        else { emessage = "No data is entered into GB3 fields \n"; }
                        MessageBox.Show(emessage);
                        return;
                    }
                case "ZY4":
                    if (!double.IsNaN(ZYnFieldData[3].rval))
                    {
                        break;
                    }
                    else
                    {
                        string emessage;
                        if (ZYnFieldData[3].type == "impedance")
                        { emessage = "No data is entered into RX4 fields \n"; }
                        else { emessage = "No data is entered into GB4 fields \n"; }
                        MessageBox.Show(emessage);
                        return;
                    }
            }
        }

        /// <summary>
        /// Runs when the destination combo changes and warns only when the chosen slot already
        /// holds both a real and an imaginary value. Choices such as "= (only)" match no ZYn case
        /// and give no warning.
        /// </summary>
        private void Calc_Dest_indxchange(object sender, EventArgs e)
        {
            // The prefix is joined with the slot-specific line, so the box reads as "Warning:"
            // followed by the field names on the next line.
            string message = "Warning:\n";
            string srctxt=Calc_Dest_combo.Text;
            // Refreshes ZYnFieldData so the NaN tests below see the current text fields.
            GetAllZYnFields();

            switch (srctxt)
            {
                case "ZY1":
                    // If either part is NaN, the slot counts as empty and nothing would be lost,
                    // so the method leaves quietly.
                    if (double.IsNaN(ZYnFieldData[0].rval) || double.IsNaN(ZYnFieldData[0].ival))
                    {
                        break;
                    }
                    else
                    {
                        string datamessage;
                        if (ZYnFieldData[0].type == "impedance")
                        { datamessage = "Data in RX1 fields will be overwritten\n"; }
                        else { datamessage = "Data in GB1 fields will be overwritten\n"; }
                        message = message + datamessage;
                        MessageBox.Show(message);
                        return;
                    }
                case "ZY2":
                    if (double.IsNaN(ZYnFieldData[1].rval) || double.IsNaN(ZYnFieldData[1].ival))
                    {
                        break;
                    }
                    else
                    {
                        string datamessage;
                        if (ZYnFieldData[1].type == "impedance")
                        { datamessage = "Data in RX2 fields will be overwritten\n"; }
                        else { datamessage = "Data in GB2 fields will be overwritten\n"; }
                        message = message + datamessage;
                        MessageBox.Show(message);
                        return;
                    }
                case "ZY3":
                    if (double.IsNaN(ZYnFieldData[2].rval) || double.IsNaN(ZYnFieldData[2].ival))
                    {
                        break;
                    }
                    else
                    {
                        string datamessage;
                        if (ZYnFieldData[2].type == "impedance")
                        { datamessage = "Data in RX3 fields will be overwritten\n"; }
                        else { datamessage = "Data in GB3 fields will be overwritten\n"; }
                        message = message + datamessage;
                        MessageBox.Show(message);
                        return;
                    }
                case "ZY4":
                    // This is the same test as the other cases, inverted through De Morgan: warn
                    // only when neither part is NaN.
                    if (!double.IsNaN(ZYnFieldData[3].rval)&&!double.IsNaN(ZYnFieldData[3].ival))
                    {
                        string datamessage;
                        if(ZYnFieldData[3].type == "impedance")
                        { datamessage = "Data in RX4 fields will be overwritten\n"; }
                        else { datamessage = "Data in GB4 fields will be overwritten\n"; }
                        message=message+datamessage;
                        MessageBox.Show(message);
                        return;
                    }                    
                    break;
                default:
                    break;
            }            
        }

        /// <summary>
        /// Maps the operation combo text to one CalcPanelConfig call. That call passes a title,
        /// seven integers and six label strings by position, and their meaning is set by
        /// CalcPanelConfig. Any edit here must keep the argument order in step with its parameter
        /// list. Cases that need a unit or direction choice then fill the units combo through
        /// CalcUnitsComboItems.
        /// </summary>
        private void Calc_Op_indxchange(object sender, EventArgs e)
            {        
                switch (Calc_Op_combo.Text)
                {
                    case "X+Y":
                        // Addition is the only operation that passes an "X" label and a "  Y"
                        // label. It therefore uses both input rows, while the reciprocal passes
                        // empty strings for those labels.
                        CalcPanelConfig("Calculator: Addition", 2, 1, 2, 2, 1, 0, 0, "  Y", "+j", "  X", "", "                      =", "", " +j");
                        break;
                    case "1/Src2":
                        CalcPanelConfig("Calculator: Reciprocal", 1, 1, 0, 2, 1, 0, 0, "", "+j", "", "", "                      =", "", " +j");
                        break;
                    case "cap->reac":
                        // The unit lists run from femto to milli in steps of a thousand. The order
                        // of the items is the order the user sees in the units combo.
                        CalcPanelConfig("Calculator: Given C compute reactance XC and resonant L", 0, 0, 0, 1, 1, 0, 0, "  C", "", "", "Units", "  Unorm XC=  -j", "", "  L");
                        CalcUnitsComboItems(new string[] { "fF", "pF", "nF", "uF", "mF" });
                        break;
                    case "ind->reac":
                        CalcPanelConfig("Calculator: Given L compute reactance XL and resonant C", 0, 0, 0, 1, 1, 0, 0, "  L", "", "", "Units", "  Unorm XL=  +j", "", "  C");
                        CalcUnitsComboItems(new string[] { "fH", "pH", "nH", "uH", "mH" });
                        break;
                    case "fracWL->L":
                        // This case and "fracWL->ang" are the only ones that pass -1 in the fourth
                        // integer position. The others pass 0, 1 or 2 there.
                        CalcPanelConfig("Calculator: Given fraction of wavelength compute length", 0, 0, 0, -1, 1, 0, 0, "", "frac of WL", "", "", "        Length=", "", "");
                        break;
                    case "L->fracWL":
                        CalcPanelConfig("Calculator: Given Length compute fraction of WL", 0, 0, 0, 1, 0, 0, 0, "  L", "", "", "Units", "    Frac of WL=", "", "");
                        CalcUnitsComboItems(new string[] { "M", "ft" });
                        break;
                    case "fracWL->ang":
                        CalcPanelConfig("Calculator: Given fraction of wavelength (fWL) compute angle", 0, 0, 0, -1, 0, 0, 0, "fWL", "", "", "Dir", "        Angle=", "deg", "");
                        CalcUnitsComboItems(new string[] { "To Gen", "To Load" });
                        break;
                    case "ang->fracWL":
                        // Unlike the other angle case, this one loads no unit list. It only moves
                        // the direction combo to its first entry, which needs that combo to hold
                        // at least one item, or setting SelectedIndex throws.
                        CalcPanelConfig("Calculator: Given angle (a) Compute fraction of WL (fracWL)", 0, 0, 0, 1, 0, 1, 0, "  a", "", "", "", "         fracWL=", "", "");
                        Calc_WLdir_combo.SelectedIndex = 0;
                        break;
                    case "VSWR->imp":
                        CalcPanelConfig("Calculator: Given VSWR (S) and Angle (a), compute Norm Imp", 0, 1, 1, 1, 1, 0, 1, "  a", "", "  S", "Units", "      Norm Imp=", "", " +j");
                        CalcUnitsComboItems(new string[] { "deg", "WL" });
                        break;
                    // Unrecognized operation text leaves the panel as it was configured before.
                    default:
                        break;
                }                               
            }
        /// <summary>
        /// Builds the help text by joining 48 literal lines and shows it in a single message box.
        /// </summary>
        private void Calc_Ques_click(object sender, System.EventArgs e)
        {
           string message = "";
           // An array with an explicit size must have exactly that many initializers, so adding or
           // removing a help line means changing this 48 and the loop bound below together.
           string[] lines = new string[48] {
           "The Calculator panel provides operation choices including Add (X+Y),\n",
           "Reciprocal (1/Src2), Capacitive (or Inductive) Reactance and its\n",
           "resonant Inductance (or Capacitance), converting Fractional-\n",
           "Wavelength to Length, Length to Fractional-Wavelength, Fractional-\n",
           "Wavelength to Angle, Angle to Fractional-Wavelength and VSWR at a\n",
           "given angle to Impedance.\n\n:",
           "Add and Reciprocal:\n",
           "   Input sources may come from two ZYn quantities for an Add\n",
           "   operation or a single ZYn quantity for a reciprocal operation.\n",
           "   Input sources may also be 'Manual'ly entered. Each quantity\n",
           "   represents either the \"X\" value and/or a \"Y\" value as\n",
           "   designated on the top row (\"X\") and bottom row (\"Y\").\n",
           "   If quantities for an Add operation are from two ZYn sources, then\n",
           "   those quantities must be of the same type (i.e., either\n",
           "   admittance or impedance). A \"Dest\"ination may also be selected\n",
           "   for the output of the operation, and may be set to a ZYn location,\n",
           "   or \"= (only)\". If set to a ZYn location, then the output\n",
           "   result is placed in the \"=\" fields (real and imaginary) as well\n",
           "   as the selected ZYn fields. If set to \"= (only)\", then the\n",
           "   result is only placed in the \"=\" fields\n\n",
           "Capacitive (or Inductive) Reactance and it's resonant Inductance\n",
           "(or Capacitance) given Capacitance and Frequency:\n",
           "   The frequency and Velocity must be specified ('Enter'ed) in the\n",
           "   Medium Parameters panel for these operations.\n",
           "   Given a capacitance (or inductance) value, capacitive (or\n",
           "   inductive) reactance is computed as well as the resonant\n\n",
           "Fractional-Wavelength to Length\n",
           "   The length of a fractional-wavelength is computed. Length\n",
           "   is computed in feet and meters. The Medium Parameters panel values\n",
           "   must be entered for this functionality to work.\n\n",
           "Length to Fractional-Wavelength:\n",
           "   Fractional-wavelength is computed given a length (in feet\n",
           "   or meters). The Medium Parameters panel values must be entered for\n",
           "   this functionality to work.\n\n",
           "Fractional-Wavelength to Angle:\n",
           "   Angle is computed given a Fractional-Wavelength and direction\n",
           "   ('To Gen' or 'To Load'). A radial is plotted at the computed angle.\n\n",
           "Angle to Fractional-Wavelength:\n",
           "   Fractional-Wavelength is computed given an angle. A radial is\n",
           "   plotted at the given angle. The angle specified is relative to\n",
           "   the right side of the Smithchart, where positive angles are\n",
           "   counter-clockwise\n\n",
           "VSWR to Impedance:\n",
           "   Normalized impedance is computed given a VSWR and angle.\n",
           "   The angle specified is relative to the right side of the Smithchart,\n",
           "   where positive angles are counter-clockwise. An option is provided\n",
           "   to plot the VSWR circle whose radius equals the magnitude of the\n",
           "   reflection coefficient computed from the given VSWR value.\n" };
            int i;
            // The hard-coded bound must match the array size. A smaller value drops trailing
            // lines, and a larger one throws IndexOutOfRangeException.
            for (i = 0; i < 48; i++)
            {
                message += lines[i];
            }
            MessageBox.Show(message);
        }

        private void DisplayReset_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the license text with the same join-and-show pattern as the help handler. The
        /// array size and the loop bound of 20 must both match the number of literals.
        /// </summary>
        private void Copyright_click(object sender, EventArgs e)
        {
           string message = "";
           string[] lines=new string[20] {
           "MIT License - modified\n\n",
           "Copyright (c) 2023 sylalio\n\n",
           "Permission is hereby granted, free of charge, to any person obtaining a\n",
           "copy of this software and associated documentation files (the\n",
           "\"Software\"), to deal in the Software with and without restrictions.\n",
           "Restrictions include no modification, merging, publishing, sublicensing\n",
           "or selling copies of the Software. Without restriction includes without\n",
           "limitation the right to use, copy, or distribute copies of the Software,\n",
           "and to permit persons to whom the Software is furnished to do so,\n",
           "subject to the following conditions:\n\n",
           "The above copyright notice and this permission notice shall be\n",
           "included in all copies or substantial portions of the Software.\n\n",
           "THE SOFTWARE IS PROVIDED \"AS IS\", WITHOUT WARRANTY OF ANY\n",
           "KIND, EXPRESS OR IMPLIED, INCLUDING BUT NOT LIMITED TO THE\n",
           "WARRANTIES OF MERCHANTABILITY, FITNESS FOR A PARTICULAR\n",
           "PURPOSE AND NONINFRINGEMENT. IN NO EVENT SHALL THE AUTHORS\n",
           "OR COPYRIGHT HOLDERS BE LIABLE FOR ANY CLAIM, DAMAGES OR\n",
           "OTHER LIABILITY, WHETHER IN AN ACTION OF CONTRACT, TORT OR\n",
           "OTHERWISE, ARISING FROM, OUT OF OR IN CONNECTION WITH THE\n",
           "SOFTWARE OR THE USE OR OTHER DEALINGS IN THE SOFTWARE.\n" };
            int i;
            for (i = 0; i < 20; i++)
            {
                message += lines[i];
            }

            MessageBox.Show(message);
        }

        /// <summary>
        /// This is the designer dispose pattern. The component container is released only on an
        /// explicit Dispose, when disposing is true, and only if it was ever created. The base
        /// class then releases the form's own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws a circle for the entered VSWR, centred on the chart. Its radius is the reflection
        /// magnitude |(S-1)/(S+1)| converted to pixels through uv_per_pix. For example, S = 3 gives
        /// 2/4 = 0.5, and with uv_per_pix = 0.005 the radius is 100 pixels. The circle is also
        /// stored for later replots.
        /// </summary>
        private void Calc_PlotVSWR_click(object sender, System.EventArgs e)
        {
            double VSWR = double.NaN; 
            float radiuspix;
            int replotneeded=0;
            try
            {
                // Parses with the current culture. Only a FormatException is caught, so empty or
                // non-numeric text shows a message and ends the handler before anything is drawn.
                VSWR = double.Parse(Calc_XReal_txt.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("A valid VSWR value is needed to plot the VSWR circle\n");
                return;
            }
            // The equality test demands that the field still holds exactly the value stored in
            // Defs.Calc_VSWR_Value when it was entered. If the text is edited afterwards, plotting
            // is blocked, so the circle cannot differ from the value used for the impedance
            // result.
            if (VSWR != Defs.Calc_VSWR_Value)
            {
                MessageBox.Show("Value in the VSWR field is not the value Entere'ed\n");
                return;
            }
            else
                radiuspix = Convert.ToSingle(Math.Abs((VSWR - 1) / (VSWR + 1)) / Smithchrtdata.uv_per_pix);



                // VSWRCircNum counts the stored circles. When it reaches the capacity of
                // VSWRCircData, the counter restarts at zero, the stored VSWR circles are cleared,
                // the chart is wiped and a replot is flagged, so the new circle takes the first
                // slot.
                if (Replotdata.VSWRCircNum >= VSWRCircData.Count)
            {
                Replotdata.VSWRCircNum = 0;
                ClearReplotData("VSWRCirc", 1);
                ClearPlot();
                replotneeded = 1;

            }
            // Draws straight onto the form surface. The Graphics object is released at the end of
            // the handler.
            Graphics g = this.CreateGraphics();
            Smithplot plotobj = new Smithplot();
            plotobj.Circle(Smithchrtdata.pix_xctr, Smithchrtdata.pix_yctr, radiuspix, Color.Aqua,0,g);
            // The counter is incremented before the slot index is derived. For example, a count of
            // 0 becomes 1, so this circle goes into slot 0, while the replot log stores the
            // 1-based value 1.
            Replotdata.VSWRCircNum++;

            int circnum = Replotdata.VSWRCircNum - 1;
            VSWRCircData[circnum].xctrpixval = Smithchrtdata.pix_xctr;
            VSWRCircData[circnum].yctrpixval = Smithchrtdata.pix_yctr;
            VSWRCircData[circnum].rpixval = radiuspix;
            VSWRCircData[circnum].line_color = Color.Aqua;
            VSWRCircData[circnum].line_type = 0; ;
            // Replotdata logs every drawn item in drawing order. datatype names the kind of item
            // and iZYn holds the item's 1-based number, and Replot uses the two together to redraw
            // the chart.
            Replotdata.datatype[Replotdata.inext] = "VSWRCirc";
            Replotdata.iZYn[Replotdata.inext] = Replotdata.VSWRCircNum;
            Replotdata.inext++;

            // Replot runs only after the new circle has been recorded, so the redrawn chart
            // includes every item still logged after the clear above.
            if (replotneeded == 1)
            {
                Replot(g);
            }
            // Releases the Graphics object created for this click on every path that reaches the
            // drawing step.
            g.Dispose();

        }

        private void Calc_WLdir_indxchange(object sender, EventArgs e)
        {

        }

        
    }
}
