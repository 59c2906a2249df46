using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SmithChartAid
{
    public partial class Form1 : Form
    {
        // Event Handlers
        /// <summary>
        /// Removes data from the display, Smith Chart
        /// is reset to size zero (unzoomed)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplayResetEnterBtn_Click(Object sender, EventArgs e)
        {
            int break_point = 0;

            // Spoofs to allow some debugging
            int spoof_replot = 460;
            int spoof_i = 0;

            // Variables
            int iplot = 0;
            int redo_i = 0;
            int n = 0; // Num of data points
            Graphics g_sc = this.CreateGraphics();

            Smithplot smithplot = new Smithplot();


            if (break_point == 1)
            {
                spoof_i = 0;
                smithplot.Aid2FindChartLimits(spoof_replot, spoof_i, g_sc);
                return;
            }

            // The chart is cleared before the switch, so Undo redraws what is left afterwards.
            ClearPlot();

            switch (DisplayReset_combo.Text)
            {
                case "Undo":
                    // Remove the last data from the replot and....
                    // ...Redisplay the plot
                    ClearReplotData("", (-1));
                    Replot(g_sc);
                    break;
                case "All":
                    // Remove data from the replot
                    n = Replotdata.datatype.Length;
                    for (iplot = 0; iplot <= n; iplot++)
                    {
                        redo_i = Replotdata.inext;
                        ClearReplotData("", (-1));
                    }
                    break;
                default:
                    break;
            }

        } // end DisplayResetEnterBtn_Click


        /// <summary>
        /// Reset Window Size to the (perhaps
        /// user changed Frame size of the window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetBtn_Click(object sender, EventArgs e)
        {
            int intImageBase;

            Graphics g_sc = this.CreateGraphics();
            Smithplot smithplot = new Smithplot();



            // Choice determines which reset option is used
            int type_reset = 2;

            switch (type_reset)
            {
                case 0:
                    this.Size = new System.Drawing.Size(1340, 1000);
                    return;
                case 1:
                    int imgVert = 0;
                    if (imgVert == 0)
                    {
                        intImageBase = Convert.ToInt32(Smithchrtdata.img_xmin);
                    }
                    else
                    {
                        intImageBase = 0;
                    }
                    smithplot.Aid2FindChartLimits(intImageBase, imgVert, g_sc);
                    break;
                case 2:
                    // Pic box is resized dynamiccally via the Designer - no
                    // reset will turn it into the original painted image
                    // What won't reset is any replot data (
                    // in SmithChartAid2.ReplotData)
                    var NewImage = Image.FromFile("C:\\Program Files\\SmithChartAid" + @"\" + Smithchrtdata.filename + "." +
                                                  Smithchrtdata.filetyp);
                    g_sc.Clear(Color.LightGray);
                    // The image is drawn at the stored x offset and at its raw size, then the
                    // replot entries are drawn on top.
                    g_sc.DrawImage(NewImage, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y);
                    NewImage.Dispose();
                    // Next step is to clear the image, Plot new image, Plot replot point data
                    Replot(g_sc);
                    break;
                default:
                    break;
            }
            return;
        }

        /// <summary>
        ///  Provides scaled values of R,X - Menu item Prm1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prm1Parms_clicked(object sender, EventArgs e)
        {
            ScaledParms(Defs.RG1_Value, Defs.XB1_Value, 1);
        }

        /// <summary>
        ///  Provides scaled values of R,X - Menu item Prm2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prm2Parms_clicked(object sender, EventArgs e)
        {
            ScaledParms(Defs.RG2_Value, Defs.XB2_Value, 2);
        }

        /// <summary>
        ///  Provides scaled values of R,X - Menu item Prm3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prm3Parms_clicked(object sender, EventArgs e)
        {
            ScaledParms(Defs.RG3_Value, Defs.XB3_Value, 3);
        }

        /// <summary>
        ///  Provides scaled values of R,X - Menu item Prm4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prm4Parms_clicked(object sender, EventArgs e)
        {
            ScaledParms(Defs.RG4_Value, Defs.XB4_Value, 4);
        }

        /// <summary>
        /// Pop-up of the scaled parameters of the R,X (or G,B) value of row n: Reflection
        /// Coefficient, Standing Wave Ratio and Return Loss
        /// </summary>
        /// <param name="rgval">normalized R (or G) value</param>
        /// <param name="xbval">normalized X (or B) value</param>
        /// <param name="isub">row subscript n (1-4)</param>
        private void ScaledParms(double rgval, double xbval, int isub)
        {
            int ierr = 0;
            double gammamag, vswr, retloss;
            float[] uv = new float[2];
            String[] msg = new String[5];
            String rgxb = "RG" + isub + ",XB" + isub;

            // A row that was never 'Enter'ed holds NaN
            if (Double.IsNaN(rgval) || Double.IsNaN(xbval))
            {
                MessageBox.Show(rgxb + " values are NaN: Likely Z,Y point not 'Enter'ed\n");
                return;
            }

            // Reflection coefficient Gamma = (z - 1)/(z + 1) is the u,v point of the chart; an
            // admittance gives the same magnitude, so no reciprocal is needed
            uv = Funcs.Rx2uv(rgval, xbval, out ierr);
            gammamag = Math.Sqrt(uv[0] * uv[0] + uv[1] * uv[1]);
            vswr = (1.0 + gammamag) / (1.0 - gammamag);
            retloss = -20.0 * Math.Log10(gammamag);

            msg[0] = "Scaled parameters of " + rgxb + " = " + string.Format("{0:F3}", rgval) + " + j" + string.Format("{0:F3}", xbval) + "\n\n";
            msg[1] = "Reflection Coefficient = " + string.Format("{0:F3}", uv[0]) + " + j" + string.Format("{0:F3}", uv[1]) + "\n";
            msg[2] = "|Reflection Coefficient| = " + string.Format("{0:F3}", gammamag) + "\n";
            msg[3] = "Standing Wave Ratio = " + string.Format("{0:F3}", vswr) + "\n";
            msg[4] = "Return Loss = " + string.Format("{0:F3}", retloss) + " dB\n";
            MessageBox.Show(msg[0] + msg[1] + msg[2] + msg[3] + msg[4]);
        }

        private void WndSz_click(object sender, EventArgs e)
        {

        }

        private void WindowSz_indxchange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Change Background color of Display, add color to replot data
        /// if undo wasn't performed (replot data will be deleted).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplayColor_indxchange(object sender, EventArgs e)
        {
            Graphics g_sc = this.CreateGraphics();
            Image chart_color = SmithChartAid.Properties.Resources.Smithchartimg1024color;
            Image chart_black = SmithChartAid.Properties.Resources.Smithchartimg1024black;


            // Color type 0 is the colored chart and 1 the black one; any choice other than "Color"
            // gives black.
            g_sc.Clear(Color.LightGray);
            switch (DsplyLineColor_combo.Text)
            {
                case "Color":
                    Smithchrtdata.chartcolortype = 0;
                    g_sc.DrawImage(chart_color, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y);
                    break;
                default:
                    Smithchrtdata.chartcolortype = 1;
                    g_sc.DrawImage(chart_black, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y);
                    break;
            }
            // Replot Data, if any
            Replot(g_sc);
            chart_color.Dispose();
            chart_black.Dispose();
            g_sc.Dispose();
        }

        /// <summary>
        /// Display size change - no action is taken here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplaySz_indxchange(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// HELP procedure - Click call'd by a '?" Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplaySz_Ques_click(object sender, EventArgs e)
        {
            int i;
            String msg = "";

            // STRINGS for help - in an array
            String[] hlp_strs = {
                "The Display Line Color panel offers a choice of displaying\n",
                "the Smith Chart with either Black or Colored lines. The\n",
                "Color line mode uses different line colors for different\n",
                "parts of the chart (e.g, impedance, admittance, angle,\n",
                "and wavelength).\n"
            };

            // The loop bound must match the number of help lines (5 here, 16 below), or the index
            // goes out of range.
            for (i = 0; i <= 4; i++)
            {
                msg += hlp_strs[i];
            }
            MessageBox.Show(msg);
        }

        /// <summary>
        /// Change dropdown menu Point labels if indicated for new chosen type
        /// (R or G for RG1)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RG1_indxchange(Object sender, EventArgs e)
        {
            double[] z_re_im = new double[2];

            // Change label if dropdown changed
            switch (RG1_combo.Text)
            {
                case "R1":
                    XB1_lbl.Text = "X1";
                    break;
                case "G1":
                    XB1_lbl.Text = "B1";
                    break;
            }

            // Do changes to the new type if RG and XB data exist
            // changes will only be for numeric (valid) entry
            if (RG1_txtbx.Text != "" && XB1_txtbx.Text != "")
            {
                // Get the initial value
                z_re_im = ZYText2Num(RG1_txtbx.Text, XB1_txtbx.Text, 1, 0);

                // Handle changes to Z,Y (reciprocal)
                if (!Double.IsNaN(z_re_im[0]) && !Double.IsNaN(z_re_im[1]))
                {
                    // Z2Y or Y2Z
                    z_re_im = Funcs.Recip(z_re_im[0], z_re_im[1]);

                    // Save new values to the Defs table locns for Z,Y
                    Defs.RG1_Value = z_re_im[0];
                    Defs.XB1_Value = z_re_im[1];

                    // Output to the appropriate text boxes
                    RG1_txtbx.Text = string.Format("{0:F3}", Defs.RG1_Value);
                    XB1_txtbx.Text = string.Format("{0:F3}", Defs.XB1_Value);
                }
            }
        }

        /// <summary>
        /// Change dropdown menu Point labels if indicated for new chosen type
        /// (R or G for RG2)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RG2_indxchange(Object sender, EventArgs e)
        {
            double[] z_re_im = new double[2];

            // Change label if dropdown changed
            switch (RG2_combo.Text)
            {
                case "R2":
                    XB2_lbl.Text = "X2";
                    break;
                case "G2":
                    XB2_lbl.Text = "B2";
                    break;
            }

            // Do changes to the new type if RG and XB data exist
            // changes will only be for numeric (valid) entry
            if (RG2_txtbx.Text != "" && XB2_txtbx.Text != "")
            {
                // Get the initial value
                z_re_im = ZYText2Num(RG2_txtbx.Text, XB2_txtbx.Text, 2, 0);

                // Handle changes to Z,Y (reciprocal)
                if (!Double.IsNaN(z_re_im[0]) && !Double.IsNaN(z_re_im[1]))
                {
                    // Z2Y or Y2Z
                    z_re_im = Funcs.Recip(z_re_im[0], z_re_im[1]);

                    // Save new values to the Defs table locns for Z,Y
                    Defs.RG2_Value = z_re_im[0];
                    Defs.XB2_Value = z_re_im[1];

                    // Output to the appropriate text boxes
                    RG2_txtbx.Text = string.Format("{0:F3}", Defs.RG2_Value);
                    XB2_txtbx.Text = string.Format("{0:F3}", Defs.XB2_Value);
                }
            }
        }

        /// <summary>
        /// Change dropdown menu Point labels if indicated for new chosen type
        /// (R or G for RG3)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RG3_indxchange(Object sender, EventArgs e)
        {
            double[] z_re_im = new double[2];

            // Change label if dropdown changed
            switch (RG3_combo.Text)
            {
                case "R3":
                    XB3_lbl.Text = "X3";
                    break;
                case "G3":
                    XB3_lbl.Text = "B3";
                    break;
            }

            // Do changes to the new type if RG and XB data exist
            // changes will only be for numeric (valid) entry
            if (RG3_txtbx.Text != "" && XB3_txtbx.Text != "")
            {
                // Get the initial value
                z_re_im = ZYText2Num(RG3_txtbx.Text, XB3_txtbx.Text, 3, 0);

                // Handle changes to Z,Y (reciprocal)
                if (!Double.IsNaN(z_re_im[0]) && !Double.IsNaN(z_re_im[1]))
                {
                    // Z2Y or Y2Z
                    z_re_im = Funcs.Recip(z_re_im[0], z_re_im[1]);

                    // Save new values to the Defs table locns for Z,Y
                    Defs.RG3_Value = z_re_im[0];
                    Defs.XB3_Value = z_re_im[1];

                    // Output to the appropriate text boxes
                    RG3_txtbx.Text = string.Format("{0:F3}", Defs.RG3_Value);
                    XB3_txtbx.Text = string.Format("{0:F3}", Defs.XB3_Value);
                }
            }
        }

        /// <summary>
        /// Change dropdown menu Point labels if indicated for new chosen type
        /// (R or G for RG4)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RG4_indxchange(Object sender, EventArgs e)
        {
            double[] z_re_im = new double[2];

            // Change label if dropdown changed
            switch (RG4_combo.Text)
            {
                case "R4":
                    XB4_lbl.Text = "X4";
                    break;
                case "G4":
                    XB4_lbl.Text = "B4";
                    break;
            }

            // Do changes to the new type if RG and XB data exist
            // changes will only be for numeric (valid) entry
            if (RG4_txtbx.Text != "" && XB4_txtbx.Text != "")
            {
                // Get the initial value
                z_re_im = ZYText2Num(RG4_txtbx.Text, XB4_txtbx.Text, 4, 0);

                // Handle changes to Z,Y (reciprocal)
                if (!Double.IsNaN(z_re_im[0]) && !Double.IsNaN(z_re_im[1]))
                {
                    // Z2Y or Y2Z
                    z_re_im = Funcs.Recip(z_re_im[0], z_re_im[1]);

                    // Save new values to the Defs table locns for Z,Y
                    Defs.RG4_Value = z_re_im[0];
                    Defs.XB4_Value = z_re_im[1];

                    // Output to the appropriate text boxes
                    RG4_txtbx.Text = string.Format("{0:F3}", Defs.RG4_Value);
                    XB4_txtbx.Text = string.Format("{0:F3}", Defs.XB4_Value);
                }
            }
        }

        /// <summary>
        /// ? button activate help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImpedAdmit_Ques_click(object sender, EventArgs e)
        {
            int i;
            String msg = "";

            // STRINGS for help - in an array
            String[] hlp_strs = {
            "Impedance or admittance complex values may be entered.\n",
            "The type of entry is selected as either R,X<n> (impedance),\n",
            "or G,B<n> (admittance). R and X represent resistive and\n",
            "reactive values, respectively. X may be either positive\n",
            "(inductive reactance) or negative (capacitive reactance).\n",
            "G and B represent conductance and susceptance, respectively.\n",
            "B may be either positive (capacitive suseptance) or negative\n",
            "(inductive susceptance).\n\n",
            "See the Rot Z,Y help '?' for a usage example\n\n",
            "If values are placed into the R,X<n> fields, the reciprocal\n",
            "G,B<n> may be found by changing the R<n> pulldown to\n",
            "G<n>. The values in the fields will be changed to show\n",
            "the reciprocal. The reciprocal may then be 'Enter'(ed) to'\n",
            "plot the admittance G,B<n>. Likewise the reciprocal of\n",
            "G,B<n> admittance may be found by changing the G<n>\n",
            "pulldown to R<n>\n"
            };

            for (i = 0; i <= 15; i++)
            {
                msg += hlp_strs[i];
            }
            MessageBox.Show(msg);
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles entry of load type, compute electrical length to realize 
        /// end of stub is 0 (Z = 0, Y = 1 stub), offers to plot the line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StubLng_Enter_click(object sender, EventArgs e)
        {
            // Variables
            float[] stub_len = new float[2];
            double[] z_re_im = new double[2];
            int ireplot = 0;
            int stubtype = 0;       // Load Type:  0: Short - Z=0 (Y=Inf)
                                    //     1: Open - Z=Inf (Y=0)
            int ixy = 0;
            int ina = 0;

            // Messages to notify user that a value isn't proper
            String[] msg = new String[4];
            msg[0] = "";
            msg[1] = "";
            msg[2] = "";
            msg[3] = "";

            String zmarker = ".";
            String loadtype = "";

            Color[] cclrs = new Color[2];
            int[] pttyps = new int[2];
            String[] zmarkers = new String[3];

            //
            // Check if Replot data is full - don't want to overwrite
            // if no undo operation has been done - could allow them
            // to overwrite, or need to change the overwrite
            // then allow them to continue by erasing the data and
            // freeing up space in the arrays (0-based, and Max - 1)

            if (CheckReplotData("StubLng") < 0)
            {
                return;
            }

            // Get Graphics and setup
            Graphics g_sc = this.CreateGraphics();
            Smithplot smithplot = new Smithplot();

            // Short is 0, Open is 1 (pulldown)
            String text = StubLoadType_combo.Text;
            switch (text)
            {
                case "Short":
                    stubtype = 0;
                    break;
                case "Open":
                    stubtype = 1;
                    break;
                default:
                    break;
            }

            // Z,Y input number index (1-4) is expected (R1/G1, R2/G2, R3/G3, ...)
            msg[0] = "Z,Y = " + StubLngInputVal_combo.Text + "\n";
            if (StubLngInputVal_combo.Text == "")
            {
                MessageBox.Show("Z,Y Input index not selected\n");
                return;
            }
            // The index is parsed from the combo text, so a non-numeric entry would throw; only 1
            // to 4 choose a source point, and any other value leaves z_re_im as zeros.
            Defs.StubLngInputIndex_Value = Double.Parse(StubLngInputVal_combo.Text);

            // Choose the appropriate value from the Z1/Y1 - Z4/Y4 entries
            switch (Defs.StubLngInputIndex_Value)
            {
                case 1:
                    z_re_im = ZYText2Num(RG1_txtbx.Text, XB1_txtbx.Text, 1, 0);
                    loadtype = RG1_combo.Text;
                    switch (loadtype)
                    {
                        case "G1":
                            ixy = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:
                    z_re_im = ZYText2Num(RG2_txtbx.Text, XB2_txtbx.Text, 2, 0);
                    loadtype = RG2_combo.Text;
                    switch (loadtype)
                    {
                        case "G2":
                            ixy = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:
                    z_re_im = ZYText2Num(RG3_txtbx.Text, XB3_txtbx.Text, 3, 0);
                    loadtype = RG3_combo.Text;
                    switch (loadtype)
                    {
                        case "G3":
                            ixy = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                case 4:
                    z_re_im = ZYText2Num(RG4_txtbx.Text, XB4_txtbx.Text, 4, 0);
                    loadtype = RG4_combo.Text;
                    switch (loadtype)
                    {
                        case "G4":
                            ixy = 1;
                            break;
                        default:
                            break;
                    }
                    break;
            }

            // A NaN reactive part means the text did not parse, so nothing is computed or plotted.
            if (Double.IsNaN(z_re_im[1]))
            {
                return;
            }

            // Don't accept anything but 0 for real value of stub
            // compute wavelen frac and arc angle
            if (z_re_im[0] != 0)
            {
                MessageBox.Show("Value of" + loadtype + "must be 0 for a stub\n");
                return;
            }

            // Slot 0 of the result is the stub length as a fraction of a wavelength, shown to four
            // places; slot 1 is the arc rotation angle used for plotting and replot.
            stub_len = Funcs.StubLength(z_re_im[1], ixy, stubtype);
            StubLngFracWL_txtbx.Text = String.Format("{0:F4}", stub_len[0]);

            // Smithplot mark_pt, plot arc
            ina = Convert.ToInt32(Defs.StubLngInputIndex_Value) - 1;
            // An admittance input (a G entry) is marked with an x instead of a dot.
            if (ixy == 1)
            {
                zmarker = "x";
            }

            // Clear out ring buffer if the result will overwrite the data
            if (Replotdata.StubLngNum >= StubLngData.Count)
            {
                Replotdata.StubLngNum = 0;
                ClearReplotData("StubLng", 1);
                ClearPlot();
                ireplot = 1;
            }

            // The stub takes the color of the Z,Y slot it came from; ina is that slot index minus
            // one (0 to 3).
            switch (ina)
            {
                case 0:
                    cclrs[0] = Defs.IZclr[0];
                    cclrs[1] = cclrs[0];
                    break;
                case 1:
                    cclrs[0] = Defs.IZclr[1];
                    cclrs[1] = cclrs[0];
                    break;
                case 2:
                    cclrs[0] = Defs.IZclr[2];
                    cclrs[1] = cclrs[0];
                    break;
                case 3:
                    cclrs[0] = Defs.IZclr[3];
                    cclrs[1] = cclrs[0];
                    break;
            }
            pttyps[0] = 1;
            pttyps[1] = 0;
            zmarkers[0] = zmarker;
            zmarkers[1] = zmarkers[0];
            zmarkers[2] = "Stub";

            smithplot.Arc(stub_len[1], 0, Convert.ToSingle(z_re_im[1]), cclrs, pttyps, cclrs[0], 4, g_sc, zmarkers);

            // Plot types:  0: Arc      ()
            //      4:  Plot arc and stopping at x's (only by Plotlompts)
            // Point_types:  0: Open Marker
            //      1: filled marker

            //Add to Replot data
            Replotdata.StubLngNum = Replotdata.StubLngNum + 1;

            ina = Replotdata.StubLngNum - 1;

            StubLngData[ina].rotang = stub_len[1];
            StubLngData[ina].rval = 0;
            StubLngData[ina].ival = Convert.ToSingle(z_re_im[1]);
            StubLngData[ina].point_colors = cclrs;
            StubLngData[ina].point_types = pttyps;
            StubLngData[ina].arcline_type = 4;
            StubLngData[ina].marker_types = zmarkers;

            // Set point type data in Replotdata
            Replotdata.datatype[Replotdata.inext] = "StubLng";
            // For stubs the stored index is the 1-based StubLng counter, not a Z,Y slot number.
            Replotdata.iZYn[Replotdata.inext] = Replotdata.StubLngNum;
            Replotdata.inext++;
            if (ireplot == 1)
            {
                Replot(g_sc);
            }

        } // end StubLng_Enter_click

        //
        //      ROTATION METHODS
        //

        /// <summary>
        /// Type of rotation enablings, turns off if n/a
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RotMeth_RotTyp_indxchange(object sender, EventArgs e)
        {
            string rottype = "";

            // Enable/disable controls, as necessary
            rottype = RotMeth_RotTyp_combo.Text;
            switch (rottype)
            {
                case "Rot Z,Y":
                    RotMethPanelConfig(3, 0, 0, 1, 0, "", "", "", "", "", "", "", "");
                    break;
                case "Rot To R,G=1 Circ":
                    RotMethPanelConfig(3, 1, 1, 0, 1, "---Move To---", "R,G=1 Circle", "- Rot by -",
                        "Frac of WL", "", "", "    --Rotate To--", "WL=Wavelength");
                    break;
                case "Rot R,G=1 Circ":
                    RotMethPanelConfig(0, 0, 0, 1, 0, "", "", "", "", "", "", "", "");
                    break;
                case "Mov to Rot Circ -> Rot by -Rot val":
                    RotMethPanelConfig(3, 1, 1, 0, 1, "--Mov B to--", "Rot=1 Circle",
                        "", "", "", "  Rotate Root by", "      -Rot Val", "");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter button pressed for Rot Type (Zn,Yn) compute the Rot Angle, plot arc and save point and
        /// arc line data in replot arrays for replot function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RotMeth_enter(Object sender, EventArgs e)
        {
            // Enter button - based on the type of rotation
            string rottype = "";

            rottype = RotMeth_RotTyp_combo.Text;
            switch (rottype)
            {
                case "Rot Z,Y":
                    RotMeth1EnterTyp(sender, e);
                    break;
                case "Rot To R,G=1 Circ":
                    RotMeth2EnterTyp(sender, e);
                    break;
                case "Rot R,G=1 Circ":
                    RotMeth3EnterTyp(sender, e);
                    break;
                case "Mov to Rot Circ -> Rot by -Rot val":
                    RotMeth4EnterTyp(sender, e);
                    break;
                default:
                    break;
            }
        }

        // Type 1 Rot Methods (Zn, Yn)
        /// <summary>
        /// Enter button for the Rot Typ == Rot Z,Y drop down entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RotMeth1EnterTyp(Object sender, EventArgs e)
        {
            // Local Variables
            int use_ZY;     // 1, 2, 3, 4 are only legal values for Z,Y1 .... 4
            int jloc = 0;

            // Messages to notify user that a value isn't proper
            String[] msg = new String[7];
            msg[0] = "";
            msg[1] = "";
            msg[2] = "";
            msg[3] = "";
            msg[4] = "";
            msg[5] = "";
            msg[6] = "";
            String[] zmarker = new String[2];

            // Char (string) versions of ZY for marker - needed to plot one point as
            // an X - "X" is greek ZiiZ which plots the Z or Y lin code and not
            // an x in the background
            zmarker[0] = ".";
            zmarker[1] = ".";

            // Rotation center
            String[] rc = new String[2];

            float zroot, zimag;
            Color[] zpline_color = new Color[2];
            int[] zpline_typ = new int[2];
            double[] zyn_src0 = new double[2];
            float[] plotdat_rotang = new float[6];
            float[] plotdat_ris = new float[3];
            float[] plotdat_yis = new float[3];

            //
            // Check if Replot data is full - don't want to overwrite
            // if no undo operation has been done - could allow them
            // to overwrite, or need to change the overwrite
            // then allow them to continue by erasing the data and
            // freeing up space in the arrays (0-based, and Max - 1)

            if (CheckReplotData("Rot Z,Y") < 0)
            {
                return;
            }

            // Get Graphics and setup
            Graphics g_sc = this.CreateGraphics();

            // Input Parms: Z,Y Number

            msg[0] = "Z,Y = " + RotMeth_ZY_combo.Text + "\n";
            if (RotMeth_ZY_combo.Text == "")
            {
                MessageBox.Show("Z,Y not selected\n");
                return;
            }
            // The combo text must parse as a number; a non-numeric entry throws here because only
            // an empty entry is checked.
            Defs.RotMeth_ZY_Subscript = Double.Parse(RotMeth_ZY_combo.Text);
            use_ZY = Convert.ToInt32(Defs.RotMeth_ZY_Subscript);

            // Read rotation amount to enter
            if (RotMeth_RotVal_txtbx.Text == "")
            {
                msg[1] = "No Rotation value entered\n";
            }
            else
            {
                try
                {
                    Defs.RotMeth_RotVal_Value = float.Parse(RotMeth_RotVal_txtbx.Text); // Read and convert - nice!
                }
                catch (FormatException)
                {
                    msg[1] = "Rotation value entered is invalid\n";
                }
            }
            // A valid value adds no error message, so the message is filled in here with the
            // entered text.
            if (msg[1] == "")
            {
                msg[1] = "Rotation value entered = " + RotMeth_RotVal_txtbx.Text + "\n";
            }
            else
            {
                MessageBox.Show(msg[1]);
                return;
            }

            // Direction
            msg[2] = "Direction = " + RotMeth_Dir_combo.Text + "\n";
            if (RotMeth_Dir_combo.Text == "")
            {
                MessageBox.Show("Direction not selected\n");
                return;
            }
            Defs.RotMeth_Direction_Str = RotMeth_Dir_combo.Text;
            switch (Defs.RotMeth_Direction_Str)
            {
                case "To Gen (CW)":
                    // Toward the generator is clockwise and gives a negative rotation angle;
                    // toward the load is counterclockwise and gives a positive one. If neither
                    // entry matches, the last stored direction value is kept.
                    Defs.RotMeth_Direction_Value = (-1);
                    break;
                case "To Load (CCW)":
                    Defs.RotMeth_Direction_Value = 1;
                    break;
                default:
                    break;
            }

            // Rotation Units
            msg[2] = "Rot Units = " + RotMeth_RotUnits_combo.Text + "\n";
            if (RotMeth_RotUnits_combo.Text == "")
            {
                MessageBox.Show("Rot Units (Wavelen, Degrees) not selected\n");
                return;
            }
            Defs.RotMeth_RotUints_Str = RotMeth_RotUnits_combo.Text;
            switch (Defs.RotMeth_RotUints_Str)
            {
                case "Wavelen Frac":
                    // One wavelength is 720 degrees of chart rotation, so a fraction of 0.125
                    // toward the generator gives 0.125 * 720 * -1 = -90.
                    Defs.RotMeth_Rotang = Defs.RotMeth_RotVal_Value * (720) * Defs.RotMeth_Direction_Value;
                    break;
                case "Degrees":
                    // Degrees are used as entered and only take the sign of the direction.
                    Defs.RotMeth_Rotang = Defs.RotMeth_RotVal_Value * Defs.RotMeth_Direction_Value;
                    break;
                default:
                    break;
            }

            // Based on the Z,Y # from the user (1, 2, 3, or 4)
            // set the rotation point (Z,Y), Plot_color, type of color

            zroot = 0;
            zimag = 0;

            switch (Defs.RotMeth_ZY_Subscript)
            {
                case 1:
                    //                  Locn 0: RG1_Value
                    //                  Locn 1: XB1_Value
                    zroot = Convert.ToSingle(Defs.RG1_Value);
                    zimag = Convert.ToSingle(Defs.XB1_Value);
                    // The arc uses the source slot's color for its start and the next slot's color
                    // for its end.
                    zpline_color[0] = Defs.IZclr[0];
                    zpline_color[1] = Defs.IZclr[1];

                    // Returns 0 if locn 0 is to change to locn 1
                    // Returns 1 if locn 1 is to change to locn 0
                    // Returns -1 if neither -- error condition

                    jloc = Funcs.Rottyp(RG1_combo.Text, RG2_combo.Text);
                    if (jloc < 0)
                    {
                        MessageBox.Show("Rotation can not take place - check RG1, RG2 selections\n");
                        return;
                    }

                    // Marker types are indicated if type is a Y (ie, Z,x)
                    if (RG1_combo.Text == "G1")
                    {
                        zmarker[0] = "x";
                    }
                    if (RG2_combo.Text == "G2")
                    {
                        zmarker[1] = "x";
                    }
                    break;
                //
                case 2:
                    //                 Locn 2: RG2_Value
                    //                 Locn 3: XB2_Value
                    zroot = Convert.ToSingle(Defs.RG2_Value);
                    zimag = Convert.ToSingle(Defs.XB2_Value);
                    zpline_color[0] = Defs.IZclr[1];
                    zpline_color[1] = Defs.IZclr[2];
                    jloc = Funcs.Rottyp(RG2_combo.Text, RG3_combo.Text);
                    if (jloc < 0)
                    {
                        MessageBox.Show("Rotation can not take place - check RG2, RG3 selections\n");
                        return;
                    }

                    // Marker types are indicated if type is a Y (ie, Z,x)
                    if (RG2_combo.Text == "G2")
                    {
                        zmarker[0] = "x";
                    }
                    if (RG3_combo.Text == "G3")
                    {
                        zmarker[1] = "x";
                    }
                    break;
                //
                case 3:
                    //                 Locn 4: RG3_Value
                    //                 Locn 5: XB3_Value
                    zroot = Convert.ToSingle(Defs.RG3_Value);
                    zimag = Convert.ToSingle(Defs.XB3_Value);
                    zpline_color[0] = Defs.IZclr[2];
                    zpline_color[1] = Defs.IZclr[3];
                    jloc = Funcs.Rottyp(RG3_combo.Text, RG4_combo.Text);    // this function returns location of destination
                    if (jloc < 0)
                    {
                        MessageBox.Show("Rotation can not take place - check RG3, RG4 selections\n");
                        return;
                    }

                    // Marker types are indicated if type is a Y (ie, Z,x)
                    if (RG3_combo.Text == "G3")
                    {
                        zmarker[0] = "x";
                    }
                    if (RG4_combo.Text == "G4")
                    {
                        zmarker[1] = "x";
                    }
                    break;
                default:
                    break;
            }

            // Check if last time was a ZnEnter - clear out last value
            // Note IDL code works on the RG/XB fields - multiple filled rot point fields
            // cause nans when clearracs is run and repeated plot operations are done "un-printed"
            // Here - since c# has 2-d arrays - the plot operation works on the Z[n] as pt Znrotang - rotang is
            // the problem.  Want to support repeated use without the need to "undo" intermediate steps
            // Check if Z/Y contains a value - meaning a "Rot Method" has already been done
            // Clear last one done after plotting 

            if (Double.IsNaN(ZYnPtData[use_ZY].rval) != true)
            {
                // Clear data for this ZYn marker's calc'd marker, ZYNEnter - Marker 2
                ClearReplotData("ZYnEnter", (use_ZY + 1));  // too many, need to subtract 1 wrt 0-based arrays
                ClearPlot();
                Replot(g_sc);
            }

            // Workspace for Marker types and Plot Arc types (pt_types, pttyp)

            int[] pt_types = { 3, 1 };

            // Pt type for the plot arc and arcs desired to be plotted
            // wavelen = 4 plot arc, stopping at x's and start pt if rotation
            //                  is neg direction (cw)
            //          = 3 plot arc, and stop at x's --- note Rot values must
            //                    not cros 360 deg (1/2 wavelen)
            //          = 2 plot arc, stopping at x's and start pt if rotation
            //                  is pos direction (ccw)
            //          = 1 plot arc, plot open markers and x (plot colors settings)
            //          = 0 plot arc only
            int pttyp;

            // Arc type 3 draws the arc and stops at the x markers; the rotation must not cross 360
            // degrees (half a wavelength).
            pttyp = 3;

            //Calculate Rotation and Intersept values
            //

            Smithplot smithplot = new Smithplot();

            // A jloc of 0 or 1 means the destination keeps the same Z or Y type as the source; any
            // other value takes the else branch, which rotates and then flips the end point to its
            // reciprocal.
            if (jloc == 0 || jloc == 1)
            {
                // Note - to plot graphically RG1 -> RG2, want the source and end pts of the arc
                // and the rotation center.  The Arc function is used to plot
                // an arc and rotation center - Locn 0 of pt types is
                // used to plot from value (0) and to value (1)

                // Plot Arc calls works backwards from the common use - Plot to RG1 --> RG2 by -RotAng
                // is same as
                // plot to RG2 --> RG1 by +RotAng, so no need to flip the arg

                plotdat_rotang = smithplot.Arc(Convert.ToSingle(Defs.RotMeth_Rotang), zroot, zimag, zpline_color,
                    pt_types, zpline_color[0], pttyp, g_sc, zmarker);

                // Plot the rotation center spokes (and move non-existent load spoke
                // Line from spec zroot, zimag (rotation center), source location
                smithplot.Radial(zroot, zimag, zpline_color[0], zpline_color[0], 3, 0, g_sc);

                // Line from rotation center, destination value (always a DC intersect)
                smithplot.Radial(plotdat_rotang[0], plotdat_rotang[1], zpline_color[1], zpline_color[1]
                    , 3, 1, g_sc, zmarker[1]);

                plotdat_ris[0] = zroot;
                plotdat_yis[0] = zimag;
                // The middle slot is NaN when no reciprocal step happens, so the replot keeps a
                // three-slot layout of source, intermediate point and final point in both
                // branches.
                plotdat_ris[1] = Single.NaN;
                plotdat_yis[1] = Single.NaN;
                plotdat_ris[2] = plotdat_rotang[0];
                plotdat_yis[2] = plotdat_rotang[1];
            }
            else
            {
                // Rotate, then convert the final point to its reciprocal

                rc[0] = zmarker[0];
                rc[1] = zmarker[0];
                plotdat_rotang = smithplot.Arc(Convert.ToSingle(Defs.RotMeth_Rotang), zroot, zimag, zpline_color,
                    pt_types, zpline_color[0], pttyp, g_sc, zmarker);

                // Cap the WL rotation arc
                smithplot.Radial(zroot, zimag, zpline_color[0], zpline_color[0], 3, 0, g_sc);

                // Mark the rotated point a x
                smithplot.Radial(plotdat_rotang[0], plotdat_rotang[1], zpline_color[1], zpline_color[1]
                    , 3, 3, g_sc, rc[0]);

                plotdat_ris[0] = zroot;
                plotdat_yis[0] = zimag;
                plotdat_ris[1] = plotdat_rotang[0];
                plotdat_yis[1] = plotdat_rotang[1];

                // Convert the Rot Method to Z - which is plotted as Z
                zyn_src0 = Funcs.Recip(plotdat_rotang[0], plotdat_rotang[1]);
                // echo the calculated Rot data in the 2nd of two locns in the arrays
                plotdat_rotang[0] = Convert.ToSingle(zyn_src0[0]);
                plotdat_rotang[1] = Convert.ToSingle(zyn_src0[1]);
                //
                smithplot.Radial(plotdat_rotang[0], plotdat_rotang[1], zpline_color[1], zpline_color[1]
                    , 3, 1, g_sc, zmarker[1]); // to value (second argument), plot x

                plotdat_ris[2] = plotdat_rotang[0];
                plotdat_yis[2] = plotdat_rotang[1];
            }

            // Handle SmithPointsData (put in ZnData and update fillin next index)
            // ClearReplotData with -1 does nothing but return the value of current
            // ZnYn index if data needs to be replotted after clearing - an anomoly
            // is that for index 1 (first ZnYn value) this returns a 0-> so the
            // check for <= (-2) is correct.  Thus index needs to clear is returned as
            // some negative number except -1, and using some negative number other than
            // -1 when zero is returned (no clear needed)
            int iplot = ClearReplotData("RotZYn", use_ZY);
            if (iplot == 1)
            {
                ClearPlot();
            }

            //Add to Replot data
            RotZYnData[use_ZY - 1].rotang = Convert.ToSingle(Defs.RotMeth_Rotang);
            RotZYnData[use_ZY - 1].rvals = plotdat_ris;
            RotZYnData[use_ZY - 1].ivals = plotdat_yis;
            RotZYnData[use_ZY - 1].point_colors = zpline_color;  // num of points - 1
            RotZYnData[use_ZY - 1].point_types = pt_types; // num of points - 1
            RotZYnData[use_ZY - 1].arcline_type = pttyp; // type of arc to plot - 1
            RotZYnData[use_ZY - 1].marker_types = zmarker; // num of points - 1

            // Set point type data in Replotdata
            Replotdata.datatype[Replotdata.inext] = "RotZYn";
            Replotdata.iZYn[Replotdata.inext] = use_ZY;
            Replotdata.inext++;
            if (iplot == 1)
            {
                Replot(g_sc);
            }

            //Insert result back into output
            switch (Defs.RotMeth_ZY_Subscript)
            {
                case 1:
                    Defs.RG2_Value = plotdat_rotang[0];
                    Defs.XB2_Value = plotdat_rotang[1];
                    RG2_txtbx.Text = string.Format("{0:F3}", Defs.RG2_Value);
                    XB2_txtbx.Text = string.Format("{0:F3}", Defs.XB2_Value);
                    break;
                case 2:
                    Defs.RG3_Value = plotdat_rotang[0];
                    Defs.XB3_Value = plotdat_rotang[1];
                    RG3_txtbx.Text = string.Format("{0:F3}", Defs.RG3_Value);
                    XB3_txtbx.Text = string.Format("{0:F3}", Defs.XB3_Value);
                    break;
                case 3:
                    Defs.RG4_Value = plotdat_rotang[0];
                    Defs.XB4_Value = plotdat_rotang[1];
                    RG4_txtbx.Text = string.Format("{0:F3}", Defs.RG4_Value);
                    XB4_txtbx.Text = string.Format("{0:F3}", Defs.XB4_Value);
                    break;
                default:
                    break;
            }

        }

        // Type 2 Rot enter Rot To R,G=1 Circle, similar to point marking GM->GA1 CIRCLE
        // but with rotation af the same time.  Replot works too
        /// <summary>
        /// Rot To R=1,G-Circe CIRC and MOVE Rotation plot and computes root points for R=1
        /// and G=1 CIRCLE intersections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RotMeth2EnterTyp(Object sender, EventArgs e)
        {
            // Local Variables
            double[] rcvals = new double[10];
            double[] rcvals_pt = new double[4];
            double ang_rot1 = 0;
            double ang_rot2 = 0;

            int iloc = 0;

            int use_ZY;

            // Messages to notify user that a value isn't proper
            String msg = "";
            String[] lmsg = new String[3];
            lmsg[0] = "";
            lmsg[1] = "";
            lmsg[2] = "";

            //
            // Check if Replot data is full - don't want to overwrite
            // if no undo operation has been done - could allow them
            // to overwrite, or need to change the overwrite
            // then allow them to continue by erasing the data and
            // freeing up space in the arrays (0-based, and Max - 1)

            iloc = CheckReplotData("Rot To R,G=1 Circ");
            if (iloc < 0)
            {
                return;
            }

            //
            // Really depends on where the rotation destination values are stored - just the arc data
            // needs to be fetched from replotdata
            // check the index against the limit of possible calls for this method
            if (Replotdata.inext > (Replotdata.iZYn.Length - 1))
            {
                MessageBox.Show(msg);
            }


            // Get Graphics and setup
            Graphics g_sc = this.CreateGraphics();

            //  rcvals   0: SourcePt_Real_Value
            //           1: SourcePt_Imag_Value
            //           2: use_ZY (converted from Cbox string)
            //           3: RealRoot1_Value
            //           4: ImagRoot1_Value
            //           5: RealRoot2_Value
            //           6: ImagRoot2_Value
            //           7: Rotang1 (Root1)
            //           8: Rotang2 (Root2)

            //
            /////////  Get ZY Source Value from GUI   //////////
            rcvals = GetZY(RotMeth_ZY_combo.Text, out iloc);
            if (iloc < 0)
            {
                return;
            }
            // The third value returned by GetZY is the Z,Y slot number, stored as a double.
            use_ZY = Convert.ToInt32(rcvals[2]);
            Defs.RotMeth_ZY_Subscript = rcvals[2];
            Defs.RotMeth_SourcePt_Real_Value = rcvals[0];
            Defs.RotMeth_SourcePt_Imag_Value = rcvals[1];
            ////
            ////////  Get circle intersection points  //////////

            lmsg[0] = "Z,Y = " + RotMeth_ZY_combo.Text + "\n";


            ///////  Call calculation functions  ///////////////////

            rcvals_pt = Funcs.circ_intersect_pt2req1(rcvals[0], rcvals[1]);

            //
            /////////  Export results to GUI Displays   //////////
            RotMeth_RealRoot1_txtbx.Text = string.Format("{0:F3}", rcvals_pt[0]);
            RotMeth_ImagRoot1_txtbx.Text = string.Format("{0:F3}", rcvals_pt[1]);
            // The second root is read from slots 5 and 6 and its angle from slot 9, so the
            // returned array must hold at least ten values; slots 0, 1 and 4 belong to the first
            // root.
            RotMeth_RealRoot2_txtbx.Text = string.Format("{0:F3}", rcvals_pt[5]);
            RotMeth_ImagRoot2_txtbx.Text = string.Format("{0:F3}", rcvals_pt[6]);


            Defs.RotMeth_RealRoot1_Value = rcvals_pt[0];
            Defs.RotMeth_ImagRoot1_Value = rcvals_pt[1];
            Defs.RotMeth_RealRoot2_Value = rcvals_pt[5];
            Defs.RotMeth_ImagRoot2_Value = rcvals_pt[6];

            // Check for NaNs
            if (Double.IsNaN(Defs.RotMeth_RealRoot1_Value) ||
                Double.IsNaN(Defs.RotMeth_ImagRoot1_Value) ||
                Double.IsNaN(Defs.RotMeth_RealRoot2_Value) ||
                Double.IsNaN(Defs.RotMeth_ImagRoot2_Value))
            {
                msg = "Root values are NaN. Check for valid R,G or B,X values";
                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK);
                return;
            }

            // Positive root angles are shifted down by 360 so both angles come out as zero or
            // negative, keeping the wavelength fractions shown on the select buttons in one
            // direction; for example 90 becomes -270.
            if (rcvals_pt[4] > 0)
            {
                rcvals_pt[4] = rcvals_pt[4] - 360;
            }
            if (rcvals_pt[9] > 0)
            {
                rcvals_pt[9] = rcvals_pt[9] - 360;
            }
            Defs.RotMeth2_RotAng1 = rcvals_pt[4];
            Defs.RotMeth2_RotAng2 = rcvals_pt[9];

            // A wavelength fraction is the angle divided by 720, the inverse of the
            // 720-per-wavelength factor used in the "Wavelen Frac" rotation; for example -180
            // degrees gives -0.250.
            ang_rot1 = rcvals_pt[4] / 720;
            ang_rot2 = rcvals_pt[9] / 720;
            RotMeth_SelectRoot1_btn.Text = string.Format("{0:F3}", ang_rot1);
            RotMeth_SelectRoot2_btn.Text = string.Format("{0:F3}", ang_rot2);

            switch (use_ZY)
            {
                case 1:
                    if (RG1_combo.Text == "R1")
                    {
                        msg = "R,X";
                    }
                    else
                    {
                        msg = "G,B";
                    }
                    break;
                case 2:
                    if (RG2_combo.Text == "R2")
                    {
                        msg = "R,X";
                    }
                    else
                    {
                        msg = "G,B";
                    }
                    break;
                case 3:
                    if (RG3_combo.Text == "R3")
                    {
                        msg = "R,X";
                    }
                    else
                    {
                        msg = "G,B";
                    }
                    break;
            }
            // The button names the next slot (use_ZY + 1) as the target, with R,X or G,B taken
            // from the source slot's type.
            iloc = use_ZY + 1;
            lmsg[2] = String.Format("{0:F0}", iloc);
            RotMeth_ToRGn_btn.Text = msg + lmsg[2];

            // Enable selections of rotation
            RotMeth_SelectRoot1_btn.Enabled = true;
            RotMeth_SelectRoot2_btn.Enabled = true;


            // Plot Results
            // Plot the Root Z,Yn rot pt

            Smithplot smithplot = new Smithplot();

            // Both roots are drawn as filled dots in the source slot's color.
            smithplot.Point(Defs.RotMeth_RealRoot1_Value, Defs.RotMeth_ImagRoot1_Value, Defs.IZclr[use_ZY],
                1, g_sc, ".");
            smithplot.Point(Defs.RotMeth_RealRoot2_Value, Defs.RotMeth_ImagRoot2_Value, Defs.IZclr[use_ZY],
                1, g_sc, ".");

            //Clear old plot, if needed
            // Fetch real/imag
            float[] rvals_in = new float[2];
            float[] ivals_in = new float[2];

            rvals_in[0] = Convert.ToSingle(Defs.RotMeth_RealRoot1_Value);
            rvals_in[1] = Convert.ToSingle(Defs.RotMeth_RealRoot2_Value);
            ivals_in[0] = Convert.ToSingle(Defs.RotMeth_ImagRoot1_Value);
            ivals_in[1] = Convert.ToSingle(Defs.RotMeth_ImagRoot2_Value);


            // A return of 1 means an earlier root entry for this slot was removed; the chart is
            // cleared now and replotted after the new roots are stored.
            iloc = ClearReplotData("RotToRG1CircEnter", use_ZY);
            if (iloc == 1)
            {
                ClearPlot();
            }


            //Add to Replot data
            RotToRG1CircEnterData[use_ZY - 1].roots_real = rvals_in;
            RotToRG1CircEnterData[use_ZY - 1].roots_imag = ivals_in;
            RotToRG1CircEnterData[use_ZY - 1].point_color = Defs.IZclr[use_ZY];
            RotToRG1CircEnterData[use_ZY - 1].point_type = 1;
            RotToRG1CircEnterData[use_ZY - 1].marker_type = ".";

            // Set point type data in Replotdata
            Replotdata.datatype[Replotdata.inext] = "RotToRG1CircEnter";
            Replotdata.iZYn[Replotdata.inext] = use_ZY;
            Replotdata.inext++;
            if (iloc == 1)
            {
                Replot(g_sc);
            }
        }

    } // end Form1 Class

}// end SmithChartAid Namepsace
