/*
 * Checks the rotation panel, whose rotation type decides which controls show. Rot Z,Y turns a
 * row's point along its constant-|Γ| circle into the next row, and Rot R,G=1 Circ turns the unit
 * circle itself and logs it. Rot To R,G=1 Circ finds where a row's |Γ| circle meets the unit
 * circle; Mov to Rot Circ finds the points on the turned circle that share the row's real part. A
 * Select button then copies a root into a row.
 */
using Xunit;

namespace SmithChartAid.Tests
{
    public class RotationTests
    {
        private static bool Shown(FormDriver d, string name)
        {
            return d.Get<System.Windows.Forms.Control>(name).Visible;
        }

        [Fact]
        public void RotTypeConfiguresPanel()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("RotMeth_RotTyp_combo", "Rot Z,Y");
                Assert.True(Shown(d, "RotMeth_ZY_combo"));
                Assert.True(Shown(d, "RotMeth_RotUnits_combo") && Shown(d, "RotMeth_Dir_combo") && Shown(d, "RotMeth_RotVal_txtbx"));
                Assert.False(Shown(d, "RotMeth_RealRoot1_txtbx") || Shown(d, "RotMeth_ImagRoot2_txtbx"));

                d.Set("RotMeth_RotTyp_combo", "Rot R,G=1 Circ");
                Assert.False(Shown(d, "RotMeth_ZY_combo"));
                Assert.True(Shown(d, "RotMeth_RotVal_txtbx"));

