using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace SmithChartAid
{
    /* =================================================================================================
        SmithChartAid.Form1 (i.e., Form1.cs)

      FORM1 GLOBAL SUBROUTINES ------------------------------------------------------------

         CalcPanelConfig()           Set up the Calc panel

         CalcUnitsComboItems()       Set Calc panel Units combo items

         RotMethPanelConfig()        Set up the Rotation Methods panel

         CheckReplotData()           Determine if the Replotdata array is full

         GetAllZYnFields()           Get the entered Z,Y<n> fields

         ZYText2Num()                Convert the enter Z,Y<n> text fields into numbers

         GetZY()                     Get the saved Z,Y<n> values

         Verify_MedPrms()            Verify Medium parameters

         ClearReplotData()           Re-configure plot data after certain user operation

         Replot()                    Replot the required previously plot items
      -----------------------------------------------------------------------------------------
    ============================================================================================ */

    public partial class Form1 : Form
    {
        /* *********************** CalcPanelConfig ************************************************
         * 
         * Make the necessary changes to the Calc panel for the operation being calculated and
         *   plotted.
         * 
         * User=>System   title_str        Title string
         *                isrc             0 = no Sources; 1 = X Source; 2 = X and Y Sources
         *                idest            0 = no Destination, 1 = Destination
         *                xfield           0 = no X field, 1 = X Real only, 2 = X Real-Imaginary
         *                yfield           0 = no Y field, 1 = Y Real only, 2 = Y Real-Imaginary
         *                ansimagfield     0 = show Imaginary, 1 = don't show imaginary answer 
         *                                     (e.g. VSWR)
         *                wldir            0 = don't show Wl direction combo box, 
         *                                     1 = do show direction combo box
         *                plotvswr         0 = don't show Plot VSWR button, else show it
         *                ylbl_str         Y-value label string
         *                yjlbl_str        Y-Imaginary value label string
         *                xlbl_str         X-value label string
         *                unitslbl_str     Units label string
         *                ansleftlbl_str   Answer left label string
         *                ansrightlbl_str  Answer right label string
         *                ansimaglbl_str      Answer Imaginary label string
         *  
         * ***************************************************************************************/
        public void CalcPanelConfig(string title_str, int isrc, int idest,
                                    int xfield, int yfield, int ansimagfield, int wldir,
                                    int plotvswr,
                                    string ylbl_str, string yjlbl_str, string xlbl_str,
                                    string unitslbl_str,
                                    string ansleftlbl_str, string ansrightlbl_str,
                                    string ansimaglbl_str)
        {
            // Control visibility is driven only by the flag arguments. Labels are set only where a
            // field is shown, except the Y label and the answer-imaginary label, which are always
            // assigned.
            this.Calc_lbl.Text = title_str;

            if (plotvswr == 0)
            {
                this.Calc_PlotVSWR_btn.Visible = false;
            }
            else
            {
                this.Calc_PlotVSWR_btn.Visible = true;
            }

            if (wldir == 0)
            { this.Calc_WLdir_combo.Visible = false; }
            else
            { this.Calc_WLdir_combo.Visible = true; }

            // An isrc outside 0..2 returns immediately. Destination, fields, labels and the text
            // clearing below are then left as they were.
            switch (isrc)
            {
                case 0:
                    this.Calc_Src1_combo.Visible = false;
                    this.Calc_Src2_combo.Visible = false;
                    this.CalcSource1_lbl.Visible = false;
                    this.CalcSource2_lbl.Visible = false;
                    break;
                // With one source, only the second source combo is shown.
                case 1:
                    this.Calc_Src1_combo.Visible = false;
                    this.CalcSource1_lbl.Visible = false;
                    this.Calc_Src2_combo.Visible = true;
                    this.CalcSource2_lbl.Visible = true;
                    break;
                case 2:
                    this.Calc_Src1_combo.Visible = true;
                    this.Calc_Src2_combo.Visible = true;
                    this.CalcSource1_lbl.Visible = true;
                    this.CalcSource2_lbl.Visible = true;
                    break;
                default:
                    return;
            }   // end of switch( isrc )

            // An idest outside 0..1 also returns early, after the source controls have already
            // changed.
            switch (idest)
            {
                case 0:
                    this.Calc_Dest_combo.Visible = false;
                    this.CalcDest_lbl.Visible = false;
                    break;
                case 1:
                    this.Calc_Dest_combo.Visible = true;
                    this.CalcDest_lbl.Visible = true;
                    break;
                default:
                    return;
            }   // end of switch( idest )

            // An xfield value outside 0..2 leaves the X controls in their previous state.
            switch (xfield)
            {
                case 0:
                    this.Calc_XReal_txt.Visible = false;
                    this.Calc_XImag_txt.Visible = false;
                    this.Calc_XJ_lbl.Visible = false;
                    this.CalcX_lbl.Visible = false;
                    break;
                case 1:
                    this.Calc_XReal_txt.Visible = true;
                    this.Calc_XReal_txt.Enabled = true;
                    this.Calc_XImag_txt.Visible = false;
                    this.Calc_XJ_lbl.Visible = false;
                    this.CalcX_lbl.Visible = true;
                    this.CalcX_lbl.Text = xlbl_str;
                    break;
                case 2:
                    this.Calc_XReal_txt.Visible = true;
                    this.Calc_XReal_txt.Enabled = true;
                    this.Calc_XImag_txt.Visible = true;
                    this.Calc_XImag_txt.Enabled = true;
                    this.Calc_XJ_lbl.Visible = true;
                    this.CalcX_lbl.Visible = true;
                    this.CalcX_lbl.Text = xlbl_str;
                    break;
            }   // end of switch( xfield )

            switch (yfield)
            {
                // -1 hides the X entry as well. The fixed +j or -j value is shown only through the
                // Y-imaginary label text.
                case -1:    // special case:  Y has a single, fixed +j or -j value
                    this.Calc_XReal_txt.Visible = false;
                    this.Calc_XReal_txt.Enabled = false;
                    this.Calc_XImag_txt.Visible = false;
                    this.Calc_XJ_lbl.Visible = false;
                    this.CalcX_lbl.Visible = false;
                    this.Calc_XJ_lbl.Visible = false;
                    this.Calc_YImag_txt.Visible = false;
                    this.Calc_YJ_lbl.Visible = true;
                    this.Calc_YJ_lbl.Text = yjlbl_str;
                    break;
                case 0:     // no Y-value entry
                    this.Calc_YReal_txt.Visible = false;
                    this.Calc_YImag_txt.Visible = false;
                    this.Calc_YJ_lbl.Visible = false;
                    this.CalcY_lbl.Visible = false;
                    break;
                case 1:     // Y-real value only entry
                    this.Calc_YReal_txt.Visible = true;
                    this.Calc_YReal_txt.Enabled = true;
                    this.Calc_YImag_txt.Visible = false;
                    this.Calc_YJ_lbl.Visible = false;
                    this.CalcY_lbl.Visible = true;
                    break;
                case 2:     // Y-real and Imaginary value entry
                    this.Calc_YReal_txt.Visible = true;
                    this.Calc_YReal_txt.Enabled = true;
                    this.Calc_YImag_txt.Visible = true;
                    this.Calc_YImag_txt.Enabled = true;
                    this.Calc_YJ_lbl.Visible = true;
                    this.Calc_YJ_lbl.Text = yjlbl_str;
                    this.CalcY_lbl.Visible = true;
                    break;
            }   // end of switch( yfield )

            this.CalcY_lbl.Text = ylbl_str;

            // An empty units label hides both the label and the combo, so callers pass "" for
            // operations without units.
            if (unitslbl_str == "")
            {
                this.Calc_Units_lbl.Visible = false;
                this.Calc_Units_combo.Visible = false;
            }
            else
            {
                this.Calc_Units_lbl.Text = unitslbl_str;
                this.Calc_Units_lbl.Visible = true;
                this.Calc_Units_combo.Visible = true;
            }

            if (ansleftlbl_str == "")
            { this.Calc_Ansleft_lbl.Visible = false; }
            else
            {
                this.Calc_Ansleft_lbl.Text = ansleftlbl_str;
                this.Calc_Ansleft_lbl.Visible = true;
            }

            if (ansrightlbl_str == "")
            { this.Calc_Ansright_lbl.Visible = false; }
            else
            {
                this.Calc_Ansright_lbl.Text = ansrightlbl_str;
                this.Calc_Ansright_lbl.Visible = true;
            }

            // Any nonzero value shows the imaginary answer box.
            if (ansimagfield == 0)
            { this.Calc_AnsImag_txt.Visible = false; }
            else
            {
                this.Calc_AnsImag_txt.Visible = true;
            }

            this.Calc_EqJ_lbl.Text = ansimaglbl_str;

            // make certain all the text entry fields in the Calc panel are blank before we start...
            this.Calc_XReal_txt.Text = "";
            // Clears every entry and answer box, so values from the previous operation cannot be
            // read as input for the new one.
            this.Calc_XImag_txt.Text = "";
            this.Calc_YReal_txt.Text = "";
            this.Calc_YImag_txt.Text = "";
            this.Calc_AnsReal_txt.Text = "";
            this.Calc_AnsImag_txt.Text = "";

            return;

        }  // end of CalcPanelConfig(

        /* *********************** RotMethPanelConfig *********************************************
         * 
         * Make the necessary changes to the Rotation Methods panel for the Rot Type selected.
         * 
         * User=>System   izy              0 = no Z,Y field, else Z,Y field (highest subscript)
         *                iroots           0 = no Possible Roots fields, 1 = Possible Roots fields
         *                iselect          0 = no Select Root buttons, 1 = Select Root buttons
         *                                     (not enabled until the roots are 'Enter'ed)
         *                irotval          0 = no Rot Units, Direction, Rot Val fields, 1 = fields
         *                itorgn           0 = no To R,G<n+1> button, 1 = To R,G<n+1> button
         *                zytitle1_str     Z,Y title line 1 string
         *                zytitle2_str     Z,Y title line 2 string
         *                seltitle1_str    Select Root title line 1 string
         *                seltitle2_str    Select Root title line 2 string
         *                rotbyval0_str    Rotate by value title line 0 string
         *                rotbyval1_str    Rotate by value title line 1 string
         *                rotbyval2_str    Rotate by value title line 2 string
         *                wldefine_str     WL definition string
         *  
         * ***************************************************************************************/
        public void RotMethPanelConfig(int izy, int iroots, int iselect, int irotval, int itorgn,
                                       string zytitle1_str, string zytitle2_str,
                                       string seltitle1_str, string seltitle2_str,
                                       string rotbyval0_str, string rotbyval1_str,
                                       string rotbyval2_str, string wldefine_str)
        {
            if (izy == 0)
            {
                this.RotMeth_ZY_combo.Visible = false;
                this.RotMeth_ZY_lbl.Visible = false;
            }
            else
            {
                this.RotMeth_ZY_combo.Visible = true;
                this.RotMeth_ZY_lbl.Visible = true;
            }

            switch (iroots)
            {
                case 0:
                    this.RotMeth_RealRoot1_txtbx.Visible = false;
                    this.RotMeth_ImagRoot1_txtbx.Visible = false;
                    this.RotMeth_RealRoot2_txtbx.Visible = false;
                    this.RotMeth_ImagRoot2_txtbx.Visible = false;
                    this.RotMeth_Root1_j_lbl.Visible = false;
                    this.RotMeth_Root2_j_lbl.Visible = false;
                    this.RotMeth_rootarrow_lbl.Visible = false;
                    this.RotMeth_RootTitle_lbl.Visible = false;
                    break;
                case 1:
                    this.RotMeth_RealRoot1_txtbx.Visible = true;
                    this.RotMeth_ImagRoot1_txtbx.Visible = true;
                    this.RotMeth_RealRoot2_txtbx.Visible = true;
                    this.RotMeth_ImagRoot2_txtbx.Visible = true;
                    this.RotMeth_Root1_j_lbl.Visible = true;
                    this.RotMeth_Root2_j_lbl.Visible = true;
                    this.RotMeth_rootarrow_lbl.Visible = true;
                    this.RotMeth_RootTitle_lbl.Visible = true;
                    break;
            }   // end of switch( iroots )

            // The Select Root buttons wait for this Rot Type's 'Enter' to compute its roots, so a
            // Select never acts on roots left from another Rot Type.
            this.RotMeth_SelectRoot1_btn.Enabled = false;
            this.RotMeth_SelectRoot2_btn.Enabled = false;
            switch (iselect)
            {
                case 0:
                    this.RotMeth_SelectRoot1_btn.Visible = false;
                    this.RotMeth_SelectRoot2_btn.Visible = false;
                    break;
                case 1:
                    this.RotMeth_SelectRoot1_btn.Visible = true;
                    this.RotMeth_SelectRoot2_btn.Visible = true;
                    break;
            }   // end of switch( iselect )

            switch (irotval)
            {
                case 0:
                    this.RotMeth_RotUnits_combo.Visible = false;
                    this.RotMeth_RotUnits_lbl.Visible = false;
                    this.RotMeth_Dir_combo.Visible = false;
                    this.RotMeth_Dir_lbl.Visible = false;
                    this.RotMeth_RotVal_txtbx.Visible = false;
                    this.RotMeth_RotVal_lbl.Visible = false;
                    break;
                case 1:
                    this.RotMeth_RotUnits_combo.Visible = true;
                    this.RotMeth_RotUnits_lbl.Visible = true;
                    this.RotMeth_Dir_combo.Visible = true;
                    this.RotMeth_Dir_lbl.Visible = true;
                    this.RotMeth_RotVal_txtbx.Visible = true;
                    this.RotMeth_RotVal_lbl.Visible = true;
                    break;
            }   // end of switch( irotval )

            if (itorgn == 0)
            { this.RotMeth_ToRGn_btn.Visible = false; }
            else
            { this.RotMeth_ToRGn_btn.Visible = true; }

            this.RotMeth_ZY_Titlel1_lbl.Text = zytitle1_str;
            this.RotMeth_ZY_Titlel2_lbl.Text = zytitle2_str;
            this.RotMeth_Select_Title1_lbl.Text = seltitle1_str;
            this.RotMeth_Select_Title2_lbl.Text = seltitle2_str;
            this.RotMeth_RotbyVal_Title0_lbl.Text = rotbyval0_str;
            this.RotMeth_RotbyVal_Title1_lbl.Text = rotbyval1_str;
            this.RotMeth_RotbyVal_Title2_lbl.Text = rotbyval2_str;
            this.RotMet_WLdefine_lbl.Text = wldefine_str;

            return;

        }  // end of RotMethPanelConfig(

        /* ******************** CalcUnitsComboItems **********************************************
         * 
         * This routine assigns items for the "Units" combo box in the Calc panel
         * 
         * Depending on the operation, there are different items to display in the combobox.  
         *  
       ****************************************************************************************/
        public void CalcUnitsComboItems(string[] items)
        {
            int i, ncnt, nitems, iremove;

            // Reuses existing combo entries instead of clearing the list, overwriting them in
            // place and adding or removing only the difference.
            nitems = items.Length;

            //  If the current combobox items length > number of items, shorted it...
            ncnt = this.Calc_Units_combo.Items.Count;
            if (ncnt > nitems)
            {
                int n = ncnt - nitems;
                // Removes from the end backward, so the indexes still to be removed stay valid.
                // Example: 5 existing entries and 3 new items removes index 4, then index 3.
                for (i = 0; i < n; i++)
                {
                    iremove = ncnt - 1 - i;
                    this.Calc_Units_combo.Items.RemoveAt(iremove);
                }
                ncnt = nitems;
            }

            // fill up the Calc panel's units combo box with the items in order until all items are added
            if (ncnt < nitems)
            {
                // Overwrites the first ncnt entries, then appends the rest in order. Example: 2
                // existing entries and 4 items replaces 0..1 and adds 2..3.
                for (i = 0; i < nitems; i++)
                {
                    if (i < ncnt)
                    { this.Calc_Units_combo.Items[i] = items[i]; }
                    else
                    { this.Calc_Units_combo.Items.Add(items[i]); }
                }
            }
            else if (ncnt == nitems)
            {
                for (i = 0; i < ncnt; i++)
                {
                    this.Calc_Units_combo.Items[i] = items[i];
                }
            }

            return;

        }   // end of CalcUnitsComboItems

        /* *********************** CheckReplotData ******************************************** 
         * 
         * In order to be able to Undo an operation or Reset everything, each plot operation is
         *   logged in the Replotdata array (its operation type and the index of its
         *   type-specific data), so that the remaining operations can be re-plotted.
         *
         * This routine checks whether the Replotdata array still has room for another
         *   operation.
         *     
         * INPUT:       datatype           The operation type about to be logged
         * 
         * RETURNS:     0 if there is room;  -1 (after informing the user) if the plot 
         *              database is full
         *                 
         * ************************************************************************************/
        public int CheckReplotData(string datatype)
        {
            int i;

            string z;

            string[] stringData = new string[6];

            stringData[0] = " Plot database is full.\n";
            stringData[1] = " Unable to execute:\n ";
            stringData[2] = " " + datatype + "\n";
            stringData[3] = " operation\n\n";
            stringData[4] = "Use either Display Reset->Undo or ->All\n";
            stringData[5] = " to free space in the plot database\n"; 
            
            z = "";

            // Refuses once inext reaches the last index of iZYn, so one slot always stays unused.
            // With a length of 50, at most 49 operations can be logged before the user must Undo
            // or Reset.
            if (Replotdata.inext >= (Replotdata.iZYn.Length - 1))
            {
                for (i = 0; i < stringData.Length; i++)
                {
                    z += stringData[i];
                }
                MessageBox.Show(z);
                return (-1);
            }

            return (0);

        }   // end of CheckReplotData

        /* ******************** GetAllZYnFields() ******************************************
         * 
         * Read-in and save the Z,Y<n> field values, if any.
         * 
         * *********************************************************************************/
        public void GetAllZYnFields()
        {
            int isub;

            // Retrieve current saved values of Z,Yn if there are any
            double[] rgxb = new double[2];
            string RGtxt = "";
            string XBtxt = "";
            // Reads the four RG/XB text box pairs. Invoke reads the control text on the form's own
            // thread.
            for (isub = 1; isub <= 4; isub++)
            {
                switch (isub)
                {
                    case 1:
                        this.Invoke(new Action(() => { RGtxt = this.RG1_txtbx.Text; }));
                        this.Invoke(new Action(() => { XBtxt = this.XB1_txtbx.Text; }));
                        break;
                    case 2:
                        this.Invoke(new Action(() => { RGtxt = this.RG2_txtbx.Text; }));
                        this.Invoke(new Action(() => { XBtxt = this.XB2_txtbx.Text; }));
                        break;
                    case 3:
                        this.Invoke(new Action(() => { RGtxt = this.RG3_txtbx.Text; }));
                        this.Invoke(new Action(() => { XBtxt = this.XB3_txtbx.Text; }));
                        break;
                    case 4:
                        this.Invoke(new Action(() => { RGtxt = this.RG4_txtbx.Text; }));
                        this.Invoke(new Action(() => { XBtxt = this.XB4_txtbx.Text; }));
                        break;
                }   // end of switch( isub )
                // enterflg 0 parses without messages or plotting. Only ZYnFieldData is refreshed,
                // and rgxb is then reloaded from that store.
                rgxb = ZYText2Num(RGtxt, XBtxt, isub, 0);
                rgxb[0] = ZYnFieldData[isub - 1].rval; 
                rgxb[1] = ZYnFieldData[isub - 1].ival;

            }   // end of for( ; isub<4; isub++ )

        }   // end of GetAllZYnFields

        /* ********************** ZYText2Num ********************************************
         * 
         * Convert the Z,Y text to numbers
         * 
         *********************************************************************************/
        public double[] ZYText2Num(string RGstr, string XBstr, int isubscrpt, int enterflg)
        {
            int prgnum;

            double[] rxVal = new double[2];

            rxVal[0] = double.NaN;
            rxVal[1] = double.NaN;

            double rgval, xbval;

            rgval = double.NaN;
            xbval = double.NaN;

            string isrstring;
            string typ1char;

            isrstring = String.Format("{0:F0}", isubscrpt);
            typ1char = ".";

            // enterflg 1 is the user pressing Enter. It shows messages, stops at the first error,
            // stores Defs, plots and logs. Any other value converts silently, keeps NaN for empty
            // or unparsable text, and only refreshes ZYnFieldData.
            if (RGstr == "")
            {
                if (enterflg == 1)
                {
                    MessageBox.Show("No R,G" + isrstring + " value entered\n");
                    return rxVal;
                }
            }
            else
            {
                try
                {
                    // double.Parse uses the current culture. Only FormatException is caught here.
                    rgval = double.Parse(RGstr);
                }
                catch (FormatException)
                {
                    if (enterflg == 1)
                    {
                        MessageBox.Show("R,G" + isrstring + " value entered is invalid\n");
                        return rxVal;
                    }
                    else
                    {
                        rgval = double.NaN;
                    }
                }
            }

            // Negative R,G is rejected only on Enter. A NaN value compares false here, so NaN
            // never triggers this message.
            if ((rgval < 0) && (enterflg == 1))
            {
                MessageBox.Show("R,G values < 0 are invalid\n");
                return rxVal;
            }

            if (XBstr == "")
            {
                if (enterflg == 1)
                {
                    MessageBox.Show("No X,B" + isrstring + " value entered\n");
                    return rxVal;
                }

            }
            else
            {
                try
                {
                    xbval = double.Parse(XBstr);
                }
                catch (FormatException)
                {
                    if (enterflg == 1)
                    {
                        MessageBox.Show("X,B" + isrstring + " value entered is invalid\n");
                        return rxVal;
                    }
                    else
                    {
                        xbval = double.NaN;
                    }
                }
            }

            rxVal[0] = rgval;
            rxVal[1] = xbval;

            prgnum = 0;

            switch (isubscrpt)
            {
                case (1):
                    // The combo reading "G<n>" marks the entry as an admittance. The marker
                    // becomes "x" instead of "." and the saved type becomes "admittance".
                    if (RG1_combo.Text == "G1")
                    { typ1char = "x";}
                    if (enterflg == 1)
                    {
                        // Invoke runs the assignment on the thread that owns the form, so the
                        // saved Defs values are written there even when this method is called from
                        // another thread.
                        this.Invoke(new Action(() => { Defs.RG1_Value = rgval; }));
                        this.Invoke(new Action(() => { Defs.XB1_Value = xbval; }));
                    }
                    break;
                case (2):
                    if (RG2_combo.Text == "G2")
                    {typ1char = "x";}
                     if (enterflg == 1)
                     {
                        this.Invoke(new Action(() => { Defs.RG2_Value = rgval; }));
                        this.Invoke(new Action(() => { Defs.XB2_Value = xbval; }));
                    }
                    break;
                case (3):
                    if (RG3_combo.Text == "G3")
                    {typ1char = "x";}
                    if (enterflg == 1)
                    {
                        this.Invoke(new Action(() => { Defs.RG3_Value = rgval; }));
                        this.Invoke(new Action(() => { Defs.XB3_Value = xbval; }));
                    }
                    break;
                case (4):
                    if (RG4_combo.Text == "G4")
                    {typ1char = "x";}
                    if (enterflg == 1)
                    {
                        this.Invoke(new Action(() => { Defs.RG4_Value = rgval; }));
                        this.Invoke(new Action(() => { Defs.XB4_Value = xbval; }));
                    }
                    break;
                default:
                    break;

            }   // end of switch( isub )

            if (enterflg == 1)
            {
                // Drawing goes straight onto the form's surface through a Graphics from
                // CreateGraphics.
                Graphics graph = this.CreateGraphics();
                Smithplot graphtype = new Smithplot();

                // Order matters here. Any earlier ZYnEnter entry for this subscript is removed
                // first, so the log holds at most one entry per Z,Y<n>. If one was removed, the
                // chart is wiped so the old point disappears.
                prgnum = ClearReplotData("ZYnEnter", isubscrpt);
                if (prgnum == 1)
                { ClearPlot(); }

                // Draws the new point right away. When the chart was wiped, Replot below also
                // draws it again from the log with the other surviving operations.
                graphtype.Point(rgval, xbval, Defs.IZclr[isubscrpt - 1], 0, graph, typ1char);

                ZYnPtData[isubscrpt - 1].rval = rgval;
                ZYnPtData[isubscrpt - 1].ival = xbval;
                ZYnPtData[isubscrpt - 1].point_color = Defs.IZclr[isubscrpt - 1];
                ZYnPtData[isubscrpt - 1].point_type = 0;
                ZYnPtData[isubscrpt - 1].marker_type = typ1char;

                // Appends at inext. The entry stores only the subscript; the point data lives in
                // ZYnPtData[isubscrpt - 1].
                Replotdata.datatype[Replotdata.inext] = "ZYnEnter";
                Replotdata.iZYn[Replotdata.inext] = isubscrpt;

                Replotdata.inext++;
                // Replot runs only after the new entry is logged, so the redrawn chart includes
                // this point along with all remaining earlier operations.
                if (prgnum == 1)
                    Replot(graph);
                graph.Dispose();

            } // end of if( enterflg...

            // ZYnFieldData is updated in both modes. In silent mode it may end up holding NaN,
            // while Defs keeps the last value accepted on Enter.
            ZYnFieldData[isubscrpt - 1].rval = rgval;
            ZYnFieldData[isubscrpt - 1].ival = xbval;
            if (typ1char == "x")
            { ZYnFieldData[isubscrpt - 1].type = "admittance"; }
            else
            { ZYnFieldData[isubscrpt - 1].type = "impedance"; }

            // rxVal stays NaN,NaN whenever an Enter-mode check fails. Otherwise it holds the
            // parsed R,G and X,B.
            return rxVal;

        }    // end of ZYText2Num

        /* *********************** GetZY ******************************************** 
         * 
         * Retrieve Z,Y<n> operand field
         *    Returns the Z,Yn rvalue, ivalue and subscript as doubles
         * 
         * INPUT:    str_subscrpt: the Z,Y<n> subscript text (1..4); the values are taken
         *              from the saved Defs RG<n>_Value/XB<n>_Value
         * 
         * VARIABLES:    "" --> nothing was entered
         *                   
         * FLOW:    get subscript
         *          if subscript invalid (syntax or out of range), stop
         *          for each case:  get the saved rval, ival
         *          error trap:
         *              if values are NaN, flag error and return 
         *              
         * *********************************************************************************/
        public double[] GetZY(string str_subscrpt, out int ierr)
        {
            int isubscrpt;

            // Result layout: [0] R,G, [1] X,B, [2] the subscript as a double, so one array carries
            // all three.
            double[] Znval = new double[3];
            Znval[0] = double.NaN;
            Znval[1] = double.NaN;
            Znval[2] = 0;

            // ierr 0 means OK, -1 means a bad or missing subscript, and -2 means the saved values
            // are NaN because that Z,Y<n> was never entered.
            ierr = 0;

            if (str_subscrpt == "")
            {
                MessageBox.Show("Z,Y index not valid: likely not selected\n");
                ierr = -1;
                return Znval;

            }

            try
            {
                // int.Parse text errors are reported as an invalid index. Only FormatException is
                // caught.
                isubscrpt = int.Parse(str_subscrpt);
            }
            catch (FormatException)
            {
                MessageBox.Show("Z,Y index not a valid value\n");
                ierr = -1;
                return Znval;
            }

            // Only subscripts 1 through 4 exist, matching the four RG/XB field pairs.
            if ((isubscrpt < 1) || (isubscrpt > 4))
            {
                MessageBox.Show("Z,Y index out of range\n");
                ierr = -1;
                return Znval;
            }

            Znval[2] = isubscrpt;

            switch (isubscrpt)
            {
                case (1):
                    Znval[0] = Defs.RG1_Value;
                    Znval[1] = Defs.XB1_Value;
                    break;
                case (2):
                    Znval[0] = Defs.RG2_Value;
                    Znval[1] = Defs.XB2_Value;
                    break;
                case (3):
                    Znval[0] = Defs.RG3_Value;
                    Znval[1] = Defs.XB3_Value;
                    break;
                case (4):
                    Znval[0] = Defs.RG4_Value;
                    Znval[1] = Defs.XB4_Value;
                    break;
            }   // end of switch( isubscript )

            // Reads the Defs values saved on Enter, not the current text boxes. NaN in either part
            // means Enter was never accepted for that subscript.
            if (double.IsNaN(Znval[0]) || double.IsNaN(Znval[1]))
            {
                MessageBox.Show("Z,Y<n> values are NaN: Likely Z,Y point not 'Enter'ed\n");
                ierr = -2;
                return Znval;
            }

            return Znval;

        }   // end of GetZY

        /* *********************** Verify_MedPrms ************************************************* 
         * 
         * This routine verifies the "Medium Parameters" (Frequency and Medium Phase Velocity).
         * 
         * ALGORITHM -
         * First, local vars are read from text and the combination with associated "Units" combo box,
         *   and global Defs are also associated with the vars based on selected ityp:
         *     ityp                   var                          Defs
         *     ----------------------------------------------------------------------
         *      0           prmchk   "frequency"              MedPrms_Frq_UnscaledValue
         *                                                    MedPrms_FreqUnits
         *                           "velocity"               MedPrms_Vel_Value
         *                                                    MedPrms_VelUnits   
         * 
         *      1           prmchk   "frequency"          MedPrms_Frq_UnscaledValue
         *                                                MedPrms_FreqUnits
         *                                                MedPrms_Frq_ScaledValue
         *                           "velocity"           MedPrms_Vel_Value
         *                                                MedPrms_VelUnits   
         *                                                MedPrms_WaveLng_Units
         *  
         * For ITYP = 0 (initial entry of MedPrms data, all fields that are Defs must be the same 
         *    as the local fields;  otherwise, there must have been an unexplained change to them...).
         *    
         *    - Frequency:
         *       --> UnscaledFreq = UnscaledFreq_Def AND UnscaledFreqUnits = UnscaledFreqUnits_Def
         *    - Velocity:
         *       --> Velocity    = Velocity_Def  AND VelocityUnits    = VelocityUnits_Def
         *    - if all match, return 0;  otherwise, return -n ...
         *       
         * ITYP = 1 updates the Defs with the local values;  also, there must be no empty local
         *    vars
         *    
         *   - Frequency:
         *     - Local var checks:
         *       --> Frequency numeric conversion checked for error
         *       --> Frequency units check for empty
         *     - If no input errors, convert variables:
         *       ScaledFreq is the Freq value in Hz, scaled by the selected units
         *  
         *   - Velocity
         *      - Local var checks:
         *        --> Velocity numeric conversion checked for error
         *        --> Velocity units check for empty
         *      - Medium wavelength units follow the velocity units:
         *        --> if velocity is in ft/sec, Medium wavelength is in feet
         *        --> if velocity is in M/sec, Medium wavelength is in meters
         * 
       ****************************************************************************************/
        public int Verify_MedPrms(string prmchk, int ityp)
        {
            int ierr1 = 0;
            int nerrs = 0;
            int numerrmsgs = 4;

            float lmval_frq = float.NaN;      // Med: Frequency value entered in text box
            double lmval_vel = double.NaN;     // Med Phs Vel: Velocity value entered in text box

            string lmframetxt = "";
            string lmvelunits = "";

            string[] errtxt = new string[4] { "", "", "", "" }; // freq,funits,vel,velunits containers

            // Only ityp 0 (verify) and ityp 1 (accept and store) are valid. Any other value
            // returns -10 without a message.
            if ((ityp < 0) || (ityp > 1))
            {
                return -10;     // internal program error
            }

            switch (prmchk)
            {
                //...Local Med Freq 
                case "frequency":  // verify frequency is not ""
                    
                    // With ityp 0, an empty field returns -1 at once. With ityp 1, it is counted
                    // and checking continues, so all problems can be shown in one message.
                    if (MedPrms_Frq_txtbox.Text == "")
                    {
                        errtxt[0] = "No Frequency value entered\n";
                        if (ityp == 0)
                        { return -1; } // do not verify frequency or any of medium parameters...
                        else if (ityp == 1)
                        { nerrs++; }   // flag this error and keep going
                    }
                    else
                    {
                        try
                        {
                            lmval_frq = float.Parse(MedPrms_Frq_txtbox.Text);
                        }
                        catch (FormatException)
                        {
                            errtxt[0] = "Frequency entered is invalid\n";
                            nerrs++;    // flag this error and keep going
                            ierr1 = 1;
                        }
                        if (ierr1 == 0)
                            errtxt[0] = "Frequency entered = " + MedPrms_Frq_txtbox.Text + "\n";
                        // ierr1 only guards the confirmation text for this one field, so it is
                        // cleared for the velocity branch.
                        ierr1 = 0;
                    } //..end of else ...
                    // set/verify Defs
                    switch (ityp)
                    { // no changes to defs are allowed - they must be the same as the local values already...
                        case 0:  // check equality of Defs with local (non-Defs)
                            // The ityp 0 check requires the text box value to equal the stored
                            // Def. A NaN value, from an empty or unparsable entry, never equals
                            // anything and always fails.
                            if ((lmval_frq != Defs.MedPrms_Frq_UnscaledValue)
                                    || (float.IsNaN(lmval_frq)))
                            { return -2; }  // internal program error - no MedPrm changes can be made except by the user...
                            break;
                        case 1: // assign Defs (prevents user from passing Medium var changes, (e.g. see -2 err above))
                            // ityp 1 stores the parsed value, NaN included, before the units are
                            // examined.
                            Defs.MedPrms_Frq_UnscaledValue = lmval_frq;
                            break;
                    }   // end of inner switch( ityp )

                    // ...Local Medium Freq Units                    
                    errtxt[1] = "Frequency Units = " + MedPrms_FreqUnits.Text + "\n";
                    lmframetxt = MedPrms_FreqUnits.Text;
                    // set/verify Defs
                    switch (ityp)
                    { // no changes to defs are allowed - they must be the same as the local values already...
                        case 0:
                            // An empty units selection fails the ityp 0 check even if the Def is
                            // also empty.
                            if ((lmframetxt != Defs.MedPrms_FreqUnits) || (lmframetxt == ""))
                                return -3 ;  // internal program error - no MedPrm changes can be made except by the user...
                            // ityp 0 ends here after a successful check. The scaled frequency is
                            // not recomputed while verifying.
                            return 0;
                        case 1: // assign Defs (prevents user from unintentionally changing the Medium...)
                            Defs.MedPrms_FreqUnits = MedPrms_FreqUnits.Text;
                            break;
                    }   // end of inner switch( ityp )
                    // Only reached with ityp 1. The scaled value is the unscaled Def times the
                    // unit factor. Example: 2.5 with "MHz" gives 2,500,000 Hz.
                    switch (MedPrms_FreqUnits.Text)
                    {
                        // An empty units selection adds one error and leaves the scaled frequency
                        // as it was.
                        case "":
                            errtxt[1] = "Frequency Units not selected\n";
                            nerrs++;
                            break;
                        case "Hz":
                            Defs.MedPrms_Frq_ScaledValue = Defs.MedPrms_Frq_UnscaledValue;
                            break;
                        case "KHz":
                            Defs.MedPrms_Frq_ScaledValue = Defs.MedPrms_Frq_UnscaledValue*1000.0;
                            break;
                        case "MHz":
                            Defs.MedPrms_Frq_ScaledValue = Defs.MedPrms_Frq_UnscaledValue*1000000.0;
                            break;
                        case "GHz":
                            Defs.MedPrms_Frq_ScaledValue = Defs.MedPrms_Frq_UnscaledValue*1000000000.0;
                            break;
                    }
                    break;

                case "velocity":   //..Local Medium Velocity Value 
                    if (MedPrms_Vel_txtbox.Text == "")
                    {
                        errtxt[2] = "No Velocity value entered\n";
                        if (ityp == 0) return -1;  // do not verify velocity or either medium parameter...
                        else if (ityp == 1) nerrs++;   // flag this error and keep going
                    }
                    else
                    {
                        try
                        {
                            lmval_vel = double.Parse(MedPrms_Vel_txtbox.Text);
                        }
                        catch (FormatException)
                        {
                            errtxt[2] = "Velocity entered is invalid\n";
                            nerrs++;    // flag this error and keep going
                            ierr1 = 1;
                        }
                        if (ierr1 == 0)
                            errtxt[2] = "Velocity entered = " + MedPrms_Vel_txtbox.Text + "\n";
                        ierr1 = 0;
                    } //..end of else ...
                    // set/verify Defs
                    switch (ityp)
                    { // no changes to defs are allowed - they must be the same as the local values already...
                        case 0:  // check equality of Defs with local (non-Defs)
                            // Same equality rule as for frequency. The velocity is parsed as
                            // double and compared against the stored Def.
                            if ((lmval_vel != Defs.MedPrms_Vel_Value)
                                    || (double.IsNaN(lmval_vel)))
                            { return -2;  } // internal program error - no MedPrm changes can be made except by the user...
                            break;
                        case 1: // assign Defs (prevents user from passing Medium var changes, (e.g. see -2 err above))
                            Defs.MedPrms_Vel_Value = lmval_vel;
                            break;
                    }   // end of inner switch( ityp )

                    //...Local Medium Velocity Units
                    errtxt[3] = "Velocity Units=" + MedPrms_VelUnits.Text + "\n";
                    lmvelunits = MedPrms_VelUnits.Text;
                    // set/verify Defs
                    switch (ityp)
                    { // no changes to defs are allowed - they must be the same as the local values already...
                        case 0:
                            if ((lmvelunits != Defs.MedPrms_VelUnits) || (lmvelunits == ""))
                                return -3; // internal program error - no MedPrm changes can be made except by the user...
                            // ityp 0 velocity verification ends here, so the wavelength-units
                            // checks below run only for ityp 1.
                            return 0;
                        case 1: // assign Defs
                            Defs.MedPrms_VelUnits = MedPrms_VelUnits.Text;
                            break;
                    }   // end of inner switch( ityp )
                    switch (MedPrms_VelUnits.Text)
                    {
                        case "":
                            errtxt[3] = "Velocity Units not selected\n";
                            nerrs++;
                            break;
                        // The wavelength units follow the velocity units: "ft/sec" sets feet
                        // ("ft") and "M/sec" sets meters ("M").
                        case "ft/sec":
                            if(ityp == 0)
                            { 
                                if (Defs.MedPrms_WaveLng_Units != "ft")
                                    return -3; // internal program error - no MedPrm changes can be made
                            }
                            else
                                Defs.MedPrms_WaveLng_Units = "ft";
                            break;
                        case "M/sec":
                            if(ityp == 0)
                            { 
                                if (Defs.MedPrms_WaveLng_Units != "M")
                                    return -3; // internal program error - no MedPrm changes can be made
                            }
                            else
                                Defs.MedPrms_WaveLng_Units = "M";
                            break;
                    }
                    break;
                default:
                    // An unrecognised prmchk returns -1 with no message.
                    nerrs = -1;
                    break;

            } // end of switch( prmchk )

            int i;
            string s = "";

            // The message joins all four slots. Slots for the parameter not being checked stay
            // empty and add nothing.
            if (nerrs > 0)    // display parameter errors
            {
                for (i = 0; i <= numerrmsgs - 1; i++)
                {
                    s += errtxt[i];
                }
                MessageBox.Show(s);
            }

            // With ityp 1, this returns the count of input errors, where 0 means all fields were
            // accepted and stored.
            return (nerrs);
        }   // end of Verify_MedPrms
 
        /* ************************ ClearReplotData *************************** 
         * 
         * Remove a chart snippet from the replot data and clear its operation-specific data
         * 
         * INPUT:     datatype: type of snippet to remove, one of:
         *              "ZYnEnter"                  user enter Z,Y<n> data
         *              "RotZYn"                    user rotation Z,Y<n>
         *              "RotRG1Circ"                user Rot RG1 circle
         *              "RotToRG1CircEnter"         user Rot-To RG1 circle enter
         *              "RotToRG1CircSelectRoot"    user Roto-To RG1 circle select root
         *              "RotToRotRG1CircEnter"      user Rot-To-Rot RG1 circle enter
         *              "RotToRotRG1CircSelectRoot" user Rot-to-Rot RG1 circle select root
         *              "StubLng                    user stub length calculation
         *              "VSWRCirc"                  VSWR circle plot
         *              "WLang"                     user selected W/L arc
         *          id = the Replotdata/ZYnData index of the snippet to clear  
         *               If id < 0, the last snippet (any type) is removed - for an undo
         *
         * VARIABLES:   
         *          datatype    (see above) 
         *
         * FLOW:    Valid datatype operations:
         *            If datatype = "ZYnEnter" then removed user Z,Y snippet and set ZYnData to zero
         *            If datatype = "RotZYn" then remove Rotate Z,Y
         *            If datatype = "RotRG1Circ then remove Rotate RG1 Circle
         *            If datatype = "RotToRG1CircEnter" then remove Rotate To RG1 Circle enteries
         *            If datatype = "RotToRG1CircSelectRoot" then remove Rotate To RG1 Circle user
         *               selected root
         *            If datatype = "RotToRotRG1CircEnter" then remove Rotate To Rotated RG1 Circle
         *               entered words
         *            If datatype = "RotToRotRG1CircSelectRoot" then remove Rotate To Rotated RG1
         *               Circle user selected root
         *            If datatype = "StubLng" then remove user's Stub Length plot
         *            If datatype = "VSWRCirc" then remove user's VSWR circle plot
         *            If datatype = "WLang" then remove user WL<-->Angle plot    
         * 
         *            Else datatype not recognized -> return -1
         *              
         * ************************************************************************************/
        public int ClearReplotData(string datatype, int id)
        {
            int i, imaxprev, indx;
            int ifound = 0;
            int ipos = -1;
            float[] fval = { float.NaN, float.NaN };
            float[] fval3 = { float.NaN, float.NaN, float.NaN };
            string datatemp;

            // A negative id means Undo. The type and the type-specific index are taken from the
            // newest log entry (inext - 1), not from the arguments, so datatype is ignored on this
            // path.
            if (id < 0 )
            {
                imaxprev = Replotdata.inext - 1;
                // Undo on an empty log returns 0. Callers treat 0 as nothing removed and skip
                // clearing and redrawing the chart.
                if (imaxprev < 0) return (0);
                datatemp = Replotdata.datatype[imaxprev];
                ipos = Replotdata.iZYn[imaxprev];
            }
            else
                datatemp = datatype;

            // An unrecognised type returns -1 before the log or any type-specific data is touched.
            if ((datatemp != "ZYnEnter")
              && (datatemp != "RotZYn") && (datatemp != "RotRG1Circ")
              && (datatemp != "RotToRG1CircEnter") && (datatemp != "RotToRG1CircSelectRoot")
              && (datatemp != "RotToRotRG1CircEnter") && (datatemp != "RotToRotRG1CircSelectRoot")
              && (datatemp != "StubLng") && (datatemp != "VSWRCirc") && (datatemp != "WLang"))
                return (-1);
            
            // With id >= 0 and an empty log, this returns 1, so a caller such as ZYText2Num will
            // clear the chart and replot an empty log.
            if ((Replotdata.inext - 1) < 0) return (1);

            imaxprev = Replotdata.inext;
            indx = Replotdata.inext - 1;

            if (id >= 0)  // datatype not "Undo"
            { // search for a target user operation exists in Type-specific data
                indx = imaxprev - 1;    // initialized in case we hit the "-1" case below...
                // Linear search for the first entry whose type and type-specific index both match.
                // Only that one entry is removed, even if later entries also match.
                for (i = 0; i <= (Replotdata.inext - 1); i++)
                {
                    if ((String.Equals(Replotdata.datatype[i], (datatype)))
                                    && (Replotdata.iZYn[i] == id))
                    {
                        ifound = 1;
                        break;
                    }
                }
                // A missing entry is not an error. Returning 0 tells ZYText2Num that no chart
                // clear or replot is needed.
                if (ifound == 0) return (0);  // nothing found, and that's OK.
                indx = i;
                ipos = id;
            }
            // (If (ifound != 0) then indx points to the indx entry of the operation to remove...)

            // NOW, remove the target data, and...
            // move by one position any data remaining after the target data position
            for (i = indx; i <= imaxprev-2; i++)
            {
                Replotdata.datatype[i] = Replotdata.datatype[i + 1];
                Replotdata.iZYn[i] = Replotdata.iZYn[i + 1];
            }

            // Clear the last item position and decrement "next" pointer...
            Replotdata.datatype[imaxprev - 1] = "";
            Replotdata.iZYn[i] = -1;
            // The log shrinks by exactly one entry per call, whether the call came from an Undo or
            // a targeted removal.
            Replotdata.inext = Replotdata.inext - 1;

            // and, clear the operation-specific data associated with the 'undone' operation
            switch (datatemp)
            {
                // Resets the type-specific record through ipos - 1, because the stored indexes are
                // 1-based. NaN values make Replot skip the ZYnEnter and RotZYn kinds if they are
                // still referenced.
                case "ZYnEnter":
                    ZYnPtData[ipos - 1].rval = double.NaN;
                    ZYnPtData[ipos - 1].ival = double.NaN;
                    break;
                case "RotZYn":
                    RotZYnData[ipos - 1].rotang = float.NaN;
                    RotZYnData[ipos - 1].rvals = fval3;
                    RotZYnData[ipos - 1].ivals = fval3;
                    break;
                case "RotRG1Circ":
                    RotRG1CircData[ipos - 1].circctr_pix = fval;
                    RotRG1CircData[ipos - 1].circradius_pix = float.NaN;
                    // RotRG1CircEntryNum counts the RG1 circles still logged, so it drops with
                    // each one removed.
                    Replotdata.RotRG1CircEntryNum--;
                    break;
                case "RotToRG1CircEnter":
                    RotToRG1CircEnterData[ipos - 1].roots_real = fval;
                    RotToRG1CircEnterData[ipos - 1].roots_imag = fval;
                    break;
                case "RotToRG1CircSelectRoot":
                    RotToRG1CircSelectRootData[ipos-1].rotang = float.NaN;
                    RotToRG1CircSelectRootData[ipos - 1].rvals = fval3;
                    RotToRG1CircSelectRootData[ipos - 1].ivals = fval3;
                    RotToRG1CircSelectRootData[ipos - 1].iroot = 0;
                    break;
                case "RotToRotRG1CircEnter":
                    RotToRotRG1CircEnterData[ipos - 1].roots_real = fval;
                    RotToRotRG1CircEnterData[ipos - 1].roots_imag = fval;
                    break;
                case "RotToRotRG1CircSelectRoot":
                    RotToRotRG1CircSelectRootData[ipos - 1].pixdata = fval3;
                    RotToRotRG1CircSelectRootData[ipos - 1].arc1data = fval;
                    RotToRotRG1CircSelectRootData[ipos - 1].iroot = 0;
                    break;
                case "StubLng":
                    StubLngData[ipos - 1].rotang = float.NaN;
                    StubLngData[ipos - 1].rval = float.NaN;
                    StubLngData[ipos - 1].ival = float.NaN;
                    break;
                case "VSWRCirc":
                    VSWRCircData[ipos - 1].xctrpixval = float.NaN;
                    VSWRCircData[ipos - 1].yctrpixval = float.NaN;
                    VSWRCircData[ipos - 1].rpixval = float.NaN;
                    break;
                case "WLang":
                    WLangData[ipos - 1].angle = double.NaN;
                    WLangData[ipos - 1].line_color = Color.Gray;
                    WLangData[ipos - 1].line_type = 0;
                    break;
            } // end of switch( datatype )

            // 1 means an entry was removed and the chart must be cleared and redrawn from the log.
            return (1);
        } //..end of ClearReplotData

        /* ************************ Replot *************************** 
         * 
         * Re-execute and re-plot all chart snippets that have not been 
         *   either Undone or Reset 
         *   
         * INPUT:     g: graphics surface to draw on
         *
         * VARIABLES:
         *    datatype              what gets replotted (e.g., RotRG1CircSelectRoot)
         *    id                    the index to the datatype-specific graphical snippet
         *                              to replot
         *    r,x,y,e,etc.          Replot variables
         *    
         * FLOW:    For each Replotdata snippet,
         *              - extract the input data and put into local variables
         *              - re-execute the snippet
         *              - return to the next snippet and repeat until finished
         *              
         * *********************************************************************************/
        public void Replot(Graphics g)
        {
            // Redraws every logged operation in log order, so later operations draw over earlier
            // ones, as they did originally.
            Color[] ecolor = new Color[2];
            float r, x1;
            float[] x = new float[2];
            float[] y = new float[2];
            int itype;
            int[] it = new int[2];
            int[] itmark = new int[2];
            string[] smark = new string[2];
            string[] tmark = new string[3];
            int i = 0;
            int ii = 0;
            int ie = -1;

            //...Set up Smith Chart plot
            Smithplot graphtype = new Smithplot();

            //...For each stored Replotdata snippet, extract the input data and 
            //   execute the operations associated with that snippet type
            for (ii = 0; ii <= (Replotdata.inext - 1); ii++)
            {
                // iZYn holds a 1-based type-specific index, so ie = i - 1 addresses the data
                // arrays.
                i = Replotdata.iZYn[ii];
                ie = i - 1;
                switch (Replotdata.datatype[ii])
                {
                    case "ZYnEnter":
                        // A ZYnEnter entry whose point was reset to NaN is skipped instead of
                        // drawn.
                        if (double.IsNaN(ZYnPtData[i-1].rval)) break;
                        graphtype.Point(ZYnPtData[ie].rval, ZYnPtData[ie].ival, ZYnPtData[ie].point_color, ZYnPtData[ie].point_type, g, ZYnPtData[ie].marker_type);
                        break;

                    case "RotZYn":
                        // A RotZYn record reset by ClearReplotData has a NaN angle and is skipped.
                        if (float.IsNaN(RotZYnData[i - 1].rotang)) break;
                        graphtype.Arc(RotZYnData[ie].rotang, RotZYnData[ie].rvals[0], RotZYnData[ie].ivals[0],
                                                RotZYnData[ie].point_colors, RotZYnData[ie].point_types, RotZYnData[ie].point_colors[0],
                                                RotZYnData[ie].arcline_type, g, RotZYnData[ie].marker_types);
                        graphtype.Radial(RotZYnData[ie].rvals[0], RotZYnData[ie].ivals[0],
                                            RotZYnData[ie].point_colors[0], RotZYnData[ie].point_colors[0],
                                            3, 0, g);
                        // A NaN second point means the rotation has only a start and an end, so
                        // the middle radial is not drawn.
                        if (!float.IsNaN(RotZYnData[ie].rvals[1]))
                            graphtype.Radial(RotZYnData[ie].rvals[1], RotZYnData[ie].ivals[1],
                                                RotZYnData[ie].point_colors[1], RotZYnData[ie].point_colors[1],
                                                3, 3, g, RotZYnData[ie].marker_types[0]);
                        graphtype.Radial(RotZYnData[ie].rvals[2], RotZYnData[ie].ivals[2],
                                            RotZYnData[ie].point_colors[1], RotZYnData[ie].point_colors[1],
                                            3, 1, g, RotZYnData[ie].marker_types[1]);
                        break;

                    case "RotRG1Circ":
                        graphtype.Circle(RotRG1CircData[ie].circctr_pix[0], RotRG1CircData[ie].circctr_pix[1],
                                         RotRG1CircData[ie].circradius_pix,
                                         RotRG1CircData[ie].circcolor, RotRG1CircData[ie].circlinetype, g);
                        break;

                    case "RotToRG1CircEnter":
                        graphtype.Point(RotToRG1CircEnterData[ie].roots_real[0], RotToRG1CircEnterData[ie].roots_imag[0],
                                        RotToRG1CircEnterData[ie].point_color, RotToRG1CircEnterData[ie].point_type,
                                        g, RotToRG1CircEnterData[ie].marker_type);
                        graphtype.Point(RotToRG1CircEnterData[ie].roots_real[1], RotToRG1CircEnterData[ie].roots_imag[1],
                                        RotToRG1CircEnterData[ie].point_color, RotToRG1CircEnterData[ie].point_type,
                                        g, RotToRG1CircEnterData[ie].marker_type);
                        break;

                    case "RotToRG1CircSelectRoot":
                        r = RotToRG1CircSelectRootData[ie].rotang;
                        x = RotToRG1CircSelectRootData[ie].rvals;
                        y = RotToRG1CircSelectRootData[ie].ivals;
                        ecolor = RotToRG1CircSelectRootData[ie].point_colors;
                        it = RotToRG1CircSelectRootData[ie].point_types;
                        smark = RotToRG1CircSelectRootData[ie].marker_types;

                        graphtype.Arc(r, x[0], y[0], ecolor, it, ecolor[1], RotToRG1CircSelectRootData[ie].arcline_type,
                                      g, smark);
                        itype = RotToRG1CircSelectRootData[ie].line_types[0];
                        graphtype.Radial(x[0], y[0], ecolor[0], ecolor[0], itype, it[0], g, smark[0]);
                        graphtype.Radial(x[1], y[1], ecolor[1], ecolor[1], itype, it[1], g, smark[0]);
                        // The third radial is drawn only when a third point was stored.
                        if (!float.IsNaN(RotToRG1CircSelectRootData[ie].rvals[2]))
                              graphtype.Radial(x[2], y[2], ecolor[1], ecolor[1], itype, it[1], g, smark[1]);
                        break;

                    case "RotToRotRG1CircEnter":
                         graphtype.Point(RotToRotRG1CircEnterData[ie].roots_real[0], RotToRotRG1CircEnterData[ie].roots_imag[0],
                                        RotToRotRG1CircEnterData[ie].point_color, RotToRotRG1CircEnterData[ie].point_type,
                                        g, RotToRotRG1CircEnterData[ie].marker_type);
                         graphtype.Point(RotToRotRG1CircEnterData[ie].roots_real[1], RotToRotRG1CircEnterData[ie].roots_imag[1],
                                        RotToRotRG1CircEnterData[ie].point_color, RotToRotRG1CircEnterData[ie].point_type,
                                        g, RotToRotRG1CircEnterData[ie].marker_type);
                        break;
                  
                    case "RotToRotRG1CircSelectRoot":
                        float[] pix = new float[3];
                        float[] arc1 = new float[2];
                        float[] root = new float[2];
                        float[] resroot = new float[2];

                        pix = RotToRotRG1CircSelectRootData[ie].pixdata;
                        arc1 = RotToRotRG1CircSelectRootData[ie].arc1data;
                        root = RotToRotRG1CircSelectRootData[ie].root;
                        resroot = RotToRotRG1CircSelectRootData[ie].rotroot;
                        float rotang2 = RotToRotRG1CircSelectRootData[ie].arc2ang;

                        itype = RotToRotRG1CircSelectRootData[ie].arcline_type;
                        ecolor = RotToRotRG1CircSelectRootData[ie].point_colors;
                        it = RotToRotRG1CircSelectRootData[ie].point_types;
                        itmark = RotToRotRG1CircSelectRootData[ie].line_types;
                        smark = RotToRotRG1CircSelectRootData[ie].marker_types;

                        // Draws the first arc from stored pixel data, then the rotation arc and
                        // radials from the stored root and rotated root.
                        graphtype.Arc2(pix[0], pix[1], pix[2], arc1[0], arc1[1],
                                                  ecolor[0], itype, g);
                        graphtype.Arc(rotang2, root[0], root[1], ecolor, it, ecolor[1],
                                      RotToRotRG1CircSelectRootData[ie].arcline_type,
                                      g, smark);
                        graphtype.Radial(root[0], root[1], ecolor[0], ecolor[0], itmark[0],
                                         it[0], g);
                        graphtype.Radial(resroot[0], resroot[1],
                                         ecolor[1], ecolor[1], itmark[1],
                                         it[1], g);
                        break;

                    // These three kinds read element 0 of their data arrays.
                    case "StubLng":
                        float rotang = StubLngData[0].rotang;
                        r = StubLngData[0].rval;
                        x1 = StubLngData[0].ival;
                        ecolor = StubLngData[0].point_colors;
                        it = StubLngData[0].point_types;
                        itype = StubLngData[0].arcline_type;
                        tmark = StubLngData[0].marker_types;
                        graphtype.Arc(rotang, r, x1, ecolor, it, ecolor[0], itype, g, tmark);
                        break;

                    case "VSWRCirc":
                        float r2 = VSWRCircData[0].rpixval;
                        // The VSWR circle is always centred on the chart centre in Aqua, so only
                        // its pixel radius is stored.
                        graphtype.Circle(Smithchrtdata.pix_xctr, Smithchrtdata.pix_yctr, r2, 
                                         Color.Aqua, 0, g);
                        break;

                    case "WLang":
                        graphtype.Radial_g_Ang(WLangData[0].angle, WLangData[0].line_color,
                                                WLangData[0].line_type, g);
                        break;
                }   // end of switch( Replotdata.datatype[n] )
            } // end of for( ii=0...
        } // end of Replot

    } // end of public partial class Form1 : Form
} // end of namespace SmithChartAid.cs
