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
                d.Set("RotMeth_RotTyp_combo", "Rot R,G=1 Circ").Set("RotMeth_RotUnits_combo", "Wavelen Frac");
                d.Set("RotMeth_Dir_combo", "To Load (CCW)").Set("RotMeth_RotVal_txtbx", "0.125");
                d.Click("RotMeth_Enter_btn");
                d.Set("RG2_combo", "G2");
                d.EnterRow(1, "0.5", "0.5", "G");
                d.Set("RotMeth_RotTyp_combo", "Mov to Rot Circ -> Rot by -Rot val").Set("RotMeth_ZY_combo", "1");
                d.Click("RotMeth_Enter_btn");
                d.Click("RotMeth_SelectRoot1_btn");
                Assert.Equal("1.000", d.Text("RG2_txtbx"));
                Assert.Equal("-2.732", d.Text("XB2_txtbx"));
                Assert.Contains("RotToRotRG1CircSelectRoot:1", d.Log());
            }
        }
    }
}
