namespace SmithChartAid
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MedPrms_FreqUnits = new System.Windows.Forms.ComboBox();
            this.MedPrms_Freq_lbl = new System.Windows.Forms.Label();
            this.MedPrms_Frq_txtbox = new System.Windows.Forms.TextBox();
            this.MediumParms_lbl = new System.Windows.Forms.Label();
            this.MedPrms_Vel_txtbox = new System.Windows.Forms.TextBox();
            this.MedPrms_WaveLng_txtbox = new System.Windows.Forms.TextBox();
            this.MedPrms_VelUnits = new System.Windows.Forms.ComboBox();
            this.MedPrms_Enter_btn = new System.Windows.Forms.Button();
            this.MedPrms_WaveLngUnits_txtbox = new System.Windows.Forms.TextBox();
            this.XB1_lbl = new System.Windows.Forms.Label();
            this.RG1_txtbx = new System.Windows.Forms.TextBox();
            this.XB1_txtbx = new System.Windows.Forms.TextBox();
            this.Prm1Enter_btn = new System.Windows.Forms.Button();
            this.Prm1Parms_btn = new System.Windows.Forms.Button();
            this.Prm2Parms_btn = new System.Windows.Forms.Button();
            this.Prm2Enter_btn = new System.Windows.Forms.Button();
            this.XB2_txtbx = new System.Windows.Forms.TextBox();
            this.RG2_txtbx = new System.Windows.Forms.TextBox();
            this.XB2_lbl = new System.Windows.Forms.Label();
            this.Prm3Parms_btn = new System.Windows.Forms.Button();
            this.Prm3Enter_btn = new System.Windows.Forms.Button();
            this.XB3_txtbx = new System.Windows.Forms.TextBox();
            this.RG3_txtbx = new System.Windows.Forms.TextBox();
            this.XB3_lbl = new System.Windows.Forms.Label();
            this.Prm4Parms_btn = new System.Windows.Forms.Button();
            this.Prm4Enter_btn = new System.Windows.Forms.Button();
            this.XB4_txtbx = new System.Windows.Forms.TextBox();
            this.RG4_txtbx = new System.Windows.Forms.TextBox();
            this.XB4_lbl = new System.Windows.Forms.Label();
            this.MedParms_Vel_lbl = new System.Windows.Forms.Label();
            this.MediumParms_panel = new System.Windows.Forms.Panel();
            this.MedPrms_Ques_btn = new System.Windows.Forms.Button();
            this.UNNConv_panel = new System.Windows.Forms.Panel();
            this.UNNConv_Ques_btn = new System.Windows.Forms.Button();
            this.UNNConv_OutMag_lbl = new System.Windows.Forms.Label();
            this.UNNConv_OutputMag_txtbx = new System.Windows.Forms.TextBox();
            this.UNNConv_Enter_btn = new System.Windows.Forms.Button();
            this.UNNConv_Z0_lbl = new System.Windows.Forms.Label();
            this.UNNConv_Z0_txtbx = new System.Windows.Forms.TextBox();
            this.UNNConv_Imag_txtbx = new System.Windows.Forms.TextBox();
            this.UNNConv_Real_txtbx = new System.Windows.Forms.TextBox();
            this.UNNConv_IO_lbl = new System.Windows.Forms.Label();
            this.UNNConv_ZY_combo = new System.Windows.Forms.ComboBox();
            this.UNNConv_ZY_lbl = new System.Windows.Forms.Label();
            this.UNNConv_Input_combo = new System.Windows.Forms.ComboBox();
            this.UNNConv_Input_lbl = new System.Windows.Forms.Label();
            this.UNNConv_lbl = new System.Windows.Forms.Label();
            this.ImpedAdmit_panel = new System.Windows.Forms.Panel();
            this.ImpeAdm_lbl = new System.Windows.Forms.Label();
            this.SmithChart_Ques_btn = new System.Windows.Forms.Button();
            this.UNNConv_IndCap_txtbx = new System.Windows.Forms.TextBox();
            this.UNNConv_IndCap_lbl = new System.Windows.Forms.Label();
            this.DsplyLineColor_combo = new System.Windows.Forms.ComboBox();
            this.WindowSz_panel = new System.Windows.Forms.Panel();
            this.WindowSz_Ques_btn = new System.Windows.Forms.Button();
            this.DisplaySz_lbl = new System.Windows.Forms.Label();
            this.RG1_combo = new System.Windows.Forms.ComboBox();
            this.RG2_combo = new System.Windows.Forms.ComboBox();
            this.RG3_combo = new System.Windows.Forms.ComboBox();
            this.RG4_combo = new System.Windows.Forms.ComboBox();
            this.UNNConv_Y0_lbl = new System.Windows.Forms.Label();
            this.UNNConv_Y0_txtbx = new System.Windows.Forms.TextBox();
            this.ImpedAdmit_Ques_btn = new System.Windows.Forms.Button();
            this.RotMeth_panel = new System.Windows.Forms.Panel();
            this.RotMeth_RotbyVal_Title2_lbl = new System.Windows.Forms.Label();
            this.RotMeth_ToRGn_btn = new System.Windows.Forms.Button();
            this.RotMeth_SelectRoot2_btn = new System.Windows.Forms.Button();
            this.RotMeth_Root2_j_lbl = new System.Windows.Forms.Label();
            this.RotMeth_ImagRoot2_txtbx = new System.Windows.Forms.TextBox();
            this.RotMeth_RealRoot2_txtbx = new System.Windows.Forms.TextBox();
            this.RotMeth_rootarrow_lbl = new System.Windows.Forms.Label();
            this.RotMeth_SelectRoot1_btn = new System.Windows.Forms.Button();
            this.RotMeth_Root1_j_lbl = new System.Windows.Forms.Label();
            this.RotMeth_ImagRoot1_txtbx = new System.Windows.Forms.TextBox();
            this.RotMeth_RealRoot1_txtbx = new System.Windows.Forms.TextBox();
            this.RotMeth_RotbyVal_Title1_lbl = new System.Windows.Forms.Label();
            this.RotMeth_RootTitle_lbl = new System.Windows.Forms.Label();
            this.RotMeth_ZY_Titlel2_lbl = new System.Windows.Forms.Label();
            this.RotMeth_ZY_Titlel1_lbl = new System.Windows.Forms.Label();
            this.RotMeth_Dir_combo = new System.Windows.Forms.ComboBox();
            this.RotMeth_RotVal_lbl = new System.Windows.Forms.Label();
            this.RotMeth_RotUnits_combo = new System.Windows.Forms.ComboBox();
            this.RotMeth_RotUnits_lbl = new System.Windows.Forms.Label();
            this.RotMeth_Ques_btn = new System.Windows.Forms.Button();
            this.RotMeth_Enter_btn = new System.Windows.Forms.Button();
            this.RotMeth_Dir_lbl = new System.Windows.Forms.Label();
            this.RotMeth_RotVal_txtbx = new System.Windows.Forms.TextBox();
            this.RotMeth_ZY_combo = new System.Windows.Forms.ComboBox();
            this.RotMeth_ZY_lbl = new System.Windows.Forms.Label();
            this.RotMeth_lbl = new System.Windows.Forms.Label();
            this.RotMeth_RotTyp_combo = new System.Windows.Forms.ComboBox();
            this.RotMeth_RotTyp_lbl = new System.Windows.Forms.Label();
            this.RotMeth_Select_Title1_lbl = new System.Windows.Forms.Label();
            this.RotMeth_Select_Title2_lbl = new System.Windows.Forms.Label();
            this.RotMet_WLdefine_lbl = new System.Windows.Forms.Label();
            this.DisplayReset_panel = new System.Windows.Forms.Panel();
            this.Display_Reset_Ques_btn = new System.Windows.Forms.Button();
            this.DisplayReset_Enter_btn = new System.Windows.Forms.Button();
            this.DisplayReset_combo = new System.Windows.Forms.ComboBox();
            this.DisplayReset_lbl = new System.Windows.Forms.Label();
            this.SmithChartAid_lbl = new System.Windows.Forms.Label();
            this.StubLength_panel = new System.Windows.Forms.Panel();
            this.StubLngZYTitle2b_lbl = new System.Windows.Forms.Label();
            this.StubLng_Ques_btn = new System.Windows.Forms.Button();
            this.StubLng_Enter_btn = new System.Windows.Forms.Button();
            this.StubLngLng_lbl = new System.Windows.Forms.Label();
            this.StubLngFracWL_txtbx = new System.Windows.Forms.TextBox();
            this.StubLngInputVal_combo = new System.Windows.Forms.ComboBox();
            this.MeasLngZY2_lbl = new System.Windows.Forms.Label();
            this.StubLoadType_combo = new System.Windows.Forms.ComboBox();
            this.StubLength_lbl = new System.Windows.Forms.Label();
            this.StubLngZYTitle2a_lbl = new System.Windows.Forms.Label();
            this.StubLngZYTitle1a_lbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CalcOp_lbl = new System.Windows.Forms.Label();
            this.CalcDest_lbl = new System.Windows.Forms.Label();
            this.CalcSource2_lbl = new System.Windows.Forms.Label();
            this.CalcSource1_lbl = new System.Windows.Forms.Label();
            this.Calc_Ques_btn = new System.Windows.Forms.Button();
            this.CalcY_lbl = new System.Windows.Forms.Label();
            this.CalcX_lbl = new System.Windows.Forms.Label();
            this.Calc_Op_combo = new System.Windows.Forms.ComboBox();
            this.CalcLine_lbl = new System.Windows.Forms.Label();
            this.Calc_Dest_combo = new System.Windows.Forms.ComboBox();
            this.Calc_Src2_combo = new System.Windows.Forms.ComboBox();
            this.Calc_Src1_combo = new System.Windows.Forms.ComboBox();
            this.Calc_EqJ_lbl = new System.Windows.Forms.Label();
            this.Calc_AnsImag_txt = new System.Windows.Forms.TextBox();
            this.Calc_AnsReal_txt = new System.Windows.Forms.TextBox();
            this.Calc_YJ_lbl = new System.Windows.Forms.Label();
            this.Calc_YImag_txt = new System.Windows.Forms.TextBox();
            this.Calc_YReal_txt = new System.Windows.Forms.TextBox();
            this.Calc_XJ_lbl = new System.Windows.Forms.Label();
            this.Calc_XImag_txt = new System.Windows.Forms.TextBox();
            this.Calc_XReal_txt = new System.Windows.Forms.TextBox();
            this.Calc_lbl = new System.Windows.Forms.Label();
            this.Calc_Enter_btn = new System.Windows.Forms.Button();
            this.Calc_Ansleft_lbl = new System.Windows.Forms.Label();
            this.Copyright_btn = new System.Windows.Forms.Button();
            this.Calc_Units_lbl = new System.Windows.Forms.Label();
            this.Calc_Units_combo = new System.Windows.Forms.ComboBox();
            this.Calc_Ansright_lbl = new System.Windows.Forms.Label();
            this.Calc_PlotVSWR_btn = new System.Windows.Forms.Button();
            this.Calc_WLdir_combo = new System.Windows.Forms.ComboBox();
            this.RotMeth_RotbyVal_Title0_lbl = new System.Windows.Forms.Label();
            this.MediumParms_panel.SuspendLayout();
            this.UNNConv_panel.SuspendLayout();
            this.ImpedAdmit_panel.SuspendLayout();
            this.WindowSz_panel.SuspendLayout();
            this.RotMeth_panel.SuspendLayout();
            this.DisplayReset_panel.SuspendLayout();
            this.StubLength_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedPrms_FreqUnits
            // 
            this.MedPrms_FreqUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedPrms_FreqUnits.FormattingEnabled = true;
            this.MedPrms_FreqUnits.Items.AddRange(new object[] {
            "Hz",
            "KHz",
            "MHz",
            "GHz"});
            this.MedPrms_FreqUnits.Location = new System.Drawing.Point(196, 28);
            this.MedPrms_FreqUnits.Name = "MedPrms_FreqUnits";
            this.MedPrms_FreqUnits.Size = new System.Drawing.Size(70, 21);
            this.MedPrms_FreqUnits.TabIndex = 4;
            this.MedPrms_FreqUnits.SelectedIndexChanged += new System.EventHandler(this.MedPrms_FreqUnits_indxchange);
            // 
            // MedPrms_Freq_lbl
            // 
            this.MedPrms_Freq_lbl.AutoSize = true;
            this.MedPrms_Freq_lbl.Location = new System.Drawing.Point(4, 31);
            this.MedPrms_Freq_lbl.Name = "MedPrms_Freq_lbl";
            this.MedPrms_Freq_lbl.Size = new System.Drawing.Size(61, 17);
            this.MedPrms_Freq_lbl.TabIndex = 2;
            this.MedPrms_Freq_lbl.Text = "Frequency";
            // 
            // MedPrms_Frq_txtbox
            // 
            this.MedPrms_Frq_txtbox.Location = new System.Drawing.Point(100, 28);
            this.MedPrms_Frq_txtbox.Name = "MedPrms_Frq_txtbox";
            this.MedPrms_Frq_txtbox.Size = new System.Drawing.Size(90, 20);
            this.MedPrms_Frq_txtbox.TabIndex = 3;
            this.MedPrms_Frq_txtbox.TextChanged += new System.EventHandler(this.MedPrmsFrq_txtchange);
            // 
            // MediumParms_lbl
            // 
            this.MediumParms_lbl.AutoSize = true;
            this.MediumParms_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MediumParms_lbl.Location = new System.Drawing.Point(4, 6);
            this.MediumParms_lbl.Name = "MediumParms_lbl";
            this.MediumParms_lbl.Size = new System.Drawing.Size(125, 17);
            this.MediumParms_lbl.TabIndex = 0;
            this.MediumParms_lbl.Text = "Medium Parameters";
            // 
            // MedPrms_Vel_txtbox
            // 
            this.MedPrms_Vel_txtbox.Location = new System.Drawing.Point(100, 52);
            this.MedPrms_Vel_txtbox.Name = "MedPrms_Vel_txtbox";
            this.MedPrms_Vel_txtbox.Size = new System.Drawing.Size(90, 20);
            this.MedPrms_Vel_txtbox.TabIndex = 6;
            this.MedPrms_Vel_txtbox.TextChanged += new System.EventHandler(this.MedPrms_Vel_txtchange);
            // 
            // MedPrms_WaveLng_txtbox
            // 
            this.MedPrms_WaveLng_txtbox.Location = new System.Drawing.Point(100, 76);
            this.MedPrms_WaveLng_txtbox.Name = "MedPrms_WaveLng_txtbox";
            this.MedPrms_WaveLng_txtbox.ReadOnly = true;
            this.MedPrms_WaveLng_txtbox.Size = new System.Drawing.Size(90, 20);
            this.MedPrms_WaveLng_txtbox.TabIndex = 9;
            // 
            // MedPrms_VelUnits
            // 
            this.MedPrms_VelUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedPrms_VelUnits.FormattingEnabled = true;
            this.MedPrms_VelUnits.Items.AddRange(new object[] {
            "ft/sec",
            "M/sec"});
            this.MedPrms_VelUnits.Location = new System.Drawing.Point(196, 52);
            this.MedPrms_VelUnits.Name = "MedPrms_VelUnits";
            this.MedPrms_VelUnits.Size = new System.Drawing.Size(70, 21);
            this.MedPrms_VelUnits.TabIndex = 7;
            // 
            // MedPrms_Enter_btn
            // 
            this.MedPrms_Enter_btn.Location = new System.Drawing.Point(4, 76);
            this.MedPrms_Enter_btn.Name = "MedPrms_Enter_btn";
            this.MedPrms_Enter_btn.Size = new System.Drawing.Size(60, 23);
            this.MedPrms_Enter_btn.TabIndex = 8;
            this.MedPrms_Enter_btn.Text = "Enter";
            this.MedPrms_Enter_btn.UseVisualStyleBackColor = true;
            this.MedPrms_Enter_btn.Click += new System.EventHandler(this.MedPrms_Enter_click);
            // 
            // MedPrms_WaveLngUnits_txtbox
            // 
            this.MedPrms_WaveLngUnits_txtbox.Location = new System.Drawing.Point(196, 76);
            this.MedPrms_WaveLngUnits_txtbox.Name = "MedPrms_WaveLngUnits_txtbox";
            this.MedPrms_WaveLngUnits_txtbox.ReadOnly = true;
            this.MedPrms_WaveLngUnits_txtbox.Size = new System.Drawing.Size(40, 20);
            this.MedPrms_WaveLngUnits_txtbox.TabIndex = 10;
            // 
            // XB1_lbl
            // 
            this.XB1_lbl.AutoSize = true;
            this.XB1_lbl.BackColor = System.Drawing.Color.Orange;
            this.XB1_lbl.Location = new System.Drawing.Point(154, 31);
            this.XB1_lbl.Name = "XB1_lbl";
            this.XB1_lbl.Size = new System.Drawing.Size(18, 17);
            this.XB1_lbl.TabIndex = 4;
            this.XB1_lbl.Text = "X1";
            // 
            // RG1_txtbx
            // 
            this.RG1_txtbx.BackColor = System.Drawing.Color.Orange;
            this.RG1_txtbx.Location = new System.Drawing.Point(58, 28);
            this.RG1_txtbx.Name = "RG1_txtbx";
            this.RG1_txtbx.Size = new System.Drawing.Size(90, 20);
            this.RG1_txtbx.TabIndex = 3;
            // 
            // XB1_txtbx
            // 
            this.XB1_txtbx.BackColor = System.Drawing.Color.Orange;
            this.XB1_txtbx.Location = new System.Drawing.Point(178, 28);
            this.XB1_txtbx.Name = "XB1_txtbx";
            this.XB1_txtbx.Size = new System.Drawing.Size(90, 20);
            this.XB1_txtbx.TabIndex = 5;
            // 
            // Prm1Enter_btn
            // 
            this.Prm1Enter_btn.Location = new System.Drawing.Point(278, 28);
            this.Prm1Enter_btn.Name = "Prm1Enter_btn";
            this.Prm1Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm1Enter_btn.TabIndex = 6;
            this.Prm1Enter_btn.Text = "Enter";
            this.Prm1Enter_btn.UseVisualStyleBackColor = true;
            this.Prm1Enter_btn.Click += new System.EventHandler(this.Prm1Enter_clicked);
            // 
            // Prm1Parms_btn
            // 
            this.Prm1Parms_btn.Location = new System.Drawing.Point(340, 28);
            this.Prm1Parms_btn.Name = "Prm1Parms_btn";
            this.Prm1Parms_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm1Parms_btn.TabIndex = 7;
            this.Prm1Parms_btn.Text = "Parms";
            this.Prm1Parms_btn.UseVisualStyleBackColor = true;
            this.Prm1Parms_btn.Click += new System.EventHandler(this.Prm1Parms_clicked);
            // 
            // Prm2Parms_btn
            // 
            this.Prm2Parms_btn.Location = new System.Drawing.Point(340, 52);
            this.Prm2Parms_btn.Name = "Prm2Parms_btn";
            this.Prm2Parms_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm2Parms_btn.TabIndex = 13;
            this.Prm2Parms_btn.Text = "Parms";
            this.Prm2Parms_btn.UseVisualStyleBackColor = true;
            this.Prm2Parms_btn.Click += new System.EventHandler(this.Prm2Parms_clicked);
            // 
            // Prm2Enter_btn
            // 
            this.Prm2Enter_btn.Location = new System.Drawing.Point(278, 52);
            this.Prm2Enter_btn.Name = "Prm2Enter_btn";
            this.Prm2Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm2Enter_btn.TabIndex = 12;
            this.Prm2Enter_btn.Text = "Enter";
            this.Prm2Enter_btn.UseVisualStyleBackColor = true;
            this.Prm2Enter_btn.Click += new System.EventHandler(this.Prm2Enter_clicked);
            // 
            // XB2_txtbx
            // 
            this.XB2_txtbx.BackColor = System.Drawing.Color.YellowGreen;
            this.XB2_txtbx.Location = new System.Drawing.Point(178, 52);
            this.XB2_txtbx.Name = "XB2_txtbx";
            this.XB2_txtbx.Size = new System.Drawing.Size(90, 20);
            this.XB2_txtbx.TabIndex = 11;
            // 
            // RG2_txtbx
            // 
            this.RG2_txtbx.BackColor = System.Drawing.Color.YellowGreen;
            this.RG2_txtbx.Location = new System.Drawing.Point(58, 52);
            this.RG2_txtbx.Name = "RG2_txtbx";
            this.RG2_txtbx.Size = new System.Drawing.Size(90, 20);
            this.RG2_txtbx.TabIndex = 9;
            // 
            // XB2_lbl
            // 
            this.XB2_lbl.AutoSize = true;
            this.XB2_lbl.BackColor = System.Drawing.Color.YellowGreen;
            this.XB2_lbl.Location = new System.Drawing.Point(154, 55);
            this.XB2_lbl.Name = "XB2_lbl";
            this.XB2_lbl.Size = new System.Drawing.Size(18, 17);
            this.XB2_lbl.TabIndex = 10;
            this.XB2_lbl.Text = "X2";
            // 
            // Prm3Parms_btn
            // 
            this.Prm3Parms_btn.Location = new System.Drawing.Point(340, 76);
            this.Prm3Parms_btn.Name = "Prm3Parms_btn";
            this.Prm3Parms_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm3Parms_btn.TabIndex = 19;
            this.Prm3Parms_btn.Text = "Parms";
            this.Prm3Parms_btn.UseVisualStyleBackColor = true;
            this.Prm3Parms_btn.Click += new System.EventHandler(this.Prm3Parms_clicked);
            // 
            // Prm3Enter_btn
            // 
            this.Prm3Enter_btn.Location = new System.Drawing.Point(278, 76);
            this.Prm3Enter_btn.Name = "Prm3Enter_btn";
            this.Prm3Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm3Enter_btn.TabIndex = 18;
            this.Prm3Enter_btn.Text = "Enter";
            this.Prm3Enter_btn.UseVisualStyleBackColor = true;
            this.Prm3Enter_btn.Click += new System.EventHandler(this.Prm3Enter_clicked);
            // 
            // XB3_txtbx
            // 
            this.XB3_txtbx.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.XB3_txtbx.Location = new System.Drawing.Point(178, 76);
            this.XB3_txtbx.Name = "XB3_txtbx";
            this.XB3_txtbx.Size = new System.Drawing.Size(90, 20);
            this.XB3_txtbx.TabIndex = 17;
            // 
            // RG3_txtbx
            // 
            this.RG3_txtbx.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.RG3_txtbx.Location = new System.Drawing.Point(58, 76);
            this.RG3_txtbx.Name = "RG3_txtbx";
            this.RG3_txtbx.Size = new System.Drawing.Size(90, 20);
            this.RG3_txtbx.TabIndex = 15;
            // 
            // XB3_lbl
            // 
            this.XB3_lbl.AutoSize = true;
            this.XB3_lbl.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.XB3_lbl.Location = new System.Drawing.Point(154, 79);
            this.XB3_lbl.Name = "XB3_lbl";
            this.XB3_lbl.Size = new System.Drawing.Size(18, 17);
            this.XB3_lbl.TabIndex = 16;
            this.XB3_lbl.Text = "X3";
            // 
            // Prm4Parms_btn
            // 
            this.Prm4Parms_btn.Location = new System.Drawing.Point(340, 100);
            this.Prm4Parms_btn.Name = "Prm4Parms_btn";
            this.Prm4Parms_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm4Parms_btn.TabIndex = 25;
            this.Prm4Parms_btn.Text = "Parms";
            this.Prm4Parms_btn.UseVisualStyleBackColor = true;
            this.Prm4Parms_btn.Click += new System.EventHandler(this.Prm4Parms_clicked);
            // 
            // Prm4Enter_btn
            // 
            this.Prm4Enter_btn.Location = new System.Drawing.Point(278, 100);
            this.Prm4Enter_btn.Name = "Prm4Enter_btn";
            this.Prm4Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.Prm4Enter_btn.TabIndex = 24;
            this.Prm4Enter_btn.Text = "Enter";
            this.Prm4Enter_btn.UseVisualStyleBackColor = true;
            this.Prm4Enter_btn.Click += new System.EventHandler(this.Prm4Enter_clicked);
            // 
            // XB4_txtbx
            // 
            this.XB4_txtbx.BackColor = System.Drawing.Color.Magenta;
            this.XB4_txtbx.Location = new System.Drawing.Point(178, 100);
            this.XB4_txtbx.Name = "XB4_txtbx";
            this.XB4_txtbx.Size = new System.Drawing.Size(90, 20);
            this.XB4_txtbx.TabIndex = 23;
            // 
            // RG4_txtbx
            // 
            this.RG4_txtbx.BackColor = System.Drawing.Color.Magenta;
            this.RG4_txtbx.Location = new System.Drawing.Point(58, 100);
            this.RG4_txtbx.Name = "RG4_txtbx";
            this.RG4_txtbx.Size = new System.Drawing.Size(90, 20);
            this.RG4_txtbx.TabIndex = 21;
            // 
            // XB4_lbl
            // 
            this.XB4_lbl.AutoSize = true;
            this.XB4_lbl.BackColor = System.Drawing.Color.Magenta;
            this.XB4_lbl.Location = new System.Drawing.Point(154, 103);
            this.XB4_lbl.Name = "XB4_lbl";
            this.XB4_lbl.Size = new System.Drawing.Size(18, 17);
            this.XB4_lbl.TabIndex = 22;
            this.XB4_lbl.Text = "X4";
            // 
            // MedParms_Vel_lbl
            // 
            this.MedParms_Vel_lbl.AutoSize = true;
            this.MedParms_Vel_lbl.Location = new System.Drawing.Point(4, 55);
            this.MedParms_Vel_lbl.Name = "MedParms_Vel_lbl";
            this.MedParms_Vel_lbl.Size = new System.Drawing.Size(79, 17);
            this.MedParms_Vel_lbl.TabIndex = 5;
            this.MedParms_Vel_lbl.Text = "Velocity (1E8)";
            // 
            // MediumParms_panel
            // 
            this.MediumParms_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MediumParms_panel.Controls.Add(this.MediumParms_lbl);
            this.MediumParms_panel.Controls.Add(this.MedPrms_Ques_btn);
            this.MediumParms_panel.Controls.Add(this.MedPrms_Freq_lbl);
            this.MediumParms_panel.Controls.Add(this.MedPrms_Frq_txtbox);
            this.MediumParms_panel.Controls.Add(this.MedPrms_FreqUnits);
            this.MediumParms_panel.Controls.Add(this.MedParms_Vel_lbl);
            this.MediumParms_panel.Controls.Add(this.MedPrms_Vel_txtbox);
            this.MediumParms_panel.Controls.Add(this.MedPrms_VelUnits);
            this.MediumParms_panel.Controls.Add(this.MedPrms_Enter_btn);
            this.MediumParms_panel.Controls.Add(this.MedPrms_WaveLng_txtbox);
            this.MediumParms_panel.Controls.Add(this.MedPrms_WaveLngUnits_txtbox);
            this.MediumParms_panel.Location = new System.Drawing.Point(4, 168);
            this.MediumParms_panel.Name = "MediumParms_panel";
            this.MediumParms_panel.Size = new System.Drawing.Size(452, 104);
            this.MediumParms_panel.TabIndex = 4;
            // 
            // MedPrms_Ques_btn
            // 
            this.MedPrms_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.MedPrms_Ques_btn.Name = "MedPrms_Ques_btn";
            this.MedPrms_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.MedPrms_Ques_btn.TabIndex = 1;
            this.MedPrms_Ques_btn.Text = "?";
            this.MedPrms_Ques_btn.UseVisualStyleBackColor = true;
            this.MedPrms_Ques_btn.Click += new System.EventHandler(this.MediumParms_Ques_click);
            // 
            // UNNConv_panel
            // 
            this.UNNConv_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UNNConv_panel.Controls.Add(this.UNNConv_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Ques_btn);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Input_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Input_combo);
            this.UNNConv_panel.Controls.Add(this.UNNConv_ZY_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_ZY_combo);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Enter_btn);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Z0_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Z0_txtbx);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Y0_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Y0_txtbx);
            this.UNNConv_panel.Controls.Add(this.UNNConv_IO_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Real_txtbx);
            this.UNNConv_panel.Controls.Add(this.UNNConv_Imag_txtbx);
            this.UNNConv_panel.Controls.Add(this.UNNConv_OutMag_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_OutputMag_txtbx);
            this.UNNConv_panel.Controls.Add(this.UNNConv_IndCap_lbl);
            this.UNNConv_panel.Controls.Add(this.UNNConv_IndCap_txtbx);
            this.UNNConv_panel.Location = new System.Drawing.Point(4, 280);
            this.UNNConv_panel.Name = "UNNConv_panel";
            this.UNNConv_panel.Size = new System.Drawing.Size(452, 126);
            this.UNNConv_panel.TabIndex = 5;
            // 
            // UNNConv_Ques_btn
            // 
            this.UNNConv_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.UNNConv_Ques_btn.Name = "UNNConv_Ques_btn";
            this.UNNConv_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.UNNConv_Ques_btn.TabIndex = 1;
            this.UNNConv_Ques_btn.Text = "?";
            this.UNNConv_Ques_btn.UseVisualStyleBackColor = true;
            this.UNNConv_Ques_btn.Click += new System.EventHandler(this.UNN_Ques_click);
            // 
            // UNNConv_OutMag_lbl
            // 
            this.UNNConv_OutMag_lbl.AutoSize = true;
            this.UNNConv_OutMag_lbl.Location = new System.Drawing.Point(4, 103);
            this.UNNConv_OutMag_lbl.Name = "UNNConv_OutMag_lbl";
            this.UNNConv_OutMag_lbl.Size = new System.Drawing.Size(67, 17);
            this.UNNConv_OutMag_lbl.TabIndex = 14;
            this.UNNConv_OutMag_lbl.Text = "Output Mag";
            // 
            // UNNConv_OutputMag_txtbx
            // 
            this.UNNConv_OutputMag_txtbx.Location = new System.Drawing.Point(76, 100);
            this.UNNConv_OutputMag_txtbx.Name = "UNNConv_OutputMag_txtbx";
            this.UNNConv_OutputMag_txtbx.ReadOnly = true;
            this.UNNConv_OutputMag_txtbx.Size = new System.Drawing.Size(80, 20);
            this.UNNConv_OutputMag_txtbx.TabIndex = 15;
            // 
            // UNNConv_Enter_btn
            // 
            this.UNNConv_Enter_btn.Location = new System.Drawing.Point(390, 28);
            this.UNNConv_Enter_btn.Name = "UNNConv_Enter_btn";
            this.UNNConv_Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.UNNConv_Enter_btn.TabIndex = 6;
            this.UNNConv_Enter_btn.Text = "Enter";
            this.UNNConv_Enter_btn.UseVisualStyleBackColor = true;
            this.UNNConv_Enter_btn.Click += new System.EventHandler(this.UNNConv_Enter_click);
            // 
            // UNNConv_Z0_lbl
            // 
            this.UNNConv_Z0_lbl.AutoSize = true;
            this.UNNConv_Z0_lbl.Location = new System.Drawing.Point(4, 55);
            this.UNNConv_Z0_lbl.Name = "UNNConv_Z0_lbl";
            this.UNNConv_Z0_lbl.Size = new System.Drawing.Size(18, 17);
            this.UNNConv_Z0_lbl.TabIndex = 7;
            this.UNNConv_Z0_lbl.Text = "Z0";
            // 
            // UNNConv_Z0_txtbx
            // 
            this.UNNConv_Z0_txtbx.Location = new System.Drawing.Point(48, 52);
            this.UNNConv_Z0_txtbx.Name = "UNNConv_Z0_txtbx";
            this.UNNConv_Z0_txtbx.Size = new System.Drawing.Size(70, 20);
            this.UNNConv_Z0_txtbx.TabIndex = 8;
            this.UNNConv_Z0_txtbx.TextChanged += new System.EventHandler(this.UNNConv_Z0_txtchange);
            // 
            // UNNConv_Imag_txtbx
            // 
            this.UNNConv_Imag_txtbx.Location = new System.Drawing.Point(292, 76);
            this.UNNConv_Imag_txtbx.Name = "UNNConv_Imag_txtbx";
            this.UNNConv_Imag_txtbx.Size = new System.Drawing.Size(80, 20);
            this.UNNConv_Imag_txtbx.TabIndex = 13;
            this.UNNConv_Imag_txtbx.TextChanged += new System.EventHandler(this.UNNConv_Imag_txtchange);
            // 
            // UNNConv_Real_txtbx
            // 
            this.UNNConv_Real_txtbx.Location = new System.Drawing.Point(206, 76);
            this.UNNConv_Real_txtbx.Name = "UNNConv_Real_txtbx";
            this.UNNConv_Real_txtbx.Size = new System.Drawing.Size(80, 20);
            this.UNNConv_Real_txtbx.TabIndex = 12;
            this.UNNConv_Real_txtbx.TextChanged += new System.EventHandler(this.UNNConv_Real_txtchange);
            // 
            // UNNConv_IO_lbl
            // 
            this.UNNConv_IO_lbl.AutoSize = true;
            this.UNNConv_IO_lbl.Location = new System.Drawing.Point(4, 79);
            this.UNNConv_IO_lbl.Name = "UNNConv_IO_lbl";
            this.UNNConv_IO_lbl.Size = new System.Drawing.Size(107, 17);
            this.UNNConv_IO_lbl.TabIndex = 11;
            this.UNNConv_IO_lbl.Text = "Input/Output Value";
            // 
            // UNNConv_ZY_combo
            // 
            this.UNNConv_ZY_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UNNConv_ZY_combo.FormattingEnabled = true;
            this.UNNConv_ZY_combo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.UNNConv_ZY_combo.Location = new System.Drawing.Point(190, 28);
            this.UNNConv_ZY_combo.Name = "UNNConv_ZY_combo";
            this.UNNConv_ZY_combo.Size = new System.Drawing.Size(44, 21);
            this.UNNConv_ZY_combo.TabIndex = 5;
            // 
            // UNNConv_ZY_lbl
            // 
            this.UNNConv_ZY_lbl.AutoSize = true;
            this.UNNConv_ZY_lbl.Location = new System.Drawing.Point(160, 31);
            this.UNNConv_ZY_lbl.Name = "UNNConv_ZY_lbl";
            this.UNNConv_ZY_lbl.Size = new System.Drawing.Size(21, 17);
            this.UNNConv_ZY_lbl.TabIndex = 4;
            this.UNNConv_ZY_lbl.Text = "Z,Y";
            // 
            // UNNConv_Input_combo
            // 
            this.UNNConv_Input_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UNNConv_Input_combo.FormattingEnabled = true;
            this.UNNConv_Input_combo.Items.AddRange(new object[] {
            "Norm",
            "Unnorm Imp",
            "Unnorm Adm"});
            this.UNNConv_Input_combo.Location = new System.Drawing.Point(48, 28);
            this.UNNConv_Input_combo.Name = "UNNConv_Input_combo";
            this.UNNConv_Input_combo.Size = new System.Drawing.Size(100, 21);
            this.UNNConv_Input_combo.TabIndex = 3;
            this.UNNConv_Input_combo.SelectedIndexChanged += new System.EventHandler(this.UNNConv_Input_indxchange);
            // 
            // UNNConv_Input_lbl
            // 
            this.UNNConv_Input_lbl.AutoSize = true;
            this.UNNConv_Input_lbl.Location = new System.Drawing.Point(4, 31);
            this.UNNConv_Input_lbl.Name = "UNNConv_Input_lbl";
            this.UNNConv_Input_lbl.Size = new System.Drawing.Size(31, 17);
            this.UNNConv_Input_lbl.TabIndex = 2;
            this.UNNConv_Input_lbl.Text = "Input";
            // 
            // UNNConv_lbl
            // 
            this.UNNConv_lbl.AutoSize = true;
            this.UNNConv_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UNNConv_lbl.Location = new System.Drawing.Point(4, 6);
            this.UNNConv_lbl.Name = "UNNConv_lbl";
            this.UNNConv_lbl.Size = new System.Drawing.Size(185, 17);
            this.UNNConv_lbl.TabIndex = 0;
            this.UNNConv_lbl.Text = "Unnorm <> Norm Conversion";
            // 
            // ImpedAdmit_panel
            // 
            this.ImpedAdmit_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImpedAdmit_panel.Controls.Add(this.ImpeAdm_lbl);
            this.ImpedAdmit_panel.Controls.Add(this.ImpedAdmit_Ques_btn);
            this.ImpedAdmit_panel.Controls.Add(this.RG1_combo);
            this.ImpedAdmit_panel.Controls.Add(this.RG1_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.XB1_lbl);
            this.ImpedAdmit_panel.Controls.Add(this.XB1_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.Prm1Enter_btn);
            this.ImpedAdmit_panel.Controls.Add(this.Prm1Parms_btn);
            this.ImpedAdmit_panel.Controls.Add(this.RG2_combo);
            this.ImpedAdmit_panel.Controls.Add(this.RG2_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.XB2_lbl);
            this.ImpedAdmit_panel.Controls.Add(this.XB2_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.Prm2Enter_btn);
            this.ImpedAdmit_panel.Controls.Add(this.Prm2Parms_btn);
            this.ImpedAdmit_panel.Controls.Add(this.RG3_combo);
            this.ImpedAdmit_panel.Controls.Add(this.RG3_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.XB3_lbl);
            this.ImpedAdmit_panel.Controls.Add(this.XB3_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.Prm3Enter_btn);
            this.ImpedAdmit_panel.Controls.Add(this.Prm3Parms_btn);
            this.ImpedAdmit_panel.Controls.Add(this.RG4_combo);
            this.ImpedAdmit_panel.Controls.Add(this.RG4_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.XB4_lbl);
            this.ImpedAdmit_panel.Controls.Add(this.XB4_txtbx);
            this.ImpedAdmit_panel.Controls.Add(this.Prm4Enter_btn);
            this.ImpedAdmit_panel.Controls.Add(this.Prm4Parms_btn);
            this.ImpedAdmit_panel.Location = new System.Drawing.Point(4, 32);
            this.ImpedAdmit_panel.Name = "ImpedAdmit_panel";
            this.ImpedAdmit_panel.Size = new System.Drawing.Size(452, 128);
            this.ImpedAdmit_panel.TabIndex = 3;
            // 
            // ImpeAdm_lbl
            // 
            this.ImpeAdm_lbl.AutoSize = true;
            this.ImpeAdm_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImpeAdm_lbl.Location = new System.Drawing.Point(4, 6);
            this.ImpeAdm_lbl.Name = "ImpeAdm_lbl";
            this.ImpeAdm_lbl.Size = new System.Drawing.Size(277, 17);
            this.ImpeAdm_lbl.TabIndex = 0;
            this.ImpeAdm_lbl.Text = "Impedance (R,X) or Admittance (G,B) Values";
            // 
            // SmithChart_Ques_btn
            // 
            this.SmithChart_Ques_btn.Location = new System.Drawing.Point(160, 5);
            this.SmithChart_Ques_btn.Name = "SmithChart_Ques_btn";
            this.SmithChart_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.SmithChart_Ques_btn.TabIndex = 1;
            this.SmithChart_Ques_btn.Text = "?";
            this.SmithChart_Ques_btn.UseVisualStyleBackColor = true;
            this.SmithChart_Ques_btn.Click += new System.EventHandler(this.SmithChartQues_click);
            // 
            // UNNConv_IndCap_txtbx
            // 
            this.UNNConv_IndCap_txtbx.Location = new System.Drawing.Point(218, 100);
            this.UNNConv_IndCap_txtbx.Name = "UNNConv_IndCap_txtbx";
            this.UNNConv_IndCap_txtbx.ReadOnly = true;
            this.UNNConv_IndCap_txtbx.Size = new System.Drawing.Size(90, 20);
            this.UNNConv_IndCap_txtbx.TabIndex = 17;
            // 
            // UNNConv_IndCap_lbl
            // 
            this.UNNConv_IndCap_lbl.AutoSize = true;
            this.UNNConv_IndCap_lbl.Location = new System.Drawing.Point(166, 103);
            this.UNNConv_IndCap_lbl.Name = "UNNConv_IndCap_lbl";
            this.UNNConv_IndCap_lbl.Size = new System.Drawing.Size(46, 17);
            this.UNNConv_IndCap_lbl.TabIndex = 16;
            this.UNNConv_IndCap_lbl.Text = "Ind/Cap";
            // 
            // DsplyLineColor_combo
            // 
            this.DsplyLineColor_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DsplyLineColor_combo.FormattingEnabled = true;
            this.DsplyLineColor_combo.Items.AddRange(new object[] {
            "Color",
            "Black"});
            this.DsplyLineColor_combo.Location = new System.Drawing.Point(4, 28);
            this.DsplyLineColor_combo.Name = "DsplyLineColor_combo";
            this.DsplyLineColor_combo.Size = new System.Drawing.Size(80, 21);
            this.DsplyLineColor_combo.TabIndex = 2;
            this.DsplyLineColor_combo.Text = "Color";
            this.DsplyLineColor_combo.SelectedIndexChanged += new System.EventHandler(this.DisplayColor_indxchange);
            // 
            // WindowSz_panel
            // 
            this.WindowSz_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WindowSz_panel.Controls.Add(this.DisplaySz_lbl);
            this.WindowSz_panel.Controls.Add(this.WindowSz_Ques_btn);
            this.WindowSz_panel.Controls.Add(this.DsplyLineColor_combo);
            this.WindowSz_panel.Location = new System.Drawing.Point(232, 894);
            this.WindowSz_panel.Name = "WindowSz_panel";
            this.WindowSz_panel.Size = new System.Drawing.Size(224, 56);
            this.WindowSz_panel.TabIndex = 10;
            // 
            // WindowSz_Ques_btn
            // 
            this.WindowSz_Ques_btn.Location = new System.Drawing.Point(192, 3);
            this.WindowSz_Ques_btn.Name = "WindowSz_Ques_btn";
            this.WindowSz_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.WindowSz_Ques_btn.TabIndex = 1;
            this.WindowSz_Ques_btn.Text = "?";
            this.WindowSz_Ques_btn.UseVisualStyleBackColor = true;
            this.WindowSz_Ques_btn.Click += new System.EventHandler(this.DisplaySz_Ques_click);
            // 
            // DisplaySz_lbl
            // 
            this.DisplaySz_lbl.AutoSize = true;
            this.DisplaySz_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplaySz_lbl.Location = new System.Drawing.Point(4, 6);
            this.DisplaySz_lbl.Name = "DisplaySz_lbl";
            this.DisplaySz_lbl.Size = new System.Drawing.Size(116, 17);
            this.DisplaySz_lbl.TabIndex = 0;
            this.DisplaySz_lbl.Text = "Display Line Color";
            // 
            // RG1_combo
            // 
            this.RG1_combo.BackColor = System.Drawing.Color.Orange;
            this.RG1_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RG1_combo.FormattingEnabled = true;
            this.RG1_combo.Items.AddRange(new object[] {
            "R1",
            "G1"});
            this.RG1_combo.Location = new System.Drawing.Point(4, 28);
            this.RG1_combo.Name = "RG1_combo";
            this.RG1_combo.Size = new System.Drawing.Size(48, 21);
            this.RG1_combo.TabIndex = 2;
            this.RG1_combo.Text = "R1";
            this.RG1_combo.SelectedIndexChanged += new System.EventHandler(this.RG1_indxchange);
            // 
            // RG2_combo
            // 
            this.RG2_combo.BackColor = System.Drawing.Color.YellowGreen;
            this.RG2_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RG2_combo.FormattingEnabled = true;
            this.RG2_combo.Items.AddRange(new object[] {
            "R2",
            "G2"});
            this.RG2_combo.Location = new System.Drawing.Point(4, 52);
            this.RG2_combo.Name = "RG2_combo";
            this.RG2_combo.Size = new System.Drawing.Size(48, 21);
            this.RG2_combo.TabIndex = 8;
            this.RG2_combo.Text = "R2";
            this.RG2_combo.SelectedIndexChanged += new System.EventHandler(this.RG2_indxchange);
            // 
            // RG3_combo
            // 
            this.RG3_combo.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.RG3_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RG3_combo.FormattingEnabled = true;
            this.RG3_combo.Items.AddRange(new object[] {
            "R3",
            "G3"});
            this.RG3_combo.Location = new System.Drawing.Point(4, 76);
            this.RG3_combo.Name = "RG3_combo";
            this.RG3_combo.Size = new System.Drawing.Size(48, 21);
            this.RG3_combo.TabIndex = 14;
            this.RG3_combo.Text = "R3";
            this.RG3_combo.SelectedIndexChanged += new System.EventHandler(this.RG3_indxchange);
            // 
            // RG4_combo
            // 
            this.RG4_combo.BackColor = System.Drawing.Color.Magenta;
            this.RG4_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RG4_combo.FormattingEnabled = true;
            this.RG4_combo.Items.AddRange(new object[] {
            "R4",
            "G4"});
            this.RG4_combo.Location = new System.Drawing.Point(4, 100);
            this.RG4_combo.Name = "RG4_combo";
            this.RG4_combo.Size = new System.Drawing.Size(48, 21);
            this.RG4_combo.TabIndex = 20;
            this.RG4_combo.Text = "R4";
            this.RG4_combo.SelectedIndexChanged += new System.EventHandler(this.RG4_indxchange);
            // 
            // UNNConv_Y0_lbl
            // 
            this.UNNConv_Y0_lbl.AutoSize = true;
            this.UNNConv_Y0_lbl.Location = new System.Drawing.Point(160, 55);
            this.UNNConv_Y0_lbl.Name = "UNNConv_Y0_lbl";
            this.UNNConv_Y0_lbl.Size = new System.Drawing.Size(18, 17);
            this.UNNConv_Y0_lbl.TabIndex = 9;
            this.UNNConv_Y0_lbl.Text = "Y0";
            // 
            // UNNConv_Y0_txtbx
            // 
            this.UNNConv_Y0_txtbx.Enabled = false;
            this.UNNConv_Y0_txtbx.Location = new System.Drawing.Point(190, 52);
            this.UNNConv_Y0_txtbx.Name = "UNNConv_Y0_txtbx";
            this.UNNConv_Y0_txtbx.Size = new System.Drawing.Size(70, 20);
            this.UNNConv_Y0_txtbx.TabIndex = 10;
            // 
            // ImpedAdmit_Ques_btn
            // 
            this.ImpedAdmit_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.ImpedAdmit_Ques_btn.Name = "ImpedAdmit_Ques_btn";
            this.ImpedAdmit_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.ImpedAdmit_Ques_btn.TabIndex = 1;
            this.ImpedAdmit_Ques_btn.Text = "?";
            this.ImpedAdmit_Ques_btn.UseVisualStyleBackColor = true;
            this.ImpedAdmit_Ques_btn.Click += new System.EventHandler(this.ImpedAdmit_Ques_click);
            // 
            // RotMeth_panel
            // 
            this.RotMeth_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RotMeth_panel.Controls.Add(this.RotMeth_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Ques_btn);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotTyp_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotTyp_combo);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Enter_btn);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ZY_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ZY_combo);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ZY_Titlel1_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ZY_Titlel2_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotUnits_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotUnits_combo);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Dir_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Dir_combo);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotVal_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotVal_txtbx);
            this.RotMeth_panel.Controls.Add(this.RotMet_WLdefine_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RootTitle_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Select_Title1_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotbyVal_Title0_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Select_Title2_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotbyVal_Title1_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RealRoot1_txtbx);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Root1_j_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ImagRoot1_txtbx);
            this.RotMeth_panel.Controls.Add(this.RotMeth_SelectRoot1_btn);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RotbyVal_Title2_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_RealRoot2_txtbx);
            this.RotMeth_panel.Controls.Add(this.RotMeth_Root2_j_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ImagRoot2_txtbx);
            this.RotMeth_panel.Controls.Add(this.RotMeth_SelectRoot2_btn);
            this.RotMeth_panel.Controls.Add(this.RotMeth_rootarrow_lbl);
            this.RotMeth_panel.Controls.Add(this.RotMeth_ToRGn_btn);
            this.RotMeth_panel.Location = new System.Drawing.Point(4, 414);
            this.RotMeth_panel.Name = "RotMeth_panel";
            this.RotMeth_panel.Size = new System.Drawing.Size(452, 216);
            this.RotMeth_panel.TabIndex = 6;
            // 
            // RotMeth_RotbyVal_Title2_lbl
            // 
            this.RotMeth_RotbyVal_Title2_lbl.AutoSize = true;
            this.RotMeth_RotbyVal_Title2_lbl.Location = new System.Drawing.Point(250, 166);
            this.RotMeth_RotbyVal_Title2_lbl.Name = "RotMeth_RotbyVal_Title2_lbl";
            this.RotMeth_RotbyVal_Title2_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_RotbyVal_Title2_lbl.TabIndex = 25;
            this.RotMeth_RotbyVal_Title2_lbl.Text = "";
            // 
            // RotMeth_ToRGn_btn
            // 
            this.RotMeth_ToRGn_btn.Location = new System.Drawing.Point(250, 188);
            this.RotMeth_ToRGn_btn.Name = "RotMeth_ToRGn_btn";
            this.RotMeth_ToRGn_btn.Size = new System.Drawing.Size(80, 23);
            this.RotMeth_ToRGn_btn.TabIndex = 31;
            this.RotMeth_ToRGn_btn.UseVisualStyleBackColor = true;
            // 
            // RotMeth_SelectRoot2_btn
            // 
            this.RotMeth_SelectRoot2_btn.Enabled = false;
            this.RotMeth_SelectRoot2_btn.Location = new System.Drawing.Point(150, 188);
            this.RotMeth_SelectRoot2_btn.Name = "RotMeth_SelectRoot2_btn";
            this.RotMeth_SelectRoot2_btn.Size = new System.Drawing.Size(64, 23);
            this.RotMeth_SelectRoot2_btn.TabIndex = 29;
            this.RotMeth_SelectRoot2_btn.Text = "Select 2";
            this.RotMeth_SelectRoot2_btn.UseVisualStyleBackColor = true;
            this.RotMeth_SelectRoot2_btn.Click += new System.EventHandler(this.RotMet_SelectRoot2_btn_clicked);
            // 
            // RotMeth_Root2_j_lbl
            // 
            this.RotMeth_Root2_j_lbl.AutoSize = true;
            this.RotMeth_Root2_j_lbl.Location = new System.Drawing.Point(66, 191);
            this.RotMeth_Root2_j_lbl.Name = "RotMeth_Root2_j_lbl";
            this.RotMeth_Root2_j_lbl.Size = new System.Drawing.Size(15, 17);
            this.RotMeth_Root2_j_lbl.TabIndex = 27;
            this.RotMeth_Root2_j_lbl.Text = "+j";
            // 
            // RotMeth_ImagRoot2_txtbx
            // 
            this.RotMeth_ImagRoot2_txtbx.Location = new System.Drawing.Point(84, 188);
            this.RotMeth_ImagRoot2_txtbx.Name = "RotMeth_ImagRoot2_txtbx";
            this.RotMeth_ImagRoot2_txtbx.ReadOnly = true;
            this.RotMeth_ImagRoot2_txtbx.Size = new System.Drawing.Size(60, 20);
            this.RotMeth_ImagRoot2_txtbx.TabIndex = 28;
            // 
            // RotMeth_RealRoot2_txtbx
            // 
            this.RotMeth_RealRoot2_txtbx.Location = new System.Drawing.Point(4, 188);
            this.RotMeth_RealRoot2_txtbx.Name = "RotMeth_RealRoot2_txtbx";
            this.RotMeth_RealRoot2_txtbx.ReadOnly = true;
            this.RotMeth_RealRoot2_txtbx.Size = new System.Drawing.Size(60, 20);
            this.RotMeth_RealRoot2_txtbx.TabIndex = 26;
            // 
            // RotMeth_rootarrow_lbl
            // 
            this.RotMeth_rootarrow_lbl.AutoSize = true;
            this.RotMeth_rootarrow_lbl.Location = new System.Drawing.Point(222, 191);
            this.RotMeth_rootarrow_lbl.Name = "RotMeth_rootarrow_lbl";
            this.RotMeth_rootarrow_lbl.Size = new System.Drawing.Size(20, 17);
            this.RotMeth_rootarrow_lbl.TabIndex = 30;
            this.RotMeth_rootarrow_lbl.Text = "-->";
            // 
            // RotMeth_SelectRoot1_btn
            // 
            this.RotMeth_SelectRoot1_btn.Enabled = false;
            this.RotMeth_SelectRoot1_btn.Location = new System.Drawing.Point(150, 164);
            this.RotMeth_SelectRoot1_btn.Name = "RotMeth_SelectRoot1_btn";
            this.RotMeth_SelectRoot1_btn.Size = new System.Drawing.Size(64, 23);
            this.RotMeth_SelectRoot1_btn.TabIndex = 24;
            this.RotMeth_SelectRoot1_btn.Text = "Select 1";
            this.RotMeth_SelectRoot1_btn.UseVisualStyleBackColor = true;
            this.RotMeth_SelectRoot1_btn.Click += new System.EventHandler(this.RotMet_SelectRoot1_btn_clicked);
            // 
            // RotMeth_Root1_j_lbl
            // 
            this.RotMeth_Root1_j_lbl.AutoSize = true;
            this.RotMeth_Root1_j_lbl.Location = new System.Drawing.Point(66, 167);
            this.RotMeth_Root1_j_lbl.Name = "RotMeth_Root1_j_lbl";
            this.RotMeth_Root1_j_lbl.Size = new System.Drawing.Size(15, 17);
            this.RotMeth_Root1_j_lbl.TabIndex = 22;
            this.RotMeth_Root1_j_lbl.Text = "+j";
            // 
            // RotMeth_ImagRoot1_txtbx
            // 
            this.RotMeth_ImagRoot1_txtbx.Location = new System.Drawing.Point(84, 164);
            this.RotMeth_ImagRoot1_txtbx.Name = "RotMeth_ImagRoot1_txtbx";
            this.RotMeth_ImagRoot1_txtbx.ReadOnly = true;
            this.RotMeth_ImagRoot1_txtbx.Size = new System.Drawing.Size(60, 20);
            this.RotMeth_ImagRoot1_txtbx.TabIndex = 23;
            // 
            // RotMeth_RealRoot1_txtbx
            // 
            this.RotMeth_RealRoot1_txtbx.Location = new System.Drawing.Point(4, 164);
            this.RotMeth_RealRoot1_txtbx.Name = "RotMeth_RealRoot1_txtbx";
            this.RotMeth_RealRoot1_txtbx.ReadOnly = true;
            this.RotMeth_RealRoot1_txtbx.Size = new System.Drawing.Size(60, 20);
            this.RotMeth_RealRoot1_txtbx.TabIndex = 21;
            // 
            // RotMeth_RotbyVal_Title1_lbl
            // 
            this.RotMeth_RotbyVal_Title1_lbl.AutoSize = true;
            this.RotMeth_RotbyVal_Title1_lbl.Location = new System.Drawing.Point(250, 145);
            this.RotMeth_RotbyVal_Title1_lbl.Name = "RotMeth_RotbyVal_Title1_lbl";
            this.RotMeth_RotbyVal_Title1_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_RotbyVal_Title1_lbl.TabIndex = 20;
            this.RotMeth_RotbyVal_Title1_lbl.Text = "";
            // 
            // RotMeth_RootTitle_lbl
            // 
            this.RotMeth_RootTitle_lbl.AutoSize = true;
            this.RotMeth_RootTitle_lbl.Location = new System.Drawing.Point(4, 127);
            this.RotMeth_RootTitle_lbl.Name = "RotMeth_RootTitle_lbl";
            this.RotMeth_RootTitle_lbl.Size = new System.Drawing.Size(82, 17);
            this.RotMeth_RootTitle_lbl.TabIndex = 16;
            this.RotMeth_RootTitle_lbl.Text = "Possible Roots";
            // 
            // RotMeth_ZY_Titlel2_lbl
            // 
            this.RotMeth_ZY_Titlel2_lbl.AutoSize = true;
            this.RotMeth_ZY_Titlel2_lbl.Location = new System.Drawing.Point(214, 55);
            this.RotMeth_ZY_Titlel2_lbl.Name = "RotMeth_ZY_Titlel2_lbl";
            this.RotMeth_ZY_Titlel2_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_ZY_Titlel2_lbl.TabIndex = 8;
            this.RotMeth_ZY_Titlel2_lbl.Text = "";
            // 
            // RotMeth_ZY_Titlel1_lbl
            // 
            this.RotMeth_ZY_Titlel1_lbl.AutoSize = true;
            this.RotMeth_ZY_Titlel1_lbl.Location = new System.Drawing.Point(118, 55);
            this.RotMeth_ZY_Titlel1_lbl.Name = "RotMeth_ZY_Titlel1_lbl";
            this.RotMeth_ZY_Titlel1_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_ZY_Titlel1_lbl.TabIndex = 7;
            this.RotMeth_ZY_Titlel1_lbl.Text = "";
            // 
            // RotMeth_Dir_combo
            // 
            this.RotMeth_Dir_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotMeth_Dir_combo.FormattingEnabled = true;
            this.RotMeth_Dir_combo.Items.AddRange(new object[] {
            "To Gen (CW)",
            "To Load (CCW)"});
            this.RotMeth_Dir_combo.Location = new System.Drawing.Point(236, 76);
            this.RotMeth_Dir_combo.Name = "RotMeth_Dir_combo";
            this.RotMeth_Dir_combo.Size = new System.Drawing.Size(110, 21);
            this.RotMeth_Dir_combo.TabIndex = 12;
            // 
            // RotMeth_RotVal_lbl
            // 
            this.RotMeth_RotVal_lbl.AutoSize = true;
            this.RotMeth_RotVal_lbl.Location = new System.Drawing.Point(4, 103);
            this.RotMeth_RotVal_lbl.Name = "RotMeth_RotVal_lbl";
            this.RotMeth_RotVal_lbl.Size = new System.Drawing.Size(41, 17);
            this.RotMeth_RotVal_lbl.TabIndex = 13;
            this.RotMeth_RotVal_lbl.Text = "Rot Val";
            // 
            // RotMeth_RotUnits_combo
            // 
            this.RotMeth_RotUnits_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotMeth_RotUnits_combo.FormattingEnabled = true;
            this.RotMeth_RotUnits_combo.Items.AddRange(new object[] {
            "Wavelen Frac",
            "Degrees"});
            this.RotMeth_RotUnits_combo.Location = new System.Drawing.Point(66, 76);
            this.RotMeth_RotUnits_combo.Name = "RotMeth_RotUnits_combo";
            this.RotMeth_RotUnits_combo.Size = new System.Drawing.Size(100, 21);
            this.RotMeth_RotUnits_combo.TabIndex = 10;
            // 
            // RotMeth_RotUnits_lbl
            // 
            this.RotMeth_RotUnits_lbl.AutoSize = true;
            this.RotMeth_RotUnits_lbl.Location = new System.Drawing.Point(4, 79);
            this.RotMeth_RotUnits_lbl.Name = "RotMeth_RotUnits_lbl";
            this.RotMeth_RotUnits_lbl.Size = new System.Drawing.Size(52, 17);
            this.RotMeth_RotUnits_lbl.TabIndex = 9;
            this.RotMeth_RotUnits_lbl.Text = "Rot Units";
            // 
            // RotMeth_Ques_btn
            // 
            this.RotMeth_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.RotMeth_Ques_btn.Name = "RotMeth_Ques_btn";
            this.RotMeth_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.RotMeth_Ques_btn.TabIndex = 1;
            this.RotMeth_Ques_btn.Text = "?";
            this.RotMeth_Ques_btn.UseVisualStyleBackColor = true;
            this.RotMeth_Ques_btn.Click += new System.EventHandler(this.RotMeth_Ques_click);
            // 
            // RotMeth_Enter_btn
            // 
            this.RotMeth_Enter_btn.Location = new System.Drawing.Point(390, 28);
            this.RotMeth_Enter_btn.Name = "RotMeth_Enter_btn";
            this.RotMeth_Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.RotMeth_Enter_btn.TabIndex = 4;
            this.RotMeth_Enter_btn.Text = "Enter";
            this.RotMeth_Enter_btn.UseVisualStyleBackColor = true;
            this.RotMeth_Enter_btn.Click += new System.EventHandler(this.RotMeth_enter);
            // 
            // RotMeth_Dir_lbl
            // 
            this.RotMeth_Dir_lbl.AutoSize = true;
            this.RotMeth_Dir_lbl.Location = new System.Drawing.Point(176, 79);
            this.RotMeth_Dir_lbl.Name = "RotMeth_Dir_lbl";
            this.RotMeth_Dir_lbl.Size = new System.Drawing.Size(52, 17);
            this.RotMeth_Dir_lbl.TabIndex = 11;
            this.RotMeth_Dir_lbl.Text = "Direction";
            // 
            // RotMeth_RotVal_txtbx
            // 
            this.RotMeth_RotVal_txtbx.Location = new System.Drawing.Point(66, 100);
            this.RotMeth_RotVal_txtbx.Name = "RotMeth_RotVal_txtbx";
            this.RotMeth_RotVal_txtbx.Size = new System.Drawing.Size(70, 20);
            this.RotMeth_RotVal_txtbx.TabIndex = 14;
            // 
            // RotMeth_ZY_combo
            // 
            this.RotMeth_ZY_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotMeth_ZY_combo.FormattingEnabled = true;
            this.RotMeth_ZY_combo.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.RotMeth_ZY_combo.Location = new System.Drawing.Point(66, 52);
            this.RotMeth_ZY_combo.Name = "RotMeth_ZY_combo";
            this.RotMeth_ZY_combo.Size = new System.Drawing.Size(44, 21);
            this.RotMeth_ZY_combo.TabIndex = 6;
            // 
            // RotMeth_ZY_lbl
            // 
            this.RotMeth_ZY_lbl.AutoSize = true;
            this.RotMeth_ZY_lbl.Location = new System.Drawing.Point(4, 55);
            this.RotMeth_ZY_lbl.Name = "RotMeth_ZY_lbl";
            this.RotMeth_ZY_lbl.Size = new System.Drawing.Size(21, 17);
            this.RotMeth_ZY_lbl.TabIndex = 5;
            this.RotMeth_ZY_lbl.Text = "Z,Y";
            // 
            // RotMeth_lbl
            // 
            this.RotMeth_lbl.AutoSize = true;
            this.RotMeth_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotMeth_lbl.Location = new System.Drawing.Point(4, 6);
            this.RotMeth_lbl.Name = "RotMeth_lbl";
            this.RotMeth_lbl.Size = new System.Drawing.Size(114, 17);
            this.RotMeth_lbl.TabIndex = 0;
            this.RotMeth_lbl.Text = "Rotation Methods";
            // 
            // RotMeth_RotTyp_combo
            // 
            this.RotMeth_RotTyp_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotMeth_RotTyp_combo.FormattingEnabled = true;
            this.RotMeth_RotTyp_combo.Items.AddRange(new object[] {
            "Rot Z,Y",
            "Rot To R,G=1 Circ",
            "Rot R,G=1 Circ",
            "Mov to Rot Circ -> Rot by -Rot val"});
            this.RotMeth_RotTyp_combo.Location = new System.Drawing.Point(66, 28);
            this.RotMeth_RotTyp_combo.Name = "RotMeth_RotTyp_combo";
            this.RotMeth_RotTyp_combo.Size = new System.Drawing.Size(230, 21);
            this.RotMeth_RotTyp_combo.TabIndex = 3;
            this.RotMeth_RotTyp_combo.SelectedIndexChanged += new System.EventHandler(this.RotMeth_RotTyp_indxchange);
            // 
            // RotMeth_RotTyp_lbl
            // 
            this.RotMeth_RotTyp_lbl.AutoSize = true;
            this.RotMeth_RotTyp_lbl.Location = new System.Drawing.Point(4, 31);
            this.RotMeth_RotTyp_lbl.Name = "RotMeth_RotTyp_lbl";
            this.RotMeth_RotTyp_lbl.Size = new System.Drawing.Size(50, 17);
            this.RotMeth_RotTyp_lbl.TabIndex = 2;
            this.RotMeth_RotTyp_lbl.Text = "Rot Type";
            // 
            // RotMeth_Select_Title1_lbl
            // 
            this.RotMeth_Select_Title1_lbl.AutoSize = true;
            this.RotMeth_Select_Title1_lbl.Location = new System.Drawing.Point(150, 127);
            this.RotMeth_Select_Title1_lbl.Name = "RotMeth_Select_Title1_lbl";
            this.RotMeth_Select_Title1_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_Select_Title1_lbl.TabIndex = 17;
            this.RotMeth_Select_Title1_lbl.Text = "";
            // 
            // RotMeth_Select_Title2_lbl
            // 
            this.RotMeth_Select_Title2_lbl.AutoSize = true;
            this.RotMeth_Select_Title2_lbl.Location = new System.Drawing.Point(150, 145);
            this.RotMeth_Select_Title2_lbl.Name = "RotMeth_Select_Title2_lbl";
            this.RotMeth_Select_Title2_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_Select_Title2_lbl.TabIndex = 19;
            this.RotMeth_Select_Title2_lbl.Text = "";
            // 
            // RotMet_WLdefine_lbl
            // 
            this.RotMet_WLdefine_lbl.AutoSize = true;
            this.RotMet_WLdefine_lbl.Location = new System.Drawing.Point(176, 103);
            this.RotMet_WLdefine_lbl.Name = "RotMet_WLdefine_lbl";
            this.RotMet_WLdefine_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMet_WLdefine_lbl.TabIndex = 15;
            this.RotMet_WLdefine_lbl.Text = "";
            // 
            // DisplayReset_panel
            // 
            this.DisplayReset_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisplayReset_panel.Controls.Add(this.DisplayReset_lbl);
            this.DisplayReset_panel.Controls.Add(this.Display_Reset_Ques_btn);
            this.DisplayReset_panel.Controls.Add(this.DisplayReset_combo);
            this.DisplayReset_panel.Controls.Add(this.DisplayReset_Enter_btn);
            this.DisplayReset_panel.Location = new System.Drawing.Point(4, 894);
            this.DisplayReset_panel.Name = "DisplayReset_panel";
            this.DisplayReset_panel.Size = new System.Drawing.Size(224, 56);
            this.DisplayReset_panel.TabIndex = 9;
            // 
            // Display_Reset_Ques_btn
            // 
            this.Display_Reset_Ques_btn.Location = new System.Drawing.Point(192, 3);
            this.Display_Reset_Ques_btn.Name = "Display_Reset_Ques_btn";
            this.Display_Reset_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.Display_Reset_Ques_btn.TabIndex = 1;
            this.Display_Reset_Ques_btn.Text = "?";
            this.Display_Reset_Ques_btn.UseVisualStyleBackColor = true;
            this.Display_Reset_Ques_btn.Click += new System.EventHandler(this.DisplayResetQues_click);
            // 
            // DisplayReset_Enter_btn
            // 
            this.DisplayReset_Enter_btn.Location = new System.Drawing.Point(80, 28);
            this.DisplayReset_Enter_btn.Name = "DisplayReset_Enter_btn";
            this.DisplayReset_Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.DisplayReset_Enter_btn.TabIndex = 3;
            this.DisplayReset_Enter_btn.Text = "Enter";
            this.DisplayReset_Enter_btn.UseVisualStyleBackColor = true;
            this.DisplayReset_Enter_btn.Click += new System.EventHandler(this.DisplayResetEnterBtn_Click);
            // 
            // DisplayReset_combo
            // 
            this.DisplayReset_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DisplayReset_combo.FormattingEnabled = true;
            this.DisplayReset_combo.Items.AddRange(new object[] {
            "Undo",
            "All"});
            this.DisplayReset_combo.Location = new System.Drawing.Point(4, 28);
            this.DisplayReset_combo.Name = "DisplayReset_combo";
            this.DisplayReset_combo.Size = new System.Drawing.Size(70, 21);
            this.DisplayReset_combo.TabIndex = 2;
            this.DisplayReset_combo.Text = "Undo";
            this.DisplayReset_combo.SelectedIndexChanged += new System.EventHandler(this.DisplayReset_combo_SelectedIndexChanged);
            // 
            // DisplayReset_lbl
            // 
            this.DisplayReset_lbl.AutoSize = true;
            this.DisplayReset_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayReset_lbl.Location = new System.Drawing.Point(4, 6);
            this.DisplayReset_lbl.Name = "DisplayReset_lbl";
            this.DisplayReset_lbl.Size = new System.Drawing.Size(87, 17);
            this.DisplayReset_lbl.TabIndex = 0;
            this.DisplayReset_lbl.Text = "Display Reset";
            // 
            // SmithChartAid_lbl
            // 
            this.SmithChartAid_lbl.AutoSize = true;
            this.SmithChartAid_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmithChartAid_lbl.Location = new System.Drawing.Point(4, 5);
            this.SmithChartAid_lbl.Name = "SmithChartAid_lbl";
            this.SmithChartAid_lbl.Size = new System.Drawing.Size(146, 22);
            this.SmithChartAid_lbl.TabIndex = 0;
            this.SmithChartAid_lbl.Text = "Smith Chart Aid";
            // 
            // StubLength_panel
            // 
            this.StubLength_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StubLength_panel.Controls.Add(this.StubLength_lbl);
            this.StubLength_panel.Controls.Add(this.StubLng_Ques_btn);
            this.StubLength_panel.Controls.Add(this.StubLngZYTitle1a_lbl);
            this.StubLength_panel.Controls.Add(this.StubLoadType_combo);
            this.StubLength_panel.Controls.Add(this.StubLngZYTitle2a_lbl);
            this.StubLength_panel.Controls.Add(this.StubLngZYTitle2b_lbl);
            this.StubLength_panel.Controls.Add(this.StubLngInputVal_combo);
            this.StubLength_panel.Controls.Add(this.MeasLngZY2_lbl);
            this.StubLength_panel.Controls.Add(this.StubLng_Enter_btn);
            this.StubLength_panel.Controls.Add(this.StubLngLng_lbl);
            this.StubLength_panel.Controls.Add(this.StubLngFracWL_txtbx);
            this.StubLength_panel.Location = new System.Drawing.Point(4, 638);
            this.StubLength_panel.Name = "StubLength_panel";
            this.StubLength_panel.Size = new System.Drawing.Size(452, 78);
            this.StubLength_panel.TabIndex = 7;
            // 
            // StubLngZYTitle2b_lbl
            // 
            this.StubLngZYTitle2b_lbl.AutoSize = true;
            this.StubLngZYTitle2b_lbl.Location = new System.Drawing.Point(180, 31);
            this.StubLngZYTitle2b_lbl.Name = "StubLngZYTitle2b_lbl";
            this.StubLngZYTitle2b_lbl.Size = new System.Drawing.Size(21, 17);
            this.StubLngZYTitle2b_lbl.TabIndex = 5;
            this.StubLngZYTitle2b_lbl.Text = "Z,Y";
            // 
            // StubLng_Ques_btn
            // 
            this.StubLng_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.StubLng_Ques_btn.Name = "StubLng_Ques_btn";
            this.StubLng_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.StubLng_Ques_btn.TabIndex = 1;
            this.StubLng_Ques_btn.Text = "?";
            this.StubLng_Ques_btn.UseVisualStyleBackColor = true;
            this.StubLng_Ques_btn.Click += new System.EventHandler(this.MeasLng_Ques_click);
            // 
            // StubLng_Enter_btn
            // 
            this.StubLng_Enter_btn.Location = new System.Drawing.Point(390, 28);
            this.StubLng_Enter_btn.Name = "StubLng_Enter_btn";
            this.StubLng_Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.StubLng_Enter_btn.TabIndex = 8;
            this.StubLng_Enter_btn.Text = "Enter";
            this.StubLng_Enter_btn.UseVisualStyleBackColor = true;
            this.StubLng_Enter_btn.Click += new System.EventHandler(this.StubLng_Enter_click);
            // 
            // StubLngLng_lbl
            // 
            this.StubLngLng_lbl.AutoSize = true;
            this.StubLngLng_lbl.Location = new System.Drawing.Point(4, 55);
            this.StubLngLng_lbl.Name = "StubLngLng_lbl";
            this.StubLngLng_lbl.Size = new System.Drawing.Size(69, 17);
            this.StubLngLng_lbl.TabIndex = 9;
            this.StubLngLng_lbl.Text = "Length (WL)";
            // 
            // StubLngFracWL_txtbx
            // 
            this.StubLngFracWL_txtbx.Location = new System.Drawing.Point(80, 52);
            this.StubLngFracWL_txtbx.Name = "StubLngFracWL_txtbx";
            this.StubLngFracWL_txtbx.ReadOnly = true;
            this.StubLngFracWL_txtbx.Size = new System.Drawing.Size(80, 20);
            this.StubLngFracWL_txtbx.TabIndex = 10;
            // 
            // StubLngInputVal_combo
            // 
            this.StubLngInputVal_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StubLngInputVal_combo.FormattingEnabled = true;
            this.StubLngInputVal_combo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.StubLngInputVal_combo.Location = new System.Drawing.Point(206, 28);
            this.StubLngInputVal_combo.Name = "StubLngInputVal_combo";
            this.StubLngInputVal_combo.Size = new System.Drawing.Size(44, 21);
            this.StubLngInputVal_combo.TabIndex = 6;
            // 
            // MeasLngZY2_lbl
            // 
            this.MeasLngZY2_lbl.AutoSize = true;
            this.MeasLngZY2_lbl.Location = new System.Drawing.Point(258, 31);
            this.MeasLngZY2_lbl.Name = "MeasLngZY2_lbl";
            this.MeasLngZY2_lbl.Size = new System.Drawing.Size(89, 17);
            this.MeasLngZY2_lbl.TabIndex = 7;
            this.MeasLngZY2_lbl.Text = "(R,G must be 0)";
            // 
            // StubLoadType_combo
            // 
            this.StubLoadType_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StubLoadType_combo.FormattingEnabled = true;
            this.StubLoadType_combo.Items.AddRange(new object[] {
            "Short",
            "Open"});
            this.StubLoadType_combo.Location = new System.Drawing.Point(70, 28);
            this.StubLoadType_combo.Name = "StubLoadType_combo";
            this.StubLoadType_combo.Size = new System.Drawing.Size(64, 21);
            this.StubLoadType_combo.TabIndex = 3;
            // 
            // StubLength_lbl
            // 
            this.StubLength_lbl.AutoSize = true;
            this.StubLength_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StubLength_lbl.Location = new System.Drawing.Point(4, 6);
            this.StubLength_lbl.Name = "StubLength_lbl";
            this.StubLength_lbl.Size = new System.Drawing.Size(79, 17);
            this.StubLength_lbl.TabIndex = 0;
            this.StubLength_lbl.Text = "Stub Length";
            // 
            // StubLngZYTitle2a_lbl
            // 
            this.StubLngZYTitle2a_lbl.AutoSize = true;
            this.StubLngZYTitle2a_lbl.Location = new System.Drawing.Point(146, 31);
            this.StubLngZYTitle2a_lbl.Name = "StubLngZYTitle2a_lbl";
            this.StubLngZYTitle2a_lbl.Size = new System.Drawing.Size(31, 17);
            this.StubLngZYTitle2a_lbl.TabIndex = 4;
            this.StubLngZYTitle2a_lbl.Text = "Input";
            // 
            // StubLngZYTitle1a_lbl
            // 
            this.StubLngZYTitle1a_lbl.AutoSize = true;
            this.StubLngZYTitle1a_lbl.Location = new System.Drawing.Point(4, 31);
            this.StubLngZYTitle1a_lbl.Name = "StubLngZYTitle1a_lbl";
            this.StubLngZYTitle1a_lbl.Size = new System.Drawing.Size(59, 17);
            this.StubLngZYTitle1a_lbl.TabIndex = 2;
            this.StubLngZYTitle1a_lbl.Text = "Load Type";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Calc_lbl);
            this.panel1.Controls.Add(this.Calc_Ques_btn);
            this.panel1.Controls.Add(this.CalcOp_lbl);
            this.panel1.Controls.Add(this.Calc_Op_combo);
            this.panel1.Controls.Add(this.Calc_Enter_btn);
            this.panel1.Controls.Add(this.CalcSource1_lbl);
            this.panel1.Controls.Add(this.Calc_Src1_combo);
            this.panel1.Controls.Add(this.CalcSource2_lbl);
            this.panel1.Controls.Add(this.Calc_Src2_combo);
            this.panel1.Controls.Add(this.CalcDest_lbl);
            this.panel1.Controls.Add(this.Calc_Dest_combo);
            this.panel1.Controls.Add(this.CalcX_lbl);
            this.panel1.Controls.Add(this.Calc_XReal_txt);
            this.panel1.Controls.Add(this.Calc_XJ_lbl);
            this.panel1.Controls.Add(this.Calc_XImag_txt);
            this.panel1.Controls.Add(this.CalcY_lbl);
            this.panel1.Controls.Add(this.Calc_YReal_txt);
            this.panel1.Controls.Add(this.Calc_YJ_lbl);
            this.panel1.Controls.Add(this.Calc_YImag_txt);
            this.panel1.Controls.Add(this.Calc_Units_lbl);
            this.panel1.Controls.Add(this.Calc_Units_combo);
            this.panel1.Controls.Add(this.Calc_WLdir_combo);
            this.panel1.Controls.Add(this.CalcLine_lbl);
            this.panel1.Controls.Add(this.Calc_Ansleft_lbl);
            this.panel1.Controls.Add(this.Calc_AnsReal_txt);
            this.panel1.Controls.Add(this.Calc_EqJ_lbl);
            this.panel1.Controls.Add(this.Calc_AnsImag_txt);
            this.panel1.Controls.Add(this.Calc_Ansright_lbl);
            this.panel1.Controls.Add(this.Calc_PlotVSWR_btn);
            this.panel1.Location = new System.Drawing.Point(4, 724);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 162);
            this.panel1.TabIndex = 8;
            // 
            // CalcOp_lbl
            // 
            this.CalcOp_lbl.AutoSize = true;
            this.CalcOp_lbl.Location = new System.Drawing.Point(4, 31);
            this.CalcOp_lbl.Name = "CalcOp_lbl";
            this.CalcOp_lbl.Size = new System.Drawing.Size(19, 17);
            this.CalcOp_lbl.TabIndex = 2;
            this.CalcOp_lbl.Text = "Op";
            // 
            // CalcDest_lbl
            // 
            this.CalcDest_lbl.AutoSize = true;
            this.CalcDest_lbl.Location = new System.Drawing.Point(250, 55);
            this.CalcDest_lbl.Name = "CalcDest_lbl";
            this.CalcDest_lbl.Size = new System.Drawing.Size(28, 17);
            this.CalcDest_lbl.TabIndex = 9;
            this.CalcDest_lbl.Text = "Dest";
            // 
            // CalcSource2_lbl
            // 
            this.CalcSource2_lbl.AutoSize = true;
            this.CalcSource2_lbl.Location = new System.Drawing.Point(128, 55);
            this.CalcSource2_lbl.Name = "CalcSource2_lbl";
            this.CalcSource2_lbl.Size = new System.Drawing.Size(27, 17);
            this.CalcSource2_lbl.TabIndex = 7;
            this.CalcSource2_lbl.Text = "Src2";
            // 
            // CalcSource1_lbl
            // 
            this.CalcSource1_lbl.AutoSize = true;
            this.CalcSource1_lbl.Location = new System.Drawing.Point(4, 55);
            this.CalcSource1_lbl.Name = "CalcSource1_lbl";
            this.CalcSource1_lbl.Size = new System.Drawing.Size(27, 17);
            this.CalcSource1_lbl.TabIndex = 5;
            this.CalcSource1_lbl.Text = "Src1";
            // 
            // Calc_Ques_btn
            // 
            this.Calc_Ques_btn.Location = new System.Drawing.Point(420, 3);
            this.Calc_Ques_btn.Name = "Calc_Ques_btn";
            this.Calc_Ques_btn.Size = new System.Drawing.Size(26, 23);
            this.Calc_Ques_btn.TabIndex = 1;
            this.Calc_Ques_btn.Text = "?";
            this.Calc_Ques_btn.UseVisualStyleBackColor = true;
            this.Calc_Ques_btn.Click += new System.EventHandler(this.Calc_Ques_click);
            // 
            // CalcY_lbl
            // 
            this.CalcY_lbl.AutoSize = true;
            this.CalcY_lbl.Location = new System.Drawing.Point(70, 103);
            this.CalcY_lbl.Name = "CalcY_lbl";
            this.CalcY_lbl.Size = new System.Drawing.Size(16, 17);
            this.CalcY_lbl.TabIndex = 15;
            this.CalcY_lbl.Text = "  Y";
            // 
            // CalcX_lbl
            // 
            this.CalcX_lbl.AutoSize = true;
            this.CalcX_lbl.Location = new System.Drawing.Point(70, 79);
            this.CalcX_lbl.Name = "CalcX_lbl";
            this.CalcX_lbl.Size = new System.Drawing.Size(17, 17);
            this.CalcX_lbl.TabIndex = 11;
            this.CalcX_lbl.Text = "  X";
            // 
            // Calc_Op_combo
            // 
            this.Calc_Op_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_Op_combo.FormattingEnabled = true;
            this.Calc_Op_combo.Items.AddRange(new object[] {
            "X+Y",
            "1/Src2",
            "cap->reac",
            "ind->reac",
            "fracWL->L",
            "L->fracWL",
            "fracWL->ang",
            "ang->fracWL",
            "VSWR->imp"});
            this.Calc_Op_combo.Location = new System.Drawing.Point(40, 28);
            this.Calc_Op_combo.Name = "Calc_Op_combo";
            this.Calc_Op_combo.Size = new System.Drawing.Size(110, 21);
            this.Calc_Op_combo.TabIndex = 3;
            this.Calc_Op_combo.SelectedIndexChanged += new System.EventHandler(this.Calc_Op_indxchange);
            // 
            // CalcLine_lbl
            // 
            this.CalcLine_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CalcLine_lbl.Location = new System.Drawing.Point(4, 127);
            this.CalcLine_lbl.Name = "CalcLine_lbl";
            this.CalcLine_lbl.Size = new System.Drawing.Size(442, 2);
            this.CalcLine_lbl.TabIndex = 22;
            // 
            // Calc_Dest_combo
            // 
            this.Calc_Dest_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_Dest_combo.FormattingEnabled = true;
            this.Calc_Dest_combo.Items.AddRange(new object[] {
            "ZY1",
            "ZY2",
            "ZY3",
            "ZY4",
            "= (only)"});
            this.Calc_Dest_combo.Location = new System.Drawing.Point(284, 52);
            this.Calc_Dest_combo.Name = "Calc_Dest_combo";
            this.Calc_Dest_combo.Size = new System.Drawing.Size(84, 21);
            this.Calc_Dest_combo.TabIndex = 10;
            this.Calc_Dest_combo.SelectedIndexChanged += new System.EventHandler(this.Calc_Dest_indxchange);
            // 
            // Calc_Src2_combo
            // 
            this.Calc_Src2_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_Src2_combo.FormattingEnabled = true;
            this.Calc_Src2_combo.Items.AddRange(new object[] {
            "ZY1",
            "ZY2",
            "ZY3",
            "ZY4",
            "Manual"});
            this.Calc_Src2_combo.Location = new System.Drawing.Point(162, 52);
            this.Calc_Src2_combo.Name = "Calc_Src2_combo";
            this.Calc_Src2_combo.Size = new System.Drawing.Size(76, 21);
            this.Calc_Src2_combo.TabIndex = 8;
            this.Calc_Src2_combo.SelectedIndexChanged += new System.EventHandler(this.Calc_Src2_indxchange);
            // 
            // Calc_Src1_combo
            // 
            this.Calc_Src1_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_Src1_combo.FormattingEnabled = true;
            this.Calc_Src1_combo.Items.AddRange(new object[] {
            "ZY1",
            "ZY2",
            "ZY3",
            "ZY4",
            "Manual"});
            this.Calc_Src1_combo.Location = new System.Drawing.Point(40, 52);
            this.Calc_Src1_combo.Name = "Calc_Src1_combo";
            this.Calc_Src1_combo.Size = new System.Drawing.Size(76, 21);
            this.Calc_Src1_combo.TabIndex = 6;
            this.Calc_Src1_combo.SelectedIndexChanged += new System.EventHandler(this.Calc_Src1_indxchange);
            // 
            // Calc_EqJ_lbl
            // 
            this.Calc_EqJ_lbl.AutoSize = true;
            this.Calc_EqJ_lbl.Location = new System.Drawing.Point(188, 137);
            this.Calc_EqJ_lbl.Name = "Calc_EqJ_lbl";
            this.Calc_EqJ_lbl.Size = new System.Drawing.Size(18, 17);
            this.Calc_EqJ_lbl.TabIndex = 25;
            this.Calc_EqJ_lbl.Text = " +j";
            // 
            // Calc_AnsImag_txt
            // 
            this.Calc_AnsImag_txt.Location = new System.Drawing.Point(212, 134);
            this.Calc_AnsImag_txt.Name = "Calc_AnsImag_txt";
            this.Calc_AnsImag_txt.ReadOnly = true;
            this.Calc_AnsImag_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_AnsImag_txt.TabIndex = 26;
            // 
            // Calc_AnsReal_txt
            // 
            this.Calc_AnsReal_txt.Location = new System.Drawing.Point(104, 134);
            this.Calc_AnsReal_txt.Name = "Calc_AnsReal_txt";
            this.Calc_AnsReal_txt.ReadOnly = true;
            this.Calc_AnsReal_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_AnsReal_txt.TabIndex = 24;
            // 
            // Calc_YJ_lbl
            // 
            this.Calc_YJ_lbl.AutoSize = true;
            this.Calc_YJ_lbl.Location = new System.Drawing.Point(188, 103);
            this.Calc_YJ_lbl.Name = "Calc_YJ_lbl";
            this.Calc_YJ_lbl.Size = new System.Drawing.Size(15, 17);
            this.Calc_YJ_lbl.TabIndex = 17;
            this.Calc_YJ_lbl.Text = "+j";
            // 
            // Calc_YImag_txt
            // 
            this.Calc_YImag_txt.Location = new System.Drawing.Point(212, 100);
            this.Calc_YImag_txt.Name = "Calc_YImag_txt";
            this.Calc_YImag_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_YImag_txt.TabIndex = 18;
            // 
            // Calc_YReal_txt
            // 
            this.Calc_YReal_txt.Location = new System.Drawing.Point(104, 100);
            this.Calc_YReal_txt.Name = "Calc_YReal_txt";
            this.Calc_YReal_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_YReal_txt.TabIndex = 16;
            // 
            // Calc_XJ_lbl
            // 
            this.Calc_XJ_lbl.AutoSize = true;
            this.Calc_XJ_lbl.Location = new System.Drawing.Point(188, 79);
            this.Calc_XJ_lbl.Name = "Calc_XJ_lbl";
            this.Calc_XJ_lbl.Size = new System.Drawing.Size(15, 17);
            this.Calc_XJ_lbl.TabIndex = 13;
            this.Calc_XJ_lbl.Text = "+j";
            // 
            // Calc_XImag_txt
            // 
            this.Calc_XImag_txt.Location = new System.Drawing.Point(212, 76);
            this.Calc_XImag_txt.Name = "Calc_XImag_txt";
            this.Calc_XImag_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_XImag_txt.TabIndex = 14;
            // 
            // Calc_XReal_txt
            // 
            this.Calc_XReal_txt.Location = new System.Drawing.Point(104, 76);
            this.Calc_XReal_txt.Name = "Calc_XReal_txt";
            this.Calc_XReal_txt.Size = new System.Drawing.Size(80, 20);
            this.Calc_XReal_txt.TabIndex = 12;
            // 
            // Calc_lbl
            // 
            this.Calc_lbl.AutoSize = true;
            this.Calc_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calc_lbl.Location = new System.Drawing.Point(4, 6);
            this.Calc_lbl.Name = "Calc_lbl";
            this.Calc_lbl.Size = new System.Drawing.Size(128, 17);
            this.Calc_lbl.TabIndex = 0;
            this.Calc_lbl.Text = "Calculator: Addition";
            // 
            // Calc_Enter_btn
            // 
            this.Calc_Enter_btn.Location = new System.Drawing.Point(390, 28);
            this.Calc_Enter_btn.Name = "Calc_Enter_btn";
            this.Calc_Enter_btn.Size = new System.Drawing.Size(56, 23);
            this.Calc_Enter_btn.TabIndex = 4;
            this.Calc_Enter_btn.Text = "Enter";
            this.Calc_Enter_btn.UseVisualStyleBackColor = true;
            this.Calc_Enter_btn.Click += new System.EventHandler(this.Calc_Enter_click);
            // 
            // Calc_Ansleft_lbl
            // 
            this.Calc_Ansleft_lbl.AutoSize = true;
            this.Calc_Ansleft_lbl.Location = new System.Drawing.Point(4, 137);
            this.Calc_Ansleft_lbl.Name = "Calc_Ansleft_lbl";
            this.Calc_Ansleft_lbl.Size = new System.Drawing.Size(78, 17);
            this.Calc_Ansleft_lbl.TabIndex = 23;
            this.Calc_Ansleft_lbl.Text = "                      =";
            // 
            // Copyright_btn
            // 
            this.Copyright_btn.Location = new System.Drawing.Point(372, 5);
            this.Copyright_btn.Name = "Copyright_btn";
            this.Copyright_btn.Size = new System.Drawing.Size(84, 23);
            this.Copyright_btn.TabIndex = 2;
            this.Copyright_btn.Text = "Copyright";
            this.Copyright_btn.UseVisualStyleBackColor = true;
            this.Copyright_btn.Click += new System.EventHandler(this.Copyright_click);
            // 
            // Calc_Units_lbl
            // 
            this.Calc_Units_lbl.AutoSize = true;
            this.Calc_Units_lbl.Location = new System.Drawing.Point(298, 103);
            this.Calc_Units_lbl.Name = "Calc_Units_lbl";
            this.Calc_Units_lbl.Size = new System.Drawing.Size(31, 17);
            this.Calc_Units_lbl.TabIndex = 19;
            this.Calc_Units_lbl.Text = "Units";
            this.Calc_Units_lbl.Visible = false;
            // 
            // Calc_Units_combo
            // 
            this.Calc_Units_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_Units_combo.FormattingEnabled = true;
            this.Calc_Units_combo.Location = new System.Drawing.Point(338, 100);
            this.Calc_Units_combo.Name = "Calc_Units_combo";
            this.Calc_Units_combo.Size = new System.Drawing.Size(70, 21);
            this.Calc_Units_combo.TabIndex = 20;
            this.Calc_Units_combo.Visible = false;
            // 
            // Calc_Ansright_lbl
            // 
            this.Calc_Ansright_lbl.AutoSize = true;
            this.Calc_Ansright_lbl.Location = new System.Drawing.Point(296, 137);
            this.Calc_Ansright_lbl.Name = "Calc_Ansright_lbl";
            this.Calc_Ansright_lbl.Size = new System.Drawing.Size(24, 17);
            this.Calc_Ansright_lbl.TabIndex = 27;
            this.Calc_Ansright_lbl.Text = "deg";
            this.Calc_Ansright_lbl.Visible = false;
            // 
            // Calc_PlotVSWR_btn
            // 
            this.Calc_PlotVSWR_btn.Location = new System.Drawing.Point(366, 134);
            this.Calc_PlotVSWR_btn.Name = "Calc_PlotVSWR_btn";
            this.Calc_PlotVSWR_btn.Size = new System.Drawing.Size(80, 23);
            this.Calc_PlotVSWR_btn.TabIndex = 28;
            this.Calc_PlotVSWR_btn.Text = "Plot VSWR";
            this.Calc_PlotVSWR_btn.UseVisualStyleBackColor = true;
            this.Calc_PlotVSWR_btn.Visible = false;
            this.Calc_PlotVSWR_btn.Click += new System.EventHandler(this.Calc_PlotVSWR_click);
            // 
            // Calc_WLdir_combo
            // 
            this.Calc_WLdir_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Calc_WLdir_combo.FormattingEnabled = true;
            this.Calc_WLdir_combo.Items.AddRange(new object[] {
            "To Gen",
            "To Load"});
            this.Calc_WLdir_combo.Location = new System.Drawing.Point(338, 100);
            this.Calc_WLdir_combo.Name = "Calc_WLdir_combo";
            this.Calc_WLdir_combo.Size = new System.Drawing.Size(70, 21);
            this.Calc_WLdir_combo.TabIndex = 21;
            this.Calc_WLdir_combo.Visible = false;
            this.Calc_WLdir_combo.SelectedIndexChanged += new System.EventHandler(this.Calc_WLdir_indxchange);
            // 
            // RotMeth_RotbyVal_Title0_lbl
            // 
            this.RotMeth_RotbyVal_Title0_lbl.AutoSize = true;
            this.RotMeth_RotbyVal_Title0_lbl.Location = new System.Drawing.Point(250, 127);
            this.RotMeth_RotbyVal_Title0_lbl.Name = "RotMeth_RotbyVal_Title0_lbl";
            this.RotMeth_RotbyVal_Title0_lbl.Size = new System.Drawing.Size(0, 13);
            this.RotMeth_RotbyVal_Title0_lbl.TabIndex = 18;
            this.RotMeth_RotbyVal_Title0_lbl.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1478, 1015);
            this.Controls.Add(this.SmithChartAid_lbl);
            this.Controls.Add(this.SmithChart_Ques_btn);
            this.Controls.Add(this.Copyright_btn);
            this.Controls.Add(this.ImpedAdmit_panel);
            this.Controls.Add(this.MediumParms_panel);
            this.Controls.Add(this.UNNConv_panel);
            this.Controls.Add(this.RotMeth_panel);
            this.Controls.Add(this.StubLength_panel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DisplayReset_panel);
            this.Controls.Add(this.WindowSz_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Smith Chart Aid";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.MediumParms_panel.ResumeLayout(false);
            this.MediumParms_panel.PerformLayout();
            this.UNNConv_panel.ResumeLayout(false);
            this.UNNConv_panel.PerformLayout();
            this.ImpedAdmit_panel.ResumeLayout(false);
            this.ImpedAdmit_panel.PerformLayout();
            this.WindowSz_panel.ResumeLayout(false);
            this.WindowSz_panel.PerformLayout();
            this.RotMeth_panel.ResumeLayout(false);
            this.RotMeth_panel.PerformLayout();
            this.DisplayReset_panel.ResumeLayout(false);
            this.DisplayReset_panel.PerformLayout();
            this.StubLength_panel.ResumeLayout(false);
            this.StubLength_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