                // This type works out its own rotation, so the value inputs are hidden. The Select
                // buttons stay disabled until roots have been found.
                d.Set("RotMeth_RotTyp_combo", "Rot To R,G=1 Circ");
                Assert.True(Shown(d, "RotMeth_RealRoot1_txtbx") && Shown(d, "RotMeth_ImagRoot2_txtbx"));
                Assert.True(Shown(d, "RotMeth_SelectRoot1_btn") && Shown(d, "RotMeth_SelectRoot2_btn"));
                Assert.False(d.Get<System.Windows.Forms.Button>("RotMeth_SelectRoot1_btn").Enabled);
                Assert.False(d.Get<System.Windows.Forms.Button>("RotMeth_SelectRoot2_btn").Enabled);
                Assert.False(Shown(d, "RotMeth_RotUnits_combo") || Shown(d, "RotMeth_RotVal_txtbx"));
                Assert.Equal("WL=Wavelength", d.Text("RotMet_WLdefine_lbl"));
            }
        }

        [Fact]
        public void SelectRootOfRotToRG1Circ()
        {
            using (FormDriver d = new FormDriver())
            {
                // 2+j1 has the roots 1±j1, as traced in RotToRG1CircFindsRoots; Select 2 copies
                // 1-j1 into row 2, the row after the chosen one.
                d.EnterRow(1, "2", "1");
                d.Set("RotMeth_RotTyp_combo", "Rot To R,G=1 Circ").Set("RotMeth_ZY_combo", "1");
                d.Click("RotMeth_Enter_btn");
                d.Click("RotMeth_SelectRoot2_btn");
                Assert.Equal("1.000", d.Text("RG2_txtbx"));
                Assert.Equal("-1.000", d.Text("XB2_txtbx"));
                Assert.Contains("RotToRG1CircSelectRoot:1", d.Log());
            }
        }

        [Fact]
        public void SelectRootOfMovToRotCirc()
        {
            using (FormDriver d = new FormDriver())
            {
                // First the unit circle is turned 0.125 wavelength toward the load, and row 2 is
                // made a G row before the roots are found.
                Rotate(d, "Rot R,G=1 Circ", "Wavelen Frac", "To Load (CCW)", "0.125");
                d.Set("RG2_combo", "G2");
                d.EnterRow(1, "0.5", "0.5", "G");
                d.Set("RotMeth_RotTyp_combo", "Mov to Rot Circ -> Rot by -Rot val").Set("RotMeth_ZY_combo", "1");
                d.Click("RotMeth_Enter_btn");
                // The point plotted for this operation takes the first colour in Defs.IZclr.
                Assert.Equal(Defs.IZclr[0], d.Get<System.Collections.Generic.List<PlotDataRotToRotRG1CircEnter>>("RotToRotRG1CircEnterData")[0].point_color);
                // Root 1 is 0.5+j1.866, with Γ ≈ 0.477+j0.651. Turned back 90° clockwise, that
                // becomes Γ ≈ 0.651-j0.477, which is z = (1+Γ)/(1-Γ) ≈ 1-j2.732 on the unit
                // circle; that value lands in row 2.
                d.Click("RotMeth_SelectRoot1_btn");
                Assert.Equal("1.000", d.Text("RG2_txtbx"));
                Assert.Equal("-2.732", d.Text("XB2_txtbx"));
                Assert.Contains("RotToRotRG1CircSelectRoot:1", d.Log());
            }
        }

        /// <summary>
        /// Fills the rotation panel and presses Enter. The value may be empty or fail to parse,
        /// which is how the tests reach the refusals.
        /// </summary>
        private static void Rotate(FormDriver d, string type, string units, string dir, string val)
        {
            d.Set("RotMeth_RotTyp_combo", type).Set("RotMeth_RotUnits_combo", units);
            d.Set("RotMeth_Dir_combo", dir).Set("RotMeth_RotVal_txtbx", val);
            d.Click("RotMeth_Enter_btn");
        }

        [Fact]
        public void RotZYIntoNextRow()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                d.Set("RotMeth_ZY_combo", "1");
                // Γ of 1+j1 is 0.2+j0.4, and 0.125 wavelength toward the generator turns it 90°
                // clockwise to 0.4-j0.2. Then z = (1+Γ)/(1-Γ) = 2-j1, which goes into row 2.
                Rotate(d, "Rot Z,Y", "Wavelen Frac", "To Gen (CW)", "0.125");
                Assert.Equal("2.000", d.Text("RG2_txtbx"));
                Assert.Equal("-1.000", d.Text("XB2_txtbx"));
                Assert.Equal(new[] { "ZYnEnter:1", "RotZYn:1" }, d.Log());
            }
            using (FormDriver d = new FormDriver())
            {
                // Into a G row the rotated point is given as its reciprocal.
                d.EnterRow(1, "1", "1");
                d.Set("RG2_combo", "G2").Set("RotMeth_ZY_combo", "1");
                Rotate(d, "Rot Z,Y", "Wavelen Frac", "To Gen (CW)", "0.125");
                // 1/(2-j1) = (2+j1)/5 = 0.4+j0.2.
                Assert.Equal("0.400", d.Text("RG2_txtbx"));
                Assert.Equal("0.200", d.Text("XB2_txtbx"));
            }
        }

        [Fact]
        public void RotZYNeedsZY()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                // Unlike RotZYIntoNextRow, this test leaves RotMeth_ZY_combo unset.
                Rotate(d, "Rot Z,Y", "Wavelen Frac", "To Gen (CW)", "0.125");
                Assert.Equal("Z,Y not selected\n", d.LastMessage);
                Assert.Equal(new[] { "ZYnEnter:1" }, d.Log());
                // No rotation value: refused, nothing rotated with an old value.
                d.Set("RotMeth_ZY_combo", "1");
                Rotate(d, "Rot Z,Y", "Wavelen Frac", "To Gen (CW)", "");
                Assert.Equal("No Rotation value entered\n", d.LastMessage);
                Assert.Equal(new[] { "ZYnEnter:1" }, d.Log());
            }
        }

        [Fact]
        public void RotToRG1CircFindsRoots()
        {
            using (FormDriver d = new FormDriver())
            {
                // For 2+j1, Γ = 0.4+j0.2 and |Γ|² = 0.2. On r = 1, |Γ|² = x²/(4+x²), which equals
                // 0.2 only for x = ±1, so the roots are 1+j1 and 1-j1.
                d.EnterRow(1, "2", "1");
                d.Set("RotMeth_RotTyp_combo", "Rot To R,G=1 Circ").Set("RotMeth_ZY_combo", "1");
                d.Click("RotMeth_Enter_btn");
                Assert.Equal("1.000", d.Text("RotMeth_RealRoot1_txtbx"));
                Assert.Equal("1.000", d.Text("RotMeth_ImagRoot1_txtbx"));
                Assert.Equal("1.000", d.Text("RotMeth_RealRoot2_txtbx"));
                Assert.Equal("-1.000", d.Text("RotMeth_ImagRoot2_txtbx"));
                // The captions give the clockwise move to each root, at 720° of Γ angle per
                // wavelength. Going from 26.57° to root 2's -63.43° is 90° = 0.125; root 1, at
                // 63.43°, is reached the long way, 323.13° = 0.449.
                Assert.Equal("-0.449", d.Text("RotMeth_SelectRoot1_btn"));
                Assert.Equal("-0.125", d.Text("RotMeth_SelectRoot2_btn"));
                // The target is the row after the chosen row 1.
                Assert.Equal("R,X2", d.Text("RotMeth_ToRGn_btn"));
                Assert.True(d.Get<System.Windows.Forms.Button>("RotMeth_SelectRoot1_btn").Enabled);
                Assert.Contains("RotToRG1CircEnter:1", d.Log());
            }
            using (FormDriver d = new FormDriver())
            {
                // The short circuit has no root on the R=1 circle.
                d.EnterRow(1, "0", "0");
                d.Set("RotMeth_RotTyp_combo", "Rot To R,G=1 Circ").Set("RotMeth_ZY_combo", "1");
                d.Click("RotMeth_Enter_btn");
                Assert.Equal("Root values are NaN. Check for valid R,G or B,X values", d.LastMessage);
                Assert.False(d.Get<System.Windows.Forms.Button>("RotMeth_SelectRoot1_btn").Enabled);
            }
        }

        [Fact]
        public void RotRG1CircRotatesAndLogsCircle()
        {
            using (FormDriver d = new FormDriver())
            {
                // This keeps a reference to the form's list, so circles added by later Enter
                // presses show up in it.
                var circles = d.Get<System.Collections.Generic.List<PlotDataRotRG1Circ>>("RotRG1CircData");
                Rotate(d, "Rot R,G=1 Circ", "Wavelen Frac", "To Load (CCW)", "0.125");
                // 0.125 wavelength at 720° per wavelength is 90°, positive toward the load and
                // negative toward the generator.
                Assert.Equal(90.0, Defs.RotMethRG1rotang, 3);
                // The unit circle's centre sits at Γ = 0.5. Turned 90° toward the load it ends up
                // 216 px straight above 970,510, and turned 90° toward the generator 216 px below
                // it; 216 is half of the 432 px scale the DisplayTests marker fits.
                Assert.Equal(new float[] { 970, 294 }, circles[0].circctr_pix);
                Assert.Equal(new[] { "RotRG1Circ:1" }, d.Log());
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Gen (CW)", "90");
                Assert.Equal(-90.0, Defs.RotMethRG1rotang, 3);
                Assert.Equal(new float[] { 970, 726 }, circles[1].circctr_pix);
                // Three circles at most: the fourth starts over.
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Gen (CW)", "45");
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Gen (CW)", "30");
                Assert.Equal(new[] { "RotRG1Circ:1" }, d.Log());
                // A rotation value that does not parse draws and logs no circle.
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Gen (CW)", "abc");
                Assert.Equal("Rotation value entered is invalid\n", d.LastMessage);
                Assert.Equal(new[] { "RotRG1Circ:1" }, d.Log());
            }
        }

        [Fact]
        public void MovToRotCircFindsRootsOnRotatedCircle()
        {
            using (FormDriver d = new FormDriver())
            {
                // Turning the unit circle 90° toward the load moves its centre to Γ = j0.5. The
                // roots are the two points on that circle with row 2's real part, 0.5: for
                // example, 0.5+j0.134 has Γ ≈ -0.323+j0.118, which is 0.5 away from j0.5.
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Load (CCW)", "90");
                d.EnterRow(2, "0.5", "0.5");
                d.Set("RotMeth_RotTyp_combo", "Mov to Rot Circ -> Rot by -Rot val").Set("RotMeth_ZY_combo", "2");
                d.Click("RotMeth_Enter_btn");
                Assert.Equal("0.500", d.Text("RotMeth_RealRoot1_txtbx"));
                Assert.Equal("1.866", d.Text("RotMeth_ImagRoot1_txtbx"));
                Assert.Equal("0.500", d.Text("RotMeth_RealRoot2_txtbx"));
                Assert.Equal("0.134", d.Text("RotMeth_ImagRoot2_txtbx"));
                // The target is the row after the chosen row 2.
                Assert.Equal("To R,X3", d.Text("RotMeth_ToRGn_btn"));
                // The titles show the rotation negated, -0.125 wavelength and -90°, which is the
                // move that takes a root back to the unturned circle.
                Assert.Equal("WL: -0.125 to gen", d.Text("RotMeth_RotbyVal_Title1_lbl"));
                Assert.Equal("    -90.00 deg", d.Text("RotMeth_RotbyVal_Title2_lbl"));
                Assert.Contains("RotToRotRG1CircEnter:2", d.Log());
            }
        }

        [Fact]
        public void FullPlotLogRefusesOperation()
        {
            using (FormDriver d = new FormDriver())
            {
                // Leaves a single free slot in the log; the rotation is then refused, and inext
                // does not move.
                Replotdata.inext = Replotdata.iZYn.Length - 1;
                Rotate(d, "Rot R,G=1 Circ", "Degrees", "To Load (CCW)", "90");
                Assert.StartsWith(" Plot database is full.\n", d.LastMessage);
                Assert.Equal(Replotdata.iZYn.Length - 1, Replotdata.inext);
            }
        }
    }
}
