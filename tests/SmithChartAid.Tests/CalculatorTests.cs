using Xunit;

namespace SmithChartAid.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void AddManualXToUnenteredZYFields()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("RG2_txtbx", "0.5").Set("XB2_txtbx", "-0.5");
                d.Set("Calc_Src1_combo", "Manual").Set("Calc_Src2_combo", "ZY2").Set("Calc_Dest_combo", "= (only)");
                d.Set("Calc_XReal_txt", "1").Set("Calc_XImag_txt", "1");
                d.Click("Calc_Enter_btn");
                Assert.StartsWith("Warning: In the Imped", d.LastMessage);
                Assert.Equal("1.500", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("0.500", d.Text("Calc_AnsImag_txt"));
            }
        }

        [Fact]
        public void VswrToImpInWavelengths()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("Calc_Op_combo", "VSWR->imp").Set("Calc_Units_combo", "WL");
                d.Set("Calc_XReal_txt", "3").Set("Calc_YReal_txt", "0.125");
                d.Click("Calc_Enter_btn");
                Assert.Equal("0.60", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("0.80", d.Text("Calc_AnsImag_txt"));
            }
        }
    }
}
