using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmithChartAid
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the rotated R=1 / G=1 circle from the direction and rotation entered. Its angle
        /// is stored for RotMeth4EnterTyp, and the circle is drawn and logged for replot.
        /// </summary>
        private void RotMeth3EnterTyp(object sender, EventArgs e) //string rotation 
        {
            int j;             //loop variables for plotting
            string[] errs = new string[7] { "", "", "", "", "", "", "" };             //display message string array
            int error_count = 0;  //counter.
            int iflag = 0;     //invalid entry flag, then replot flag
            double rotang = 0;
            int ichg;
            float[] circ_ctr = new float[2];     //center of the new circle in pixels
            float[] ucirc_left = new float[2];
            float[] ucirc_right = new float[2];

            ucirc_left[0] = Smithchrtdata.pix_xmin_ucirc;  //left side of circ.
            ucirc_left[1] = Smithchrtdata.pix_ymin_ucirc;
            ucirc_right[0] = Smithchrtdata.pix_xmax_ucirc;  //right side of circ.
            ucirc_right[1] = Smithchrtdata.pix_ymax_ucirc;

            if (CheckReplotData("Rot R,G=1 Circ") < 0) return;

            // If the direction combo matches neither text, RotMeth_Direction_Value keeps whatever
            // was stored by an earlier call.
            switch (RotMeth_Dir_combo.Text)
            {
                case "To Gen (CW)":
                    Defs.RotMeth_Direction_Value = -1.0f;
                    break;
                case "To Load (CCW)":
                    Defs.RotMeth_Direction_Value = 1.0f;
                    break;
            }

            if (RotMeth_RotVal_txtbx.Text == "")
            {
                errs[1] = "No Rotation value entered\n";
                error_count++;
            }
            else  //get the value, and set errs[1]
            {
                try
                {
                    // The text is parsed as float and then widened, so the stored value carries
                    // only float precision.
                    Defs.RotMeth_RotVal_Value = float.Parse(RotMeth_RotVal_txtbx.Text);
                }
                catch (FormatException ferr)  //be able to handle and switch out of all of these error modes.
                {
                    errs[1] = "Rotation value entered is invalid\n";
                    error_count++;
                    iflag = 1;
                }
                // iflag is reset right after this, so later in the method it only marks that
                // the tables were cleared and a replot is needed.
                if (iflag == 0) errs[1] = "Rotation value entered = " + RotMeth_RotVal_txtbx.Text + "\n";
                iflag = 0;
            }   //end else					
            if (error_count > 0)
            {
                MessageBox.Show(errs[1]);
                return;
            }

            // If neither units choice matches, rotang stays 0, and the circle is drawn
            // unrotated.
            switch (RotMeth_RotUnits_combo.Text)
            {
                case "Wavelen Frac":
                    // One wavelength fraction maps to 720 degrees on the chart, so 0.125 WL gives
                    // 90 degrees. Direction is -1 toward the generator and +1 toward the load, so
                    // 0.125 WL to the generator gives -90.
                    rotang = Defs.RotMeth_RotVal_Value * 720.0 * Defs.RotMeth_Direction_Value;
                    break;
                case "Degrees":
                    rotang = Defs.RotMeth_RotVal_Value * Defs.RotMeth_Direction_Value;
                    break;
            }
            // The signed angle is stored here so RotMeth4EnterTyp can rotate points by the same
            // angle that drew this circle.
            Defs.RotMethRG1rotang = rotang;


            // Find the center of new circle
            double[] rot_cirs = new double[4];
            // Returns four values: [0],[1] are the circle center in chart (u,v) units, and [2],[3]
            // are the same center in pixels.
            rot_cirs = Funcs.rot_req1_smithcircle(rotang, ucirc_left, ucirc_right);
            Defs.RotMethRG1CircUctr = rot_cirs[0];
            Defs.RotMethRG1CircVctr = rot_cirs[1];
            circ_ctr[0] = Convert.ToSingle(rot_cirs[2]);
            circ_ctr[1] = Convert.ToSingle(rot_cirs[3]);

            // Draw Smithchart Ucircle
            Graphics newcirc = CreateGraphics();
            Smithplot newplot9 = new Smithplot();
            // The rotated circle keeps the unit circle's pixel radius, so only its center moves.
            newplot9.Circle(circ_ctr[0], circ_ctr[1], Smithchrtdata.pix_ucirc_radius, System.Drawing.Color.Red, 1, newcirc);


            //Organize and tabulate the R1G1 data
            Replotdata.RotRG1CircEntryNum++;
            if (Replotdata.RotRG1CircEntryNum > RotRG1CircData.Count)
            {
                for (j = 1; j <= RotRG1CircData.Count; j++)
                {
                    ClearReplotData("RotRG1Circ", j);
                }
                Replotdata.RotRG1CircEntryNum = 1;  //start over to remove dups
                ClearPlot();
                iflag = 1;
            }
            ichg = Replotdata.RotRG1CircEntryNum - 1;
            // The array itself is stored, not a copy. circ_ctr is created fresh on each call, so
            // earlier entries are not overwritten.
            RotRG1CircData[ichg].circctr_pix = circ_ctr;
            RotRG1CircData[ichg].circradius_pix = Smithchrtdata.pix_ucirc_radius;
            RotRG1CircData[ichg].circcolor = System.Drawing.Color.Red;
            RotRG1CircData[ichg].circlinetype = 1;
            // Each plotted item also goes into the replot log as a type name and entry number, so
            // Replot can redraw items in the order they were entered.
            Replotdata.datatype[Replotdata.inext] = "RotRG1Circ";
            Replotdata.iZYn[Replotdata.inext] = Replotdata.RotRG1CircEntryNum;
            Replotdata.inext++;
            // The replot runs only after the table was cleared. The new circle is already logged
            // by then, so it is redrawn with the others.
            if (iflag == 1) Replot(newcirc);
            newcirc.Dispose();


        }
        /// <summary>
        /// Moves the chosen R,G point onto the rotated circle from RotMeth3EnterTyp and shows the
        /// two root points. It then reports the opposite rotation needed to bring a root back.
        /// </summary>
        private void RotMeth4EnterTyp(object sender, EventArgs e)
        {
            string[] msg = new string[7] { "", "", "", "", "", "", "" };  //message strings for display 
            string zyn = "", fstrng = "";  //message strings for display 
            int izyn = 0;     //R,G subscript 1..4; izyn - 1 is the index into the data arrays.
            string valstrng = "";
            string xx = ".";    //marker, changed to "x" for admittance (G) values
            string rotdest = "";    // "R,X" or "G,B"
            double rotang, rot4;
            int ireswrot;
            double realval = 0, imagval = 0;
            int irot;          //replot flag returned when clearing the replot data
            float[] junkzn = new float[2], junkyn = new float[2];

            if (CheckReplotData("Mov to Rot Circ -> Rot by -Rot val") < 0) return;

            //Get R,G number and check for its being specified.
            msg[0] = "R,G = " + RotMeth_ZY_combo.Text + "\n";

            if (RotMeth_ZY_combo.Text == "") // nothing specified?  exit
            {
                MessageBox.Show("R,G not selected\n");
                return;
            }

            // The combo is checked for empty just above, but any other text that double.Parse
            // cannot read will throw.
            rot4 = double.Parse(RotMeth_ZY_combo.Text); //get value from ComboBox selection

            Defs.RotMeth_ZY_Subscript = rot4;

            izyn = Convert.ToInt32(Defs.RotMeth_ZY_Subscript);
            zyn = RotMeth_ZY_combo.Text;

            // Subscripts outside 1..4 match no case and leave realval and imagval at 0, which
            // leads to the zero-value warning below.
            switch (izyn)  //the major switch over the three impedances or admittances
            {

                case 1:
                    realval = Defs.RG1_Value;
                    imagval = Defs.XB1_Value;
                    // "x" is the marker for admittance points, and "." is the marker for impedance
                    // points.
                    if (RG1_combo.Text == "G1") xx = "x";
                    break;
                case 2:
                    realval = Defs.RG2_Value;
                    imagval = Defs.XB2_Value;
                    if (RG2_combo.Text == "G2") xx = "x";
                    break;
                case 3:
                    realval = Defs.RG3_Value;
                    imagval = Defs.XB3_Value;
                    if (RG3_combo.Text == "G3") xx = "x";
                    break;
                case 4:
                    realval = Defs.RG4_Value;
                    imagval = Defs.XB4_Value;
                    if (RG4_combo.Text == "G4") xx = "x";
                    break;

            }
            //...check for zero values
            if (realval == 0.0 || imagval == 0.0)
            {
                valstrng = string.Format("{0:F2}", realval);
                fstrng = string.Format("{0:F2}", imagval);
                msg[1] = "Warning: R,G" + zyn + "= " + valstrng + ", and X,B" + zyn + "= " + fstrng + "\n";
                msg[2] = " Be sure that the R,G" + zyn + "and X,B" + zyn + "are specified.\n";
                msg[3] = " Continue with these values? ";
                if (MessageBox.Show(msg[1] + msg[2] + msg[3], "Warning", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            //save the values in case it is desired to return them to the selections.
            Defs.RotMeth_SourcePt_Real_Value = realval;  //These need to be accessible for the root selection methods
            Defs.RotMeth_SourcePt_Imag_Value = imagval;
            Defs.SubscriptMovedToRotR1Circ = Defs.RotMeth_ZY_Subscript;   //Store the subscript shown in R,G combobox
            Defs.RealValMovedToRotR1Circ = realval;  //and the exact value of the combo selection.
            Defs.ImagValMovedToRotR1Circ = imagval;


            //get rotation angle before doing computations
            rotang = Defs.RotMethRG1rotang;


            ////Now call the rotation routine using the circle generated in RotMeth3EnterTyp
            double[] point2rot_Root_Values = new double[8];  //holds the two possible roots values after rotation
            // Only the real part is passed in, so the roots are where the constant-R (or G) circle
            // meets the rotated circle.
            point2rot_Root_Values = Funcs.circ_intersect_pt2rotreq1(rotang, realval);

            //The 8-element array holds two (x,y) intersection points, unu,unv,x1,y1,unu,unv,x2,y2);  See the comment lines at 
            //   the beginning of circ_intersect_pt2rotreq1(..) method
            Defs.RotMeth_RealRoot1_Value = point2rot_Root_Values[2];  //x1,y1 = root1 in 2nd quadrant of
            Defs.RotMeth_ImagRoot1_Value = point2rot_Root_Values[3];
            Defs.RotMeth_RealRoot2_Value = point2rot_Root_Values[6];  //x2,y2 = root2 in 1st quadrant 
            Defs.RotMeth_ImagRoot2_Value = point2rot_Root_Values[7];

            //Check for any NaN roots resulting from the above call and continue if not
            if (Double.IsNaN(Defs.RotMeth_RealRoot1_Value) || Double.IsNaN(Defs.RotMeth_ImagRoot1_Value) || Double.IsNaN(Defs.RotMeth_RealRoot2_Value) || Double.IsNaN(Defs.RotMeth_ImagRoot2_Value))
            {
                MessageBox.Show("Root values are NaN. Check for valid R,G or B,X values", "Warning", MessageBoxButtons.OK);
                return;
            }  //if not NaN keep going and plot the point

            //Prepare for rotation readback into display
            Single FracWLRotGot = Convert.ToSingle((-rotang) / 720.0);
            string FracWLRotDir;
            if (-rotang >= 0) FracWLRotDir = "to load"; else FracWLRotDir = "to gen";


            // For subscript 4 no case matches, and rotdest stays empty.
            switch (izyn)  // the 2nd switch to get the correct string to the rotation button display
            {
                case 1:
                    if (RG1_combo.Text == "R1") rotdest = "R,X";
                    else rotdest = "G,B";
                    break;
                case 2:
                    if (RG2_combo.Text == "R2") rotdest = "R,X";
                    else rotdest = "G,B";
                    break;
                case 3:
                    if (RG3_combo.Text == "R3") rotdest = "R,X";
                    else rotdest = "G,B";
                    break;
            }
            //Beginning to show destination values for rotation
            ireswrot = izyn + 1;
            valstrng = string.Format("{0:F0}", ireswrot);
            RotMeth_ToRGn_btn.Text = "To " + rotdest + valstrng;  //This is readback into the To Redn button message
            RotMeth_RotbyVal_Title0_lbl.Text = "  Rotate Root by";
            RotMeth_RotbyVal_Title1_lbl.Text = "WL: " + string.Format("{0:F3}", FracWLRotGot) + " " + FracWLRotDir;
            RotMeth_RotbyVal_Title2_lbl.Text = "    " + string.Format("{0:F2}", -rotang) + " deg";


            //plot the rotated r1 pt point.  Open a graphics object and call the point method.
            Graphics Rotroot = CreateGraphics();
            Smithplot Rotpoint = new Smithplot();
            // Both roots are drawn in the color for this subscript. IZclr is indexed 0-based here,
            // with izyn - 1.
            Rotpoint.Point(Defs.RotMeth_RealRoot1_Value, Defs.RotMeth_ImagRoot1_Value, Defs.IZclr[izyn - 1], 1, Rotroot, xx);
            Rotpoint.Point(Defs.RotMeth_RealRoot2_Value, Defs.RotMeth_ImagRoot2_Value, Defs.IZclr[izyn - 1], 1, Rotroot, xx);

            //Prepare for display of final result.
            junkzn[0] = Convert.ToSingle(Defs.RotMeth_RealRoot1_Value);
            junkzn[1] = Convert.ToSingle(Defs.RotMeth_RealRoot2_Value);
            junkyn[0] = Convert.ToSingle(Defs.RotMeth_ImagRoot1_Value);
            junkyn[1] = Convert.ToSingle(Defs.RotMeth_ImagRoot2_Value);

            //The find the correct destination x,y (R,G or u,v) point field and set it into that string of indicated replot data.
            irot = ClearReplotData("RotToRotRG1CircEnter", izyn);
            if (irot == 1)
            {
                ClearPlot();
            }
            //Now store the rotate points into the desired row
            RotToRotRG1CircEnterData[izyn - 1].roots_real = junkzn;
            RotToRotRG1CircEnterData[izyn - 1].roots_imag = junkyn;
            RotToRotRG1CircEnterData[izyn - 1].point_color = Defs.IZclr[izyn - 1];
            RotToRotRG1CircEnterData[izyn - 1].point_type = 1;
            RotToRotRG1CircEnterData[izyn - 1].marker_type = xx;
            Replotdata.datatype[Replotdata.inext] = "RotToRotRG1CircEnter";
            Replotdata.iZYn[Replotdata.inext] = izyn;
            Replotdata.inext++;
            if (irot == 1) Replot(Rotroot);

            // now have the rotated point  RotMeth_RealRoot1_Value, RotMeth_ImagRoot1_Value
            RotMeth_RealRoot1_txtbx.Text = string.Format("{0:F3}", Defs.RotMeth_RealRoot1_Value);
            RotMeth_ImagRoot1_txtbx.Text = string.Format("{0:F3}", Defs.RotMeth_ImagRoot1_Value);
            RotMeth_RealRoot2_txtbx.Text = string.Format("{0:F3}", Defs.RotMeth_RealRoot2_Value);
            RotMeth_ImagRoot2_txtbx.Text = string.Format("{0:F3}", Defs.RotMeth_ImagRoot2_Value);
            // Root selection is enabled only after valid roots are shown.
            RotMeth_SelectRoot1_btn.Enabled = true;
            RotMeth_SelectRoot2_btn.Enabled = true;
            Rotroot.Dispose();

        }

        /// <summary>
        /// Select Root button pressed: the chosen root of the last 'Enter' is moved to, plotted and
        /// placed in the R,X<n+1> (or G,B<n+1>) fields.
        ///   imeth 1: 'Rot To R,G=1 Circ' - the source point is rotated about the chart center to
        ///            the root on the R,G=1 circle
        ///   imeth 2: 'Mov to Rot Circ -> Rot by -Rot val' - the point is moved along its R (or G)
        ///            circle to the root on the rotated R,G=1 circle, then the root is rotated by
        ///            -Rot val onto the un-rotated R,G=1 circle
        /// </summary>
        /// <param name="iroot">root 1 or 2</param>
        /// <param name="imeth">method 1 or 2 (see above)</param>
        private void SelectRoot(int iroot, int imeth)
        {
            int use_ZY;
            int ierr = 0;
            int iplot = 0;
            float rootreal, rootimag, rotang;
            float rgc, angi, angf;
            float[] uvsrc = new float[2];
            float[] uvroot = new float[2];
            float[] pixctr = new float[2];
            float[] pixmin = new float[2];
            float[] pixmax = new float[2];
            float[] plotdat_rotang = new float[6];
            string zytxt1 = "", zytxt2 = "";

            // Workspace for colors, point types, line types and markers of the plot
            Color[] zpline_color = new Color[2];
            int[] pt_types = { 3, 1 };
            int[] ln_types = { 3, 3 };
            string[] zmarker = { ".", "." };

            if (imeth == 1)
            {
                if (CheckReplotData("Rot To R,G=1 Circ -> Select Root") < 0) return;
            }
            else
            {
                if (CheckReplotData("Mov to Rot Circ -> Select Root") < 0) return;
            }

            // Get Graphics and setup
            Graphics g_sc = this.CreateGraphics();
            Smithplot smithplot = new Smithplot();

            // Subscript n of the source point (1, 2 or 3), the result goes to n+1
            use_ZY = Convert.ToInt32(Defs.RotMeth_ZY_Subscript);

            if (iroot == 1)
            {
                rootreal = Convert.ToSingle(Defs.RotMeth_RealRoot1_Value);
                rootimag = Convert.ToSingle(Defs.RotMeth_ImagRoot1_Value);
                rotang = Convert.ToSingle(Defs.RotMeth2_RotAng1);
            }
            else
            {
                rootreal = Convert.ToSingle(Defs.RotMeth_RealRoot2_Value);
                rootimag = Convert.ToSingle(Defs.RotMeth_ImagRoot2_Value);
                rotang = Convert.ToSingle(Defs.RotMeth2_RotAng2);
            }

            // Source point in the color of Z,Y<n>, result in the color of Z,Y<n+1>
            zpline_color[0] = Defs.IZclr[use_ZY - 1];
            zpline_color[1] = Defs.IZclr[use_ZY];

            // Marker types are indicated if type is a Y (ie, Z,x)
            switch (use_ZY)
            {
                case 1:
                    zytxt1 = RG1_combo.Text;
                    zytxt2 = RG2_combo.Text;
                    break;
                case 2:
                    zytxt1 = RG2_combo.Text;
                    zytxt2 = RG3_combo.Text;
                    break;
                case 3:
                    zytxt1 = RG3_combo.Text;
                    zytxt2 = RG4_combo.Text;
                    break;
            }
            if (zytxt1.StartsWith("G")) zmarker[0] = "x";
            if (zytxt2.StartsWith("G")) zmarker[1] = "x";

            switch (imeth)
            {
                case 1:
                    float[] plotdat_ris = new float[3];
                    float[] plotdat_yis = new float[3];

                    plotdat_ris[0] = Convert.ToSingle(Defs.RotMeth_SourcePt_Real_Value);
                    plotdat_yis[0] = Convert.ToSingle(Defs.RotMeth_SourcePt_Imag_Value);
                    plotdat_ris[1] = rootreal;
                    plotdat_yis[1] = rootimag;
                    plotdat_ris[2] = Single.NaN;
                    plotdat_yis[2] = Single.NaN;

                    // Rotate the source point about the chart center to the root (the rotation
                    // was computed by the 'Enter'), and the radials to both points
                    smithplot.Arc(rotang, plotdat_ris[0], plotdat_yis[0], zpline_color, pt_types,
                        zpline_color[1], 3, g_sc, zmarker);
                    smithplot.Radial(plotdat_ris[0], plotdat_yis[0], zpline_color[0], zpline_color[0],
                        ln_types[0], pt_types[0], g_sc, zmarker[0]);
                    smithplot.Radial(rootreal, rootimag, zpline_color[1], zpline_color[1],
                        ln_types[0], pt_types[1], g_sc, zmarker[0]);

                    // Clear last one done for this Z,Y<n>, if any
                    iplot = ClearReplotData("RotToRG1CircSelectRoot", use_ZY);
                    if (iplot == 1)
                    {
                        ClearPlot();
                    }

                    //Add to Replot data
                    RotToRG1CircSelectRootData[use_ZY - 1].rotang = rotang;
                    RotToRG1CircSelectRootData[use_ZY - 1].rvals = plotdat_ris;
                    RotToRG1CircSelectRootData[use_ZY - 1].ivals = plotdat_yis;
                    RotToRG1CircSelectRootData[use_ZY - 1].point_colors = zpline_color;
                    RotToRG1CircSelectRootData[use_ZY - 1].point_types = pt_types;
                    RotToRG1CircSelectRootData[use_ZY - 1].line_types = ln_types;
                    RotToRG1CircSelectRootData[use_ZY - 1].arcline_type = 3;
                    RotToRG1CircSelectRootData[use_ZY - 1].marker_types = zmarker;
                    RotToRG1CircSelectRootData[use_ZY - 1].iroot = iroot;

                    Replotdata.datatype[Replotdata.inext] = "RotToRG1CircSelectRoot";
                    break;
                case 2:
                    float[] pixdata = new float[3];
                    float[] arc1data = new float[2];
                    float[] root = new float[2];
                    float[] rotroot = new float[2];

                    // Arc along the R (or G) circle of the source point: center r/(1+r), radius
                    // 1/(1+r) in u,v; from the source point to the root
                    pixmin[0] = Smithchrtdata.pix_xmin_ucirc;
                    pixmin[1] = Smithchrtdata.pix_ymin_ucirc;
                    pixmax[0] = Smithchrtdata.pix_xmax_ucirc;
                    pixmax[1] = Smithchrtdata.pix_ymax_ucirc;
                    rgc = Convert.ToSingle(Defs.RotMeth_SourcePt_Real_Value / (1.0 + Defs.RotMeth_SourcePt_Real_Value));
                    pixctr = Funcs.UV2pix(rgc, 0.0f, pixmin, pixmax);
                    uvsrc = Funcs.Rx2uv(Defs.RotMeth_SourcePt_Real_Value, Defs.RotMeth_SourcePt_Imag_Value, out ierr);
                    uvroot = Funcs.Rx2uv(rootreal, rootimag, out ierr);
                    angi = Funcs.Ang_g_Pt_360(uvsrc[0] - rgc, uvsrc[1]);
                    angf = Funcs.Ang_g_Pt_360(uvroot[0] - rgc, uvroot[1]);

                    pixdata[0] = pixctr[0];
                    pixdata[1] = pixctr[1];
                    pixdata[2] = Convert.ToSingle((1.0 - rgc) / Smithchrtdata.uv_per_pix);
                    arc1data[0] = angi;
                    arc1data[1] = angf - angi;
                    root[0] = rootreal;
                    root[1] = rootimag;

                    smithplot.Arc2(pixdata[0], pixdata[1], pixdata[2], arc1data[0], arc1data[1],
                        zpline_color[0], 3, g_sc);

                    // Rotate the root by -Rot val onto the un-rotated R,G=1 circle
                    rotang = Convert.ToSingle(-Defs.RotMethRG1rotang);
                    plotdat_rotang = smithplot.Arc(rotang, rootreal, rootimag, zpline_color, pt_types,
                        zpline_color[1], 3, g_sc, zmarker);
                    smithplot.Radial(rootreal, rootimag, zpline_color[0], zpline_color[0], ln_types[0],
                        pt_types[0], g_sc);
                    smithplot.Radial(plotdat_rotang[0], plotdat_rotang[1], zpline_color[1], zpline_color[1],
                        ln_types[1], pt_types[1], g_sc);
                    rotroot[0] = plotdat_rotang[0];
                    rotroot[1] = plotdat_rotang[1];
                    rootreal = plotdat_rotang[0];
                    rootimag = plotdat_rotang[1];

                    // Clear last one done for this Z,Y<n>, if any
                    iplot = ClearReplotData("RotToRotRG1CircSelectRoot", use_ZY);
                    if (iplot == 1)
                    {
                        ClearPlot();
                    }

                    //Add to Replot data
                    RotToRotRG1CircSelectRootData[use_ZY - 1].pixdata = pixdata;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].arc1data = arc1data;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].arc2ang = rotang;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].root = root;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].rotroot = rotroot;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].point_colors = zpline_color;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].point_types = pt_types;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].line_types = ln_types;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].arcline_type = 3;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].marker_types = zmarker;
                    RotToRotRG1CircSelectRootData[use_ZY - 1].iroot = iroot;

                    Replotdata.datatype[Replotdata.inext] = "RotToRotRG1CircSelectRoot";
                    break;
                default:
                    return;
            }

            // Set point type data in Replotdata
            Replotdata.iZYn[Replotdata.inext] = use_ZY;
            Replotdata.inext++;
            if (iplot == 1)
            {
                Replot(g_sc);
            }

            //Insert result back into output
            switch (use_ZY)
            {
                case 1:
                    Defs.RG2_Value = rootreal;
                    Defs.XB2_Value = rootimag;
                    RG2_txtbx.Text = string.Format("{0:F3}", Defs.RG2_Value);
                    XB2_txtbx.Text = string.Format("{0:F3}", Defs.XB2_Value);
                    break;
                case 2:
                    Defs.RG3_Value = rootreal;
                    Defs.XB3_Value = rootimag;
                    RG3_txtbx.Text = string.Format("{0:F3}", Defs.RG3_Value);
                    XB3_txtbx.Text = string.Format("{0:F3}", Defs.XB3_Value);
                    break;
                case 3:
                    Defs.RG4_Value = rootreal;
                    Defs.XB4_Value = rootimag;
                    RG4_txtbx.Text = string.Format("{0:F3}", Defs.RG4_Value);
                    XB4_txtbx.Text = string.Format("{0:F3}", Defs.XB4_Value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs the chosen calculator operation. Only X+Y, 1/Src2 and VSWR-&gt;imp write the answer
        /// into a Dest R,G / X,B field, and only when the user has not declined the overwrite.
        /// </summary>
        private void Calc_Enter_click(object sender, EventArgs e)
        {
            int icontinue = 1;  //1 = the result may be stored into the Dest fields, 0 = not
            double Calc_RPolarResult = Double.NaN, Calc_XPolarResult = 0, calc_r;
            double Calc_VSWRResult;  //phase angle of Vr/Vinc (Gamma) (in radians)
            double Calc_VSWRMag = 1.0;  //mag of above (normally unity, but can be resistive loss so smallr than one)
            double calc_X = 0, calc_Y = 0, calc_Xr, calc_Xi, calc_Yr, calc_Ar;
            // Meters per foot, used both ways: meters divided by this gives feet, and feet times
            // this gives meters.
            double calc_cg, calc_cb, calc_cfrq, calc_feetperM = 0.30480060960121924;
            Single VSWRUS1, VSWRVS1;
            int ichg1 = 0;  //replot flag
            int iwlang;     //index into the WLang data
            int i;
            string[] lines = new string[5] { "", "", "", "", "" };
            string line1 = "";
            string caption, message;
            string LenUnitsStr;
            int ilconv = 1;  // flag to allow reactance or inductance calcs to proceed or not
            int Calc_Src1, Calc_Src2, Calc_Dest;
            string line2, line3, line4, calc_op, xreal_str, ximag_str;
            string yreal_str;
            string yimag_str;
            string jk;

            //Get values of Src1_combo, Src2_combo, Dest_combo,  Calc_Op_combo
            GetAllZYnFields(); //subscripted fields.

            calc_op = Calc_Op_combo.Text;
            jk = "";

            Calc_Src1 = Calc_Src1_combo.SelectedIndex;
            Calc_Src2 = Calc_Src2_combo.SelectedIndex;
            Calc_Dest = Calc_Dest_combo.SelectedIndex;

            //Also read Calc_Src1_XImag_txt and Calc_Src2_YImag_txt.
            xreal_str = Calc_XReal_txt.Text;
            ximag_str = Calc_XImag_txt.Text;
            yreal_str = Calc_YReal_txt.Text;
            yimag_str = Calc_YImag_txt.Text;
            Graphics newcirc3 = CreateGraphics();
            Smithplot newplot3 = new Smithplot();

            //Do some basic checks first

            if ((calc_op == "cap->reac") || (calc_op == "ind->reac"))  //only need capacitance or ind value to operate on and a frequency
            {
                if (Verify_MedPrms("frequency", 0) < 0)
                {

                    lines[0] = "A valid frequency must be 'Enter'ed\n";
                    lines[1] = "in the Medium Parameters panel area\n";
                    lines[2] = "to compute capacitive reactance";
                    for (i = 0; i <= 2; i++) jk += lines[i];
                    MessageBox.Show(jk);
                    return;
                }
            }
            else //all other calc operations need to have correct values up to the operator fields.
            {
                // calc_X and calc_Y are filled here for X+Y and 1/Src2. Later cases reuse them as
                // scratch values.
                if ((Calc_Op_combo.Text == "X+Y") || (Calc_Op_combo.Text == "1/Src2"))  //Src2 needed for both of these operators
                {
                    if (Calc_Src2 < 0)
                    {
                        MessageBox.Show("Src2 choice must be made\n");
                        return;
                    }
                    if (Calc_Src2_combo.Text == "Manual")
                    {
                        try { calc_X = double.Parse(yreal_str); }
                        catch (FormatException iserr) { MessageBox.Show("Y Real value entered is invalid\n"); return; }
                        try { calc_Y = double.Parse(yimag_str); }
                        catch (FormatException dotrap) { MessageBox.Show("Y Imaginary value entered is invalid\n"); return; }
                    }
                    else
                    {
                        // The calculation uses the values in the fields, which may differ from the
                        // plotted point. The user is only warned, and the operation is not
                        // stopped.
                        if ((ZYnFieldData[Calc_Src2].rval != ZYnPtData[Calc_Src2].rval) ||
                       (ZYnFieldData[Calc_Src2].ival != ZYnPtData[Calc_Src2].ival))
                        {
                            line1 = "Warning: In the Imped (R,X) or Admit (G,B) panel,\n";
                            line2 = "  the " + Calc_Src2_combo.Text + " fields data differs from\n";
                            // The warning has strings of its own, so the X real and imaginary
                            // texts in xreal_str and ximag_str stay for the X+Y case below.
                            line3 = "  the " + Calc_Src2_combo.Text + " value 'Enter'ed (i.e., plotted)\n";
                            line4 = "  Operation uses the values in the fields.\n";
                            MessageBox.Show(line1 + line2 + line3);
                        }
                        calc_X = ZYnFieldData[Calc_Src2].rval;
                        calc_Y = ZYnFieldData[Calc_Src2].ival;
                    }
                }
                if ((Calc_Op_combo.Text == "X+Y")) //checks for both src1 and src2 when using "X+Y" operator
                {
                    if (Calc_Src1 < 0)
                    {
                        MessageBox.Show("Src1 choice must be made\n");
                        return;
                    }
                }
            }
            switch (Calc_Op_combo.Text)
            {
                case "X+Y":  //Sum the two selected Z or Y variables,(manual compatible)
                    if (Calc_Src1_combo.Text == "Manual")   //(manual compatible)
                    {
                        try { calc_Xr = double.Parse(xreal_str); }
                        catch (FormatException iserr) { MessageBox.Show("X Real value entered is invalid\n"); return; }
                        try { calc_Xi = double.Parse(ximag_str); }
                        catch (FormatException dotrap) { MessageBox.Show("X Imaginary value entered is invalid\n"); return; }
                    }
                    else
                    {
                        if ((ZYnFieldData[Calc_Src1].rval != ZYnPtData[Calc_Src1].rval) ||
                             (ZYnFieldData[Calc_Src1].ival != ZYnPtData[Calc_Src1].ival))
                        {
                            line1 = "Warning: In the Imped (R,X) or Admit (G,B) panel,\n";
                            line2 = "  the " + Calc_Src1_combo.Text + " fields data differs from\n";
                            line3 = "  the " + Calc_Src1_combo.Text + " value 'Enter'ed (i.e., plotted)\n";
                            line4 = "  Operation uses the values in the fields.\n";
                            MessageBox.Show(line1 + line2 + line3);
                        }
                        calc_Xr = ZYnFieldData[Calc_Src1].rval;
                        calc_Xi = ZYnFieldData[Calc_Src1].ival;
                    }

                    // The same-type check runs only when both sources are subscripted entries.
                    // Manual entries are not type-checked.
                    if ((Calc_Src1_combo.Text != "Manual") && (Calc_Src2_combo.Text != "Manual") &&
                         (ZYnFieldData[Calc_Src1].type != ZYnFieldData[Calc_Src2].type)) //Check that types are similar
                    {
                        line1 = "Error: Src1 and Src2 must be the same type\n";
                        line2 = "  (i.e., impedance or admittance)";
                        MessageBox.Show(line1 + line2);  //This check for function is NOT done on Manual entries.
                        return;
                    }

                    Calc_RPolarResult = calc_Xr + calc_X;
                    Calc_XPolarResult = calc_Xi + calc_Y;
                    Calc_XReal_txt.Text = string.Format("{0:F3}", calc_Xr);   //xr
                    Calc_XImag_txt.Text = string.Format("{0:F3}", calc_Xi);   // xi
                    Calc_YReal_txt.Text = string.Format("{0:F3}", calc_X);
                    Calc_YImag_txt.Text = string.Format("{0:F3}", calc_Y);
                    Calc_AnsReal_txt.Text = string.Format("{0:F3}", Calc_RPolarResult);
                    Calc_AnsImag_txt.Text = string.Format("{0:F3}", Calc_XPolarResult);

                    // Index 4 is excluded from both overwrite checks, since it is not one of the
                    // four Dest rows written at the end.
                    if ((Calc_Dest == Calc_Src1) && (Calc_Dest != 4))
                    {
                        line1 = "Dest and Src1 are both set for " + Calc_Dest_combo.Text + ".\n";
                        line2 = Calc_Dest_combo.Text + " in the Imped (R,X) or Admit (G,B) \n";
                        line3 = "panel will be overwritten!\n";
                        line4 = "  Continue the operation (Yes or No)?.\n";
                        message = line1 + line2 + line3 + line4;
                        caption = "Warning!";
                        if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No) icontinue = 0;
                    }
                    if ((Calc_Dest == Calc_Src2) && (Calc_Dest != 4))
                    {
                        line1 = "Dest and Src2 are both set for " + Calc_Dest_combo.Text + ".\n";
                        line2 = Calc_Dest_combo.Text + " in the Imped (R,X) or Admit (G,B) \n";
                        line3 = "panel will be overwritten!\n";
                        line4 = "  Continue the operation (Yes or No)?.\n";
                        message = line1 + line2 + line3 + line4;
                        caption = "Warning!";
                        if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No) icontinue = 0;
                    }

                    break;
                case "1/Src2":  //Invert the selected Z or Y variable (manual compatible)
                    // 1/(a+jb) = (a - jb)/(a² + b²). For example, 1+j1 gives 0.5 - j0.5. An input
                    // of 0+j0 divides by zero and gives infinity or NaN.
                    calc_Ar = 1.0 / ((calc_X * calc_X) + (calc_Y * calc_Y));
                    Calc_RPolarResult = calc_X * calc_Ar;
                    Calc_XPolarResult = -calc_Y * calc_Ar;
                    Calc_AnsReal_txt.Text = string.Format("{0:F3}", Calc_RPolarResult);
                    Calc_AnsImag_txt.Text = string.Format("{0:F3}", Calc_XPolarResult);
                    Calc_YReal_txt.Text = string.Format("{0:F3}", calc_X);
                    Calc_YImag_txt.Text = string.Format("{0:F3}", calc_Y);
                    break;
                case "cap->reac":
                    // AnsImag readout shows the capacitance/inductance value with its units in engineering format
                    try { calc_cg = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Capacitance value entered is invalid\n"); return; }

                    switch (Calc_Units_combo.Text)   //make conversion into farafs
                    {
                        case "fF":
                            calc_cfrq = 1e-15;
                            break;
                        case "pF":
                            calc_cfrq = 1e-12;
                            break;
                        case "nF":
                            calc_cfrq = 1e-9;
                            break;
                        case "uF":
                            calc_cfrq = 1e-6;
                            break;
                        case "mF":
                            calc_cfrq = 1e-3;
                            break;
                        default:
                            {
                                MessageBox.Show("Capacitance units are not specified");
                                return;
                            }
                    }
                    calc_cg = calc_cg * calc_cfrq; //calc_cg has been converted to farads
                    // Xc = 1/(2πfC). For example, 1 pF at a scaled frequency of 1e9 gives about
                    // 159 ohms.
                    calc_cb = 1.0 / (2.0 * Math.PI * Defs.MedPrms_Frq_ScaledValue * calc_cg);
                    Calc_AnsReal_txt.Text = string.Format("{0:0.00E+00}", calc_cb);
                    // The reactance goes back through IndCapVal to get the equivalent value and
                    // its unit string for the AnsImag readout.
                    calc_Y = Funcs.IndCapVal(calc_cb, Defs.MedPrms_Frq_UnscaledValue, Defs.MedPrms_FreqUnits, out LenUnitsStr);

                    // Values of 1000 or more are shown in E notation to keep the field short.
                    if (calc_Y >= 1000)
                    {
                        Calc_AnsImag_txt.Text = string.Format("{0:0.00E+00}", calc_Y) + LenUnitsStr;
                    }
                    else Calc_AnsImag_txt.Text = string.Format("{0:F2}", calc_Y) + LenUnitsStr;

                    break;
                case "ind->reac":   //Reads value from Calc_Src2

                    try { calc_Y = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Inductance value entered is invalid\n"); return; }

                    switch (Calc_Units_combo.Text)   //make conversion into Henrys
                    {
                        case "fH":
                            calc_cfrq = 1e-15;
                            break;
                        case "pH":
                            calc_cfrq = 1e-12;
                            break;
                        case "nH":
                            calc_cfrq = 1e-9;
                            break;
                        case "uH":
                            calc_cfrq = 1e-6;
                            break;
                        case "mH":
                            calc_cfrq = 1e-3;
                            break;
                        default:
                            {
                                MessageBox.Show("Inductance units are not specified");
                                return;
                            }
                    }
                    calc_Y = calc_Y * calc_cfrq;
                    // XL = 2πfL. For example, 10 nH at 1e9 gives about 62.8 ohms.
                    calc_cb = 2.0 * Math.PI * Defs.MedPrms_Frq_ScaledValue * calc_Y;
                    Calc_AnsReal_txt.Text = string.Format("{0:0.00E+00}", calc_cb);

                    // IndCapVal outputs the equivalent value together with its units
                    calc_X = Funcs.IndCapVal(-calc_cb, Defs.MedPrms_Frq_UnscaledValue, Defs.MedPrms_FreqUnits, out LenUnitsStr);
                    if (calc_X >= 1000)
                    {
                        Calc_AnsImag_txt.Text = string.Format("{0:0.00E+00}", calc_X) + LenUnitsStr;
                    }
                    else Calc_AnsImag_txt.Text = string.Format("{0:F2}", calc_X) + LenUnitsStr;
                    break;

                case "fracWL->L":  //Convert a fraction of WL to a length using the WL of the Medium Parameters panel.
                    if (Verify_MedPrms("frequency", 0) < 0)   //check frequency value
                    {
                        MessageBox.Show("Medium Parameters fields need to be set\n");
                        return;
                    }
                    else if (Verify_MedPrms("velocity", 0) < 0)
                    {
                        MessageBox.Show("Medium Parameters fields need to be set\n");
                        return;
                    }
                    else if (MedPrms_WaveLng_txtbox.Text == "")
                    {
                        MessageBox.Show("The WL field in the Medium Parameters panel appears to be empty\n");
                        return;
                    }
                    else if (Calc_YReal_txt.Text == "")
                    {
                        MessageBox.Show("frac of WL field is empty\n");
                        return;
                    }
                    try { calc_r = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Invalid frac of WL entered\n"); return; }
                    // length = fraction × wavelength, in the Medium Parameters units. For example,
                    // 0.25 of a 2 M wavelength gives 0.50 M and about 1.64 ft.
                    calc_cb = calc_r * Defs.MedPrms_WaveLng_Value;

                    switch (MedPrms_WaveLngUnits_txtbox.Text)
                    {
                        case "M":
                            Calc_AnsReal_txt.Text = string.Format("{0:F2}", calc_cb) + " M";
                            Calc_AnsImag_txt.Text = string.Format("{0:F2}", calc_cb / calc_feetperM) + " ft";
                            break;
                        case "ft":
                            Calc_AnsReal_txt.Text = string.Format("{0:F2}", calc_cb) + " ft";
                            Calc_AnsImag_txt.Text = string.Format("{0:F2}", calc_cb * calc_feetperM) + " M";
                            break;
                        default:
                            {
                                MessageBox.Show("There is a problem with the Wavelength units in the Medium Parameters panel\n");
                                return;
                            }
                    }
                    break;
                case "L->fracWL":  // Convert a length to fraction of Wavelenth, given the frequency, velocity factor and line length Value X.
                    if (Verify_MedPrms("frequency", 0) < 0)
                    {
                        MessageBox.Show("Medium Parameters fields must be set to compute fracWL->L\n");
                        return;
                    }
                    else if (Verify_MedPrms("velocity", 0) < 0)
                    {
                        MessageBox.Show("Medium Parameters fields must be set to compute fracWL->L\n");
                        return;
                    }
                    else if (MedPrms_WaveLng_txtbox.Text == "")
                    {
                        MessageBox.Show("The WL field in the Medium Parameters panel appears to be empty\n");
                        return;
                    }
                    else if (Calc_YReal_txt.Text == "")
                    {
                        MessageBox.Show("Length field is empty\n");
                        return;
                    }
                    try { calc_cb = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Invalid Length entered\n"); return; }
                    // The length is changed to the wavelength's units before dividing. For
                    // example, 3 ft against a 1 M wavelength gives 3 × 0.3048 = 0.914.
                    switch (Calc_Units_combo.Text)
                    {
                        case "M":
                            switch (MedPrms_WaveLngUnits_txtbox.Text)
                            {
                                case "M":
                                    calc_r = calc_cb / Defs.MedPrms_WaveLng_Value;
                                    break;
                                case "ft":
                                    calc_r = calc_cb / calc_feetperM / Defs.MedPrms_WaveLng_Value;
                                    break;
                                default:
                                    {
                                        MessageBox.Show("There is a problem with the Wavelength units in the Medium Parameters panel\n");
                                        return;
                                    }
                            }
                            break;
                        case "ft":
                            switch (MedPrms_WaveLngUnits_txtbox.Text)
                            {
                                case "M":
                                    calc_r = calc_cb * calc_feetperM / Defs.MedPrms_WaveLng_Value;
                                    break;
                                case "ft":
                                    calc_r = calc_cb / Defs.MedPrms_WaveLng_Value;
                                    break;
                                default:
                                    {
                                        MessageBox.Show("There is a problem with the Wavelength units in the Medium Parameters panel\n");
                                        return;
                                    }
                            }
                            break;
                        default:
                            {
                                MessageBox.Show("There is a problem with the Wavelength units in the Medium Parameters panel\n");
                                return;
                            }
                    }
                    Calc_AnsReal_txt.Text = string.Format("{0:F3}", calc_r);
                    break;
                case "fracWL->ang":  // convert a fraction of WL to an angle in deg.
                    try { calc_r = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Invalid frac of WL entered\n"); return; }
                    // The fraction is folded into one half-wavelength turn of the chart.
                    // IEEERemainder can return a negative value, and the next line brings that
                    // back into range.
                    if (calc_r > .5) calc_r = Math.IEEERemainder(calc_r, 0.5);
                    if (calc_r < 0.0) calc_r = .5 + (calc_r);

                    switch (Calc_Units_combo.Text)
                    {
                        case "To Gen":
                            // Toward the generator the angle falls from +180 by 720 degrees per
                            // WL, so 0.25 gives 0.
                            if (calc_r >= 0.0 && calc_r <= .25) Calc_RPolarResult = (-720.0 * calc_r) + 180.0;
                            if (calc_r > .25 && calc_r <= .5) Calc_RPolarResult = (-720.0 * calc_r) + 180.0;
                            Calc_AnsReal_txt.Text = string.Format("{0:F2}", Calc_RPolarResult);
                            break;
                        case "To Load":
                            // Toward the load the angle rises from -180, so 0.25 gives 0.
                            Calc_RPolarResult = (720.0 * calc_r) - 180.0;
                            Calc_AnsReal_txt.Text = string.Format("{0:F2}", Calc_RPolarResult);
                            break;
                        default:
                            {
                                MessageBox.Show("There is a problem with the fracWL units\n");
                                return;
                            }
                    }
                    //Now have the angle: plot a line to the angle on the Smithchart
                    if (Replotdata.WLang >= WLangData.Count)
                    {
                        Replotdata.WLang = 0;
                        ClearReplotData("WLang", 1);
                        ClearPlot();
                        ichg1 = 1;  //trigger a new replot
                    }

                    newplot3.Radial_g_Ang(Calc_RPolarResult, System.Drawing.Color.Gray, 4, newcirc3);
                    Replotdata.WLang++;
                    iwlang = Replotdata.WLang - 1;
                    WLangData[iwlang].angle = Calc_RPolarResult;
                    WLangData[iwlang].line_color = System.Drawing.Color.Gray;
                    WLangData[iwlang].line_type = 4;
                    Replotdata.datatype[Replotdata.inext] = "WLang";
                    Replotdata.iZYn[Replotdata.inext] = Replotdata.WLang;
                    Replotdata.inext++;
                    if (ichg1 == 1) Replot(newcirc3);
                    break;
                case "ang->fracWL":  // convert an angle in deg. to fraction of WL around the S.chart
                    try { Calc_RPolarResult = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Invalid Angle entered\n"); return; }

                    // The sign is saved and the angle is made positive. A negative angle is then
                    // mapped to 360 minus its size, so -90 becomes 270.
                    if (Calc_RPolarResult < 0.0) calc_r = -1.0; else calc_r = 1.0;  //check for neg angles
                    // IEEERemainder rounds to the nearest multiple, so 300+ degree inputs can come
                    // back negative. For example, 540 gives -180.
                    if (Calc_RPolarResult > 360.0) Calc_RPolarResult = Math.IEEERemainder(Calc_RPolarResult, 360.0);
                    Calc_RPolarResult = calc_r * Calc_RPolarResult;
                    if (calc_r < 0) Calc_RPolarResult = 360.0 - Calc_RPolarResult;
                    switch (Calc_WLdir_combo.Text)
                    {
                        case "To Gen":  // Now have the degrees to 360 degs
                            // Toward the generator, 180 degrees is 0 WL and 0 degrees is 0.25 WL.
                            // Angles above 180 are measured from 540, so 270 gives 0.375.
                            if (Calc_RPolarResult <= 180.0)
                            {
                                calc_Ar = (180.0 - Calc_RPolarResult) / 720.0;
                            }
                            else
                            {
                                calc_Ar = (540.0 - Calc_RPolarResult) / 720.0;
                            }
                            Calc_AnsReal_txt.Text = string.Format("{0:F3}", calc_Ar);
                            break;
                        case "To Load":  // Now have the degrees to 360 degs
                            // Toward the load, -180 is the start. For example, 0 degrees gives
                            // 0.25 and 270 gives 0.125.
                            if (Calc_RPolarResult <= 180.0)
                            {
                                calc_Ar = (Calc_RPolarResult + 180.0) / 720.0;
                            }
                            else
                            {
                                calc_Ar = (Calc_RPolarResult - 180.0) / 720.0;
                            }
                            Calc_AnsReal_txt.Text = string.Format("{0:F3}", calc_Ar);
                            break;
                        default:
                            {
                                MessageBox.Show("There is a problem with the fracWL direction\n");
                                return;
                            }
                    }
                    //Now have the angle: plot a line to the angle on the Smithchart
                    if (Replotdata.WLang >= WLangData.Count)
                    {
                        Replotdata.WLang = 0;
                        ClearReplotData("WLang", 1);
                        ClearPlot();
                        ichg1 = 1;  //trigger a new replot
                    }
                    newplot3.Radial_g_Ang(Calc_RPolarResult, System.Drawing.Color.Gray, 4, newcirc3);
                    Replotdata.WLang++;
                    iwlang = Replotdata.WLang - 1;
                    WLangData[iwlang].angle = Calc_RPolarResult;
                    WLangData[iwlang].line_color = System.Drawing.Color.Gray;
                    WLangData[iwlang].line_type = 4;
                    Replotdata.datatype[Replotdata.inext] = "WLang";
                    Replotdata.iZYn[Replotdata.inext] = Replotdata.WLang;
                    Replotdata.inext++;
                    if (ichg1 == 1) Replot(newcirc3);
                    break;
                case "VSWR->imp":  // using VSWR and angle, convert to R, X polar coords for gamma
                    try { calc_Xr = double.Parse(Calc_XReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("VSWR value is invalid\n"); return; }
                    try { calc_Yr = double.Parse(Calc_YReal_txt.Text); }
                    catch (FormatException iserr) { MessageBox.Show("Angle value is invalid\n"); return; }
                    Defs.Calc_VSWR_Value = calc_Xr;
                    Defs.Calc_VSWRang_Value = calc_Yr;
                    // |Gamma| = (VSWR-1)/(VSWR+1). For example, VSWR 3 gives 0.5. Abs keeps the
                    // value positive when VSWR is below 1.
                    Calc_VSWRMag = (calc_Xr - 1.0) / (calc_Xr + 1.0);  //this is the magnitude of Gamma when its polar coords
                                                                       //   are magnitude, angle in radians
                    Calc_VSWRMag = Math.Abs(Calc_VSWRMag);

                    //placeholders:
                    Calc_RPolarResult = Double.NaN;
                    Calc_XPolarResult = Double.NaN;

                    switch (Calc_Units_combo.Text)
                    {
                        case "deg":
                            // Gamma = |Gamma|·e^(jθ), split into u,v parts. For example, |Gamma|
                            // 0.5 at 90 degrees gives u=0 and v=0.5, which UV2rx turns into
                            // normalized R and X.
                            Calc_VSWRResult = (Math.PI / 180.0) * calc_Yr;  //angle now in radians

                            //Have the Gamma (U,V) complex values from the polar form
                            VSWRUS1 = Convert.ToSingle(Calc_VSWRMag * (Math.Cos(Calc_VSWRResult)));
                            VSWRVS1 = Convert.ToSingle(Calc_VSWRMag * (Math.Sin(Calc_VSWRResult)));

                            //Now generate R and X from Gamma (or U and V)
                            float[] rxvals = Funcs.UV2rx(VSWRUS1, VSWRVS1);
                            Calc_RPolarResult = rxvals[0];  //Just takes over the exisitng readback fields
                            Calc_XPolarResult = rxvals[1];

                            break;
                        case "WL":
                            // The angle is a position in fractions of a wavelength: to degrees as
                            // in fracWL->ang "To Gen" (180 - 720 x fraction), then as "deg".
                            calc_Yr = 180.0 - 720.0 * calc_Yr;
                            goto case "deg";
                        default:
                            {
                                MessageBox.Show("Angle units are not specified");
                                return;
                            }
                    }
                    //Have the R and X vals for impedance at the new start point where the angles are preserved and the
                    //   magnitudes are now commensurate with those values marked off on the Real axis or Imaginary axis
                    //    on the S-chart.
                    Calc_AnsReal_txt.Text = string.Format("{0:F2}", Calc_RPolarResult);
                    Calc_AnsImag_txt.Text = string.Format("{0:F2}", Calc_XPolarResult);
                    break;
            }
            //Store the results in the destination location.
            if ((Calc_Op_combo.Text == "X+Y") || ((Calc_Op_combo.Text == "1/Src2") && (ilconv == 1))
                || (Calc_Op_combo.Text == "VSWR->imp"))
            {
                if (icontinue == 1)
                {
                    // Dest indexes 0 to 3 map to the four R,G / X,B text box rows. Any other index
                    // copies nothing.
                    if (Calc_Dest == 0)
                    {
                        RG1_txtbx.Text = Calc_AnsReal_txt.Text;
                        XB1_txtbx.Text = Calc_AnsImag_txt.Text;
                        return;
                    }
                    if (Calc_Dest == 1)
                    {
                        RG2_txtbx.Text = Calc_AnsReal_txt.Text;
                        XB2_txtbx.Text = Calc_AnsImag_txt.Text;
                        return;
                    }
                    if (Calc_Dest == 2)
                    {
                        RG3_txtbx.Text = Calc_AnsReal_txt.Text;
                        XB3_txtbx.Text = Calc_AnsImag_txt.Text;
                        return;
                    }
                    if (Calc_Dest == 3)
                    {
                        RG4_txtbx.Text = Calc_AnsReal_txt.Text;
                        XB4_txtbx.Text = Calc_AnsImag_txt.Text;
                        return;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Updates the calculator labels for the newly chosen Src1 entry.
        /// </summary>
        private void Calc_Src1_indxchange(object sender, EventArgs e)
        {
            //Check to set r1g1 labels.
            CheckForCalcSrcIndexChange(Calc_Src1_combo.Text);

        }

        private void Calc_Src2_indxchange(object sender, EventArgs e)
        {
            CheckForCalcSrcIndexChange(Calc_Src2_combo.Text);
        }
    }
}
