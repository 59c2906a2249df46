/*
 * Builds the main Smith chart window: the constructor fills each plot-data list with placeholder
 * records, and every repaint draws the chart image and then the plotted items on top. Each list
 * slot matches one user input or operation. There are four impedance/admittance points and four
 * input fields, three slots for each rotation kind, and one slot each for stub length, VSWR circle
 * and wavelength line. The placeholders use NaN values and shared dummy arrays, so every slot
 * exists before any handler indexes into it. Form1_Paint sizes the window from Smithchrtdata,
 * draws the colour or black chart image and then calls Replot with the same Graphics. The help
 * buttons each join a fixed string array into one MessageBox text, and the rotation help picks its
 * text from the selected 'Rot Type'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SmithChartAid.Properties;

namespace SmithChartAid
{
    public partial class Form1 : Form
    {
        // associated with 'Enter' input data (in rectangular complex coordinate
        // space) impedance values; arrayed index matches the number of the
        // impedance values that may be entered by the user
        private List<PlotDataZYnPts> ZYnPtData;  // for RX1,XB1; RX2,XB2; RX3,XB3; RX4,XB4

        // associated with radius (in rectangular complex coordinate space) of
        // the zero-GXn (or zero-RXn) fields and corresponding Green's (or
        // Red's) color; arrayed index matches the resistance (or reactance)
        // fields that may be entered by the user
        private List<FieldDataZYn> ZYnFieldData;  // for RG1,XB1; RG2,XB2; RG3,XB3; RG4,XB4

        // associated with Rotation of a 'R-jX' or 'G+jB' Z or Y pt based upon
        // either a user entered input angle or by following the R or G=1 circle
        // either clockwise or counter clockwise (since it possible that all may
        // be plotted at once, array has 3 elements)
        private List<PlotDataRotZYn> RotZYnData;  // for [Rot Z, Y Circ; Rot to 1 Circ; Rot 1 Circ]

        // associated with R or G=1 Circle related to a be Rotated Z or Y pt
        // (and indirectly an angle that the results of the rotation method
        // will fall on); array index matches to be plotted R or G=1 Circle
        private List<PlotDataRotRG1Circ> RotRG1CircData;  // for [R,G=1 Circ; Rot Z,Y; Rot-to-R,G=1 Circ]

        // associated with 'Rot-to-R,G=1 Circ' Rotated Z or Y pt,
        // array index matches those of 'Rot Z,Y 'array
        private List<PlotDataRotToRG1CircEnter> RotToRG1CircEnterData;  // for [Rot Z,Y Circ; Rot 1 Circ; Rot to 1 Circ]

        // associated with 'Rot-to-R,G=1 Circ' Rotated Z or Y pt,
        // array index matches those of 'Rot Z,Y 'array
        private List<PlotDataRotToRotRG1CircEnter> RotToRotRG1CircEnterData;  // for [Rot Z, Y Circ; Rot to 1 Circ; Rot 1 Circ]

        // associated with 'Move to R,G=1 Circ' (either CW or CCW) Rotated Z or Y pt,
        // array index matches those of 'Rot Z,Y 'array (which is currently limited
        // to a maximum of 3 elements)
        private List<PlotDataRotToRG1CircSelectRoot> RotToRG1CircSelectRootData;  // for RotZYnData

        // associated with 'Move to R,G=1 Circ' (either CW or CCW) followed by a Rot
        // by -Rot value operation; array index matches those of 'Rot Z,Y 'array
        private List<PlotDataRotToRotRG1CircSelectRoot> RotToRotRG1CircSelectRootData;  // for RotZYnData

        // associated with a shorted or open stub denoted by their impedance
        // position along a wavelength scale; array index matches the number
        // of the elements to be plotted
        private List<PlotDataStubLng> StubLngData;

        // associated with concentric circles that denote constant VSWR
        // arrayed index allows for plotting of multiple VSWR circles
        private List<PlotDataVSWRCirc> VSWRCircData;

        // associated with plotting line that denotes a constant reactance (X)
        // or suceptance (B) given a wavelength (WLang) from a VSWR circle
        private List<PlotDataWLang> WLangData;


        private List<TestObj> MyTestObj;


        /// <summary>
        /// The control fields below are only declared here; they stay null until
        /// InitializeComponent runs in the constructor, so no code may touch them before that call.
        /// </summary>
        private IContainer components;
        private ComboBox MedPrms_FreqUnits;
        private Label MedPrms_Freq_lbl;
        private TextBox MedPrms_Frq_txtbox;
        private Label MediumParms_lbl;
        private TextBox MedPrms_Vel_txtbox;
        private TextBox MedPrms_WaveLng_txtbox;
        private Label label2;
        private ComboBox MedPrms_VelUnits;
        private Button MedPrms_Enter_btn;
        private TextBox MedPrms_WaveLngUnits_txtbox;
        private Label XB1_lbl;
        private TextBox RG1_txtbx;
        private TextBox XB1_txtbx;
        private Button Prm1Enter_btn;
        private Button Prm1Parms_btn;
        private Button Prm2Parms_btn;
        private Button Prm2Enter_btn;
        private TextBox XB2_txtbx;
        private TextBox RG2_txtbx;
        private Label XB2_lbl;
        private Button Prm3Parms_btn;
        private Button Prm3Enter_btn;
        private TextBox XB3_txtbx;
        private TextBox RG3_txtbx;
        private Label XB3_lbl;
        private Button Prm4Parms_btn;
        private Button Prm4Enter_btn;
        private TextBox XB4_txtbx;
        private TextBox RG4_txtbx;
        private Label XB4_lbl;
        private Label MedParms_Vel_lbl;
        private Panel MediumParms_panel;
        private Button MedPrms_Ques_btn;
        private Panel UNNConv_panel;
        private Button UNNConv_Ques_btn;
        private Label UNNConv_OutMag_lbl;
        private TextBox UNNConv_OutputMag_txtbx;
        private Button UNNConv_Enter_btn;
        private Label UNNConv_Z0_lbl;
        private TextBox UNNConv_Z0_txtbx;
        private Label label5;
        private TextBox UNNConv_Imag_txtbx;
        private TextBox UNNConv_Real_txtbx;
        private Label UNNConv_IO_lbl;
        private ComboBox UNNConv_ZY_combo;
        private Label UNNConv_ZY_lbl;
        private ComboBox UNNConv_Input_combo;
        private Label UNNConv_Input_lbl;
        private Label UNNConv_lbl;
        private Panel ImpedAdmit_panel;
        private Label ImpeAdm_lbl;
        private Button SmithChart_Ques_btn;
        private TextBox UNNConv_IndCap_txtbx;
        private Label UNNConv_IndCap_lbl;
        private ComboBox DsplyLineColor_combo;
        private Panel WindowSz_panel;
        private Button WindowSz_Ques_btn;
        private Label DisplaySz_lbl;
        private ComboBox RG1_combo;
        private ComboBox RG2_combo;
        private ComboBox RG3_combo;
        private ComboBox RG4_combo;
        private Label UNNConv_Y0_lbl;
        private TextBox UNNConv_Y0_txtbx;
        private Button ImpedAdmit_Ques_btn;
        private ComboBox comboBox3;
        private Label label11;
        private Label label9;
        private TextBox textBox1;
        private ComboBox comboBox2;
        private Label label4;
        private ComboBox comboBox1;
        private Label label1;
        private Label label18;
        private Button button3;
        private Button button4;
        private Label label19;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label20;
        private Button button5;
        private Label label21;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label26;
        private ComboBox comboBox7;
        private Label label17;
        private ComboBox comboBox4;
        private Label label12;
        private ComboBox comboBox5;
        private Label label13;
        private Button button1;
        private Button button2;
        private Label label14;
        private TextBox textBox2;
        private ComboBox comboBox6;
        private Label label15;
        private Label label16;
        private Panel RotMeth_panel;
        private Label RotMeth_RotbyVal_Title2_lbl;
        private Button RotMeth_ToRGn_btn;
        private Button RotMeth_SelectRoot2_btn;
        private Label RotMeth_Root2_j_lbl;
        private TextBox RotMeth_ImagRoot2_txtbx;
        private TextBox RotMeth_RealRoot2_txtbx;
        private Label RotMeth_rootarrow_lbl;
        private Button RotMeth_SelectRoot1_btn;
        private Label RotMeth_Root1_j_lbl;
        private TextBox RotMeth_ImagRoot1_txtbx;
        private TextBox RotMeth_RealRoot1_txtbx;
        private Label RotMeth_RotbyVal_Title1_lbl;
        private Label RotMeth_RootTitle_lbl;
        private Label RotMeth_ZY_Titlel2_lbl;
        private Label RotMeth_ZY_Titlel1_lbl;
        private ComboBox RotMeth_Dir_combo;
        private Label RotMeth_RotVal_lbl;
        private ComboBox RotMeth_RotUnits_combo;
        private Label RotMeth_RotUnits_lbl;
        private Button RotMeth_Ques_btn;
        private Button RotMeth_Enter_btn;
        private Label RotMeth_Dir_lbl;
        private TextBox RotMeth_RotVal_txtbx;
        private ComboBox RotMeth_ZY_combo;
        private Label RotMeth_ZY_lbl;
        private Label RotMeth_lbl;
        private ComboBox RotMeth_RotTyp_combo;
        private Label RotMeth_RotTyp_lbl;
        private Label RotMeth_Select_Title1_lbl;
        private Label RotMeth_Select_Title2_lbl;
        private Label RotMet_WLdefine_lbl;
        private Panel DisplayReset_panel;
        private Button Display_Reset_Ques_btn;
        private Button DisplayReset_Enter_btn;
        private ComboBox DisplayReset_combo;
        private Label DisplayReset_lbl;
        private Label SmithChartAid_lbl;
        private Panel StubLength_panel;
        private Label StubLngZYTitle2b_lbl;
        private Button StubLng_Ques_btn;
        private Button StubLng_Enter_btn;
        private Label StubLngLng_lbl;
        private TextBox StubLngFracWL_txtbx;
        private ComboBox StubLngInputVal_combo;
        private Label MeasLngZY2_lbl;
        private ComboBox StubLoadType_combo;
        private Label StubLength_lbl;
        private Label StubLngZYTitle2a_lbl;
        private Label StubLngZYTitle1a_lbl;
        private Panel panel1;
        private Label CalcOp_lbl;
        private Label CalcDest_lbl;
        private Label CalcSource2_lbl;
        private Label CalcSource1_lbl;
        private Button Calc_Ques_btn;
        private Label CalcY_lbl;
        private Label CalcX_lbl;
        private ComboBox Calc_Op_combo;
        private Label CalcLine_lbl;
        private ComboBox Calc_Dest_combo;
        private ComboBox Calc_Src2_combo;
        private ComboBox Calc_Src1_combo;
        private Label Calc_EqJ_lbl;
        private TextBox Calc_AnsImag_txt;
        private TextBox Calc_AnsReal_txt;
        private Label Calc_YJ_lbl;
        private TextBox Calc_YImag_txt;
        private TextBox Calc_YReal_txt;
        private Label Calc_XJ_lbl;
        private TextBox Calc_XImag_txt;
        private TextBox Calc_XReal_txt;
        private Label Calc_lbl;
        private Button Calc_Enter_btn;
        private Label Calc_Ansleft_lbl;
        private Button Copyright_btn;
        private Label Calc_Units_lbl;
        private ComboBox Calc_Units_combo;
        private Label Calc_Ansright_lbl;
        private Button Calc_PlotVSWR_btn;
        private ComboBox Calc_WLdir_combo;
        private Label RotMeth_RotbyVal_Title0_lbl;


        /// <summary>
        /// Dummy arrays passed to the placeholder constructors below; their 2- and 3-element
        /// lengths match the array parameters those constructors take, and the same array objects
        /// are handed to every placeholder in a loop.
        /// </summary>
        float[] junkary2el = { 1.0f, 2.0f };
        Single[] junkary3el1 = { 11.0f, 12.0f, 13.0f };
        Single[] junkary3el2 = { 21.0f, 22.0f, 23.0f };
        int[] junkint2el = { 0, 0 };
        Color[] junkclr2el = { Color.Orange, Color.Orange };
        string[] junkstr2el = { "", "" };
        string[] junkstr3el = { "", "", "" };




        /// <summary>
        /// Order matters here: InitializeComponent must come first, because the last step writes
        /// DisplayReset_combo.Text. Every list is then pre-filled to a fixed count, so later code
        /// can index slots 0..3, 0..2 or 0 without adding entries first.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Sets the form's title-bar and taskbar icon from the project resources.
            Icon = Resources.Smithchartimg256;

            // Four point slots, index 0..3 for inputs 1..4. Coordinates start as Double.NaN
            // instead of 0.0, because 0,0 is itself a position on the chart.
            ZYnPtData = new List<PlotDataZYnPts>();

            for (int i = 0; i < 4; i++)
            {
                // Each slot takes its colour from Defs.IZclr[i], so that table needs at least four
                // entries; with fewer, this loop throws an index exception while the form is being
                // built.
                ZYnPtData.Add(new PlotDataZYnPts(Double.NaN, Double.NaN,
                                                 Defs.IZclr[i], 0, "."));
            }

            // Four field-data slots that match the four RG/XB input rows, with NaN values and an
            // empty text string until the user enters numbers.
            ZYnFieldData = new List<FieldDataZYn>();

            for (int j = 0; j < 4; j++)
            {
                ZYnFieldData.Add(new FieldDataZYn(Double.NaN, Double.NaN,
                                                  ""));
            }

            // Three rotation slots, one per rotation kind named in the field comment above, so all
            // three can be plotted at once; the first value starts as Single.NaN.
            RotZYnData = new List<PlotDataRotZYn>();

            for (int k = 0; k < 3; k++)
            {
                RotZYnData.Add(new PlotDataRotZYn(Single.NaN,
                                        junkary3el1, junkary3el2,
                                        junkclr2el, junkint2el,
                                        0, junkstr2el));
            }

            // Three R,G=1 circle slots, each starting with the two-element dummy array, radius
            // 0.0f and colour Red.
            RotRG1CircData = new List<PlotDataRotRG1Circ>();

            for (int j = 0; j < 3; j++)
            {
                RotRG1CircData.Add(new PlotDataRotRG1Circ(junkary2el, 0.0f,
                                          Color.Red, 0));
            }

            // Three slots for 'Rot-to-R,G=1 Circ' results, each starting in Orange with "." as its
            // text.
            RotToRG1CircEnterData = new List<PlotDataRotToRG1CircEnter>();

            for (int l = 0; l < 3; l++)
            {
                RotToRG1CircEnterData.Add(new PlotDataRotToRG1CircEnter(
                                          junkary2el, junkary2el,
                                          Color.Orange, 0, "."));
            }

            // Built the same way as the list above, three Orange slots with ".", but for the
            // result of rotating again after the move to the R,G=1 circle.
            RotToRotRG1CircEnterData = new List<PlotDataRotToRotRG1CircEnter>();

            for (int l = 0; l < 3; l++)
            {
                RotToRotRG1CircEnterData.Add(new PlotDataRotToRotRG1CircEnter(
                                           junkary2el, junkary2el,
                                           Color.Orange, 0, "."));
            }

            // Three select-root slots. Both the coordinate parameters get the same junkary3el1
            // array and both integer parameters get junkint2el; the final argument is 1 here, but
            // 0 in the next list.
            RotToRG1CircSelectRootData = new List<PlotDataRotToRG1CircSelectRoot>();

            for (int m = 0; m < 3; m++)
            {
                RotToRG1CircSelectRootData.Add(new PlotDataRotToRG1CircSelectRoot(Single.NaN,
                                               junkary3el1, junkary3el1,
                                               junkclr2el,
                                               junkint2el, junkint2el,
                                               0, junkstr2el, 1));
            }

            // Three slots for the select-root-then-rotate-back sequence. The constructor mixes
            // three-element and two-element dummy arrays, with Single.NaN between them.
            RotToRotRG1CircSelectRootData = new List<PlotDataRotToRotRG1CircSelectRoot>();

            for (int n = 0; n < 3; n++)
            {
                RotToRotRG1CircSelectRootData.Add(new PlotDataRotToRotRG1CircSelectRoot(
                                               junkary3el1, junkary2el, Single.NaN,
                                               junkary2el, junkary2el,
                                               junkclr2el,
                                               junkint2el, junkint2el,
                                               0, junkstr2el, 0));
            }

            // Only one stub-length slot is created, so code that indexes this list beyond 0 would
            // need more entries added; it carries the three-element string array.
            StubLngData = new List<PlotDataStubLng>();

            StubLngData.Add(new PlotDataStubLng(Single.NaN, Single.NaN, Single.NaN,
                                                junkclr2el, junkint2el,
                                                0, junkstr3el));

            // A single VSWR circle slot whose three numeric values start as NaN; its colour is
            // Aqua.
            VSWRCircData = new List<PlotDataVSWRCirc>();

            VSWRCircData.Add(new PlotDataVSWRCirc(Single.NaN,
                                                  Single.NaN,
                                                  Single.NaN,
                                                  Color.Aqua,
                                                  0));

            WLangData = new List<PlotDataWLang>();

            // A single wavelength-line slot with a NaN value, Gray colour and the integer 4.
            WLangData.Add(new PlotDataWLang(Double.NaN, Color.Gray, 4));


            // Preselects 'Undo' so that the reset button removes only the last operation unless
            // the user picks another choice.
            DisplayReset_combo.Text = "Undo";
        }



        /// <summary>
        /// Every repaint first forces the window back to the Smithchrtdata width and height, so the
        /// window size always follows those stored values.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            Size = new Size(Smithchrtdata.wndw_width, Smithchrtdata.wndw_height);

            Graphics objGraphics = e.Graphics;

            // A chartcolortype of 0 selects the coloured chart image; any other value falls
            // through to the black-line image.
            if (Smithchrtdata.chartcolortype == 0)
            {
                Image formimg = Resources.Smithchartimg1024color;
                // The image is drawn at horizontal offset xoffset with its top at 0 and scaled to
                // img_rawsz_x by img_rawsz_y. It is disposed as soon as it has been drawn, because
                // it is only needed for this one paint.
                objGraphics.DrawImage(formimg, Smithchrtdata.xoffset, 0.0F,
                                  Smithchrtdata.img_rawsz_x,
                                  Smithchrtdata.img_rawsz_y);
                formimg.Dispose();
            }
            else
            {
                Image formimg = Resources.Smithchartimg1024black;
                objGraphics.DrawImage(formimg, Smithchrtdata.xoffset, 0.0F,
                                  Smithchrtdata.img_rawsz_x,
                                  Smithchrtdata.img_rawsz_y);
                formimg.Dispose();
            }

            // Every repaint redraws the logged plot items over the chart, so they survive it.
            Replot(objGraphics);
        }

        /// <summary>
        /// Writes the 'CW: To Gen' and 'CCW: To Load' labels at the left edge of the chart,
        /// img_xmin, at two stored vertical positions. It draws through CreateGraphics rather than
        /// a paint event, so the text is not kept by the form and Form1_Paint does not redraw it.
        /// </summary>
        private void DrawText_ToGenToLoad()
        {
            Graphics G = this.CreateGraphics();
            // Anti-aliased text rendering smooths the 10-point Arial labels.
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Font font = new Font("Arial", 10);
            G.DrawString("CW:\nTo Gen", font, Brushes.Black,
                new PointF(Smithchrtdata.img_xmin, Smithchrtdata.textToGen_ypos));
            G.DrawString("CCW:\nTo Load", font, Brushes.Black,
                new PointF(Smithchrtdata.img_xmin, Smithchrtdata.textToLoad_ypos));
            // The font and the Graphics object were created here, so they are disposed here once
            // both strings are drawn.
            font.Dispose();
            G.Dispose();
        }

        /// <summary>
        /// Draws a fixed red line from (2,2) to (400,450) and a 7x7 filled red dot at (100,100)
        /// straight onto the form. Like other CreateGraphics drawing, the marks are not redrawn on
        /// the next paint.
        /// </summary>
        private void StartBtn_Click(object sender, EventArgs e)
        {
            Graphics g = this.CreateGraphics();
            Pen myPen = new Pen(Color.Red);
            Brush myBrush = new SolidBrush(Color.Red);
            g.DrawLine(myPen, 2, 2, 400, 450);
            g.DrawEllipse(myPen, 100, 100, 7, 7);
            g.FillEllipse(myBrush, 100, 100, 7, 7);
            myPen.Dispose();
            myBrush.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Runs once when the form loads, after the constructor has built every control.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The calculator gets its first operation once, when the form loads.
            Calc_Op_combo.SelectedIndex = 0;
            // The index-change handler is called directly with the load event's arguments, so
            // whatever it sets up for operation 0 is done before the user touches the calculator.
            Calc_Op_indxchange(sender, e);
        }

        /// <summary>
        /// Shows the general help text. The 46 lines are kept as separate array entries and joined
        /// in order into a single string for one MessageBox.
        /// </summary>
        private void SmithChartQues_click(object sender, EventArgs e)
        {
            String junk = "";
            String[] msg1 = new String[46];
            msg1[0] = "Title: Smith Chart Aid.\n";
            msg1[1] = "Author: R. Miromex\n";
            msg1[2] = "Date: 7/6/2023\n";
            msg1[3] = "Ver 1.9.2.1\n";
            msg1[4] = "\n";
            msg1[5] = " The Smith Chart Aid UI overlays user specified impedance or\n";
            msg1[6] = " admittance points and other useful graphics on a Smith Chart.\n";
            msg1[7] = " The underlying Smith Chart image may be displayed with black\n";
            msg1[8] = " or colored lines.\n";
            msg1[9] = "\n";
            msg1[10] = "The Smith Chart Aid UI includes several panels. Up to four values\n";
            msg1[11] = "of impedance or admittance (RX<n>, GB<n>) may be entered (via\n";
            msg1[12] = "their 'Enter' button) and each of these has a unique background\n";
            msg1[13] = "color. Clicking on their respective 'Enter' button places their\n";
            msg1[14] = "point on the chart, colored identically to their background color.\n";
            msg1[15] = "Each RX<n>, GB<n> UI panel includes a 'Parms' button. When\n";
            msg1[16] = "clicked, scaled parameters for the impedance (or admittance)\n";
            msg1[17] = "values are provided in a pop-up window and include:\n";
            msg1[18] = "Reflection Coefficient, Standing Wave Ratio, and Return Loss.\n";
            msg1[19] = "\n";
            msg1[20] = "User Interface (UI) aids include:\n";
            msg1[21] = " - 'Rotations Methods' UI to perform Operations on a point such as:\n";
            msg1[22] = "   1. rotating a point via the 'ROT Z,Y UI panel or'\n";
            msg1[23] = "   2. aiding in double stub tuning provided by the UI panel\n";
            msg1[24] = "      whose headings include 'Mov B To Rot=1 Circle', \n";
            msg1[25] = "      'Select Root', and 'Rotate by -Rot Val'.\n";
            msg1[26] = " - 'Medium Parameters' UI to calculate wavelength of the medium\n";
            msg1[27] = " - 'Unnorm <> Norm Conversion' UI to compute an unnormalized\n";
            msg1[28] = "    impedance (or admittance) given a transmission line\n";
            msg1[29] = "    characteristic impedance (or admittance) Z0,Y0, and a\n";
            msg1[30] = "    normalized impedance (or admittance) value specified in any\n";
            msg1[31] = "    of the RG<n>, XB<n> UIs, by selecting the n subscript value.\n";
            msg1[32] = "    This UI also computes an inductive or capacitive value of the\n";
            msg1[33] = "    Unnormalized quantity given the frequency entered in the\n";
            msg1[34] = "    'Medium Parameters' UI.\n";
            msg1[35] = " - 'Stub Length' UI that computes the length of a shorted-end or\n";
            msg1[36] = "    opened-end stub in units of wavelength.\n";
            msg1[37] = " - 'Calculator' UI aids complex addition and reciprocals; capacitive \n";
            msg1[38] = "    and inductive reactance; resonant capacitance and inductance;\n";
            msg1[39] = "    converting fractional-wavelength to length; length to\n";
            msg1[40] = "    fractional-wavelength; fractional-wavelength to an angle;\n";
            msg1[41] = "    angle to fractional-wavelength; and normalized impedance given\n";
            msg1[42] = "    a VSWR value and angle.\n\n";
            msg1[43] = "At anytime, the Smith Chart may be reset by clicking on the\n";
            msg1[44] = "'Reset' button that clears all chart plots. Values in the\n";
            msg1[45] = "panel areas and their associated variables are not cleared.\n";

            // The loop bound 45 must equal the array length minus one. A line added to the array
            // without raising the bound is left out, and a bound larger than the array throws.
            for (int i = 0; i <= 45; i++) junk += msg1[i];

            MessageBox.Show(junk);
        }

        /// <summary>
        /// Shows the help text for the Display Reset panel, covering 'Undo' and 'All' and the limit
        /// on how many plot elements the chart can hold.
        /// </summary>
        private void DisplayResetQues_click(object sender, EventArgs e)
        {

            String junk = "";
            String[] msg1 = new String[12];
            msg1[0] = "The Display Reset UI allows 'Undo'ing an operation.\n";
            msg1[1] = "which results in removing the plot elements from the\n";
            msg1[2] = "last operation performed. The uses also has the choice\n";
            msg1[3] = "of removing 'All' plot elements from the chart.\n";
            msg1[4] = "The variables associated with both the 'Undo' and 'All'\n";
            msg1[5] = "operations are cleared.\n\n";
            msg1[6] = "A maximum of 20 operations (or plot elements) are allowed\n";
            msg1[7] = "If greater than 20 operations is attempted, an error\n";
            msg1[8] = "notice is issued, notifying the user that the plot\n";
            msg1[9] = "database must be cleared of some or all of the plot\n";
            msg1[10] = "elements by issuing 'Undo' command(s) or 'All' reset\n";
            msg1[11] = "command\n";


            // Joins the 12 lines, indices 0..11; the bound has to follow the array size.
            for (int i = 0; i <= 11; i++) junk += msg1[i];

            MessageBox.Show(junk);
        }

        /// <summary>
        /// Shows the help text for the Medium Parameters panel, including which velocity unit
        /// decides whether wavelength is shown in feet or meters.
        /// </summary>
        private void MediumParms_Ques_click(object sender, EventArgs e)
        {
            String junk = "";
            String[] msg1 = new String[7];
            msg1[0] = "Medium parameters include Frequency, Velocity and Wavelength.\n";
            msg1[1] = "Given Frequency and Velocity, the Wavelength is computed.\n";
            msg1[2] = " - Units for Frequency include Hz, KHz, MHz, and GHz\n";
            msg1[3] = " - Units for Velocity include ft/sec and M(eters)/sec\n";
            msg1[4] = "    -- if units of ft/sec are specified,\n";
            msg1[5] = "       then Wavelength is reported in f(ee)t\n";
            msg1[6] = "       else it is reported in M(eters)\n";

            // Joins the seven lines, indices 0..6, into one message.
            for (int i = 0; i <= 6; i++) junk += msg1[i];

            MessageBox.Show(junk);
        }

        /// <summary>
        /// Shows the help text for the Unnorm &lt;&gt; Norm conversion panel. It explains how the
        /// 'Input' pulldown chooses the direction and how the same real and imaginary boxes act as
        /// either input or output.
        /// </summary>
        private void UNN_Ques_click(object sender, EventArgs e)
        {
            String junk = "";
            String[] msg1 = new String[26];
            msg1[0] = "The 'Unnorm <> Norm ConversionConversion' UI converts normalized\n";
            msg1[1] = "(or unnormalized] impedance or admittance values to unnormalized\n";
            msg1[2] = "(or normalized] values.\n";
            msg1[3] = "\n";
            msg1[4] = "The panel UI performs one of two functions:\n";
            msg1[5] = " 1. The 'Input' pulldown is set to 'Unnorm'\n";
            msg1[6] = "    Convert an unnormalized value (entered in the\n";
            msg1[7] = "    'Input: Normalized Value' real and imaginary fields], to normalized\n";
            msg1[8] = "    real and imaginary values.  Upon clicking the panel's 'Enter'\n";
            msg1[9] = "    button, the results are placed in the RG, XB <n> fields. The \n";
            msg1[10] = "    subscript n is preselected from the Z,Y pulldown menu. The\n";
            msg1[11] = "    characteristic impedance (or admittance) must be pre-entered in the\n";
            msg1[12] = "    Z0,Y0 field.\n";
            msg1[13] = " 2. The 'input' pulldown is set to 'Norm'\n";
            msg1[14] = "    Convert normalized real and imaginary values in one of the\n";
            msg1[15] = "    RG, XB <n> fields (whose subscript n is selected from the Z,Y\n";
            msg1[16] = "    pulldown menu), to unnormalized real and imaginary values. Upon\n";
            msg1[17] = "    clicking the panel's Enter button, the result is placed in the\n";
            msg1[18] = "    'Output: Unnormalized Value'real and imaginary fields. The\n";
            msg1[19] = "    characteristic impedance (or admittance] must be pre-entered in\n";
            msg1[20] = "    the Z0,Y0 field.\n\n";
            msg1[21] = "Note: the UnnConv_Real_txtbx and UnnConv_Imag_txtbx fields of the\n";
            msg1[22] = "      'Unnorm <> Norm Conversion' panel serves as both the 'Input:\n";
            msg1[23] = "      Normalized Value' and 'Output: Unnormalized Value' fields,\n";
            msg1[24] = "      re-labled according to the 'Input' pulldown source selected\n";
            msg1[25] = "       as either Unnorm or Norm.\n";

            // Joins all 26 lines, indices 0..25; the bound must change together with the array
            // size.
            for (int i = 0; i <= 25; i++) junk += msg1[i];

            MessageBox.Show(junk);
        }

        /// <summary>
        /// Shows the help text for the Stub Length panel. The message starts with an empty line, so
        /// the text begins one line down in the box.
        /// </summary>
        private void MeasLng_Ques_click(object sender, EventArgs e)
        {
            String junk = "";
            String[] msg1 = new String[7];
            msg1[0] = "\n";
            msg1[1] = "Determine the length of a stub given a zero-valued impedance or\n";
            msg1[2] = "0-valued admittance at the end (or load position) of the stub, and\n";
            msg1[3] = "a desired impedance or admittance at the start of (or input to) the\n";
            msg1[4] = "stub.\n\n";
            msg1[5] = "The solution to the length of the stub is expressed in units of\n";
            msg1[6] = "wavelength.\n";

            // Joins the seven lines, indices 0..6, into one message.
            for (int i = 0; i <= 6; i++) junk += msg1[i];

            MessageBox.Show(junk);


        }

        /// <summary>
        /// Chooses the help text from the exact text of the 'Rot Type' combo, so each case string
        /// must match that combo's item text character for character. An empty selection gets
        /// general instructions.
        /// </summary>
        private void RotMeth_Ques_click(object sender, EventArgs e)
        {
            switch (RotMeth_RotTyp_combo.Text)
            {
                case "": RotMeth_Empty_Ques();
                    break;
                case "Rot Z,Y": RotMeth_ZY_Ques();
                    break;
                case "Rot To R,G=1 Circ": RotMethRotToRG1Circ_Ques();
                    break;
                case "Rot R,G=1 Circ": RotMethRotRG1Circ_Ques();
                    break;
                case "Mov to Rot Circ -> Rot by -Rot val": RotMethMovtoRot1Circ_Ques();
                    break;
                // Any text that matches none of the cases, such as a typed value, shows no help at
                // all.
                default:
                    return;
            }
        }

        /// <summary>
        /// Shown when no 'Rot Type' is selected yet; it tells the user to choose a method and click
        /// '?' again to get that method's description.
        /// </summary>
        private void RotMeth_Empty_Ques()
        {
            String junk = "";
            String[] msg1 = new String[4];
            msg1[0] = "Help with the Rotation Methods panel is provided for\n";
            msg1[1] = "each of the 'Rot Type' methods selected. After selecting\n";
            msg1[2] = "a 'Rot Type' method, re-click the '?' button for a decription\n";
            msg1[3] = "of the selected method.\n";


            // Joins the four lines, indices 0..3, into one message.
            for (int i = 0; i <= 3; i++) junk += msg1[i];

            MessageBox.Show(junk);

        }


    }   // end of public class Form1

}      // end of namespace SmithChartAid
