/*
 * Checks the Z,Y rows. Entering a row stores its values in Defs and logs it, and Parms reports the
 * reflection figures of a stored row. Bad input is refused before anything is stored, and
 * switching a row between R and G shows the reciprocal value.
 */
using Xunit;

namespace SmithChartAid.Tests
{
    public class ImpedanceTests
    {
        [Fact]
        public void EnterPlotsAndLogsRow()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                Assert.Equal(1.0, Defs.RG1_Value);
                Assert.Equal(1.0, Defs.XB1_Value);
                Assert.Equal(new[] { "ZYnEnter:1" }, d.Log());
            }
        }

        [Fact]
        public void ParmsShowsReflectionSwrAndReturnLoss()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                d.Click("Prm1Parms_btn");
                Assert.Contains("RG1,XB1", d.LastMessage);
                // For 1+j1, Γ = j/(2+j), so |Γ| = 1/sqrt(5) = 0.447, SWR = (1+0.447)/(1-0.447) =
                // 2.618, and return loss = -20·log10(0.447) = 6.990 dB.
                Assert.Contains("|Reflection Coefficient| = 0.447", d.LastMessage);
                Assert.Contains("Standing Wave Ratio = 2.618", d.LastMessage);
                Assert.Contains("Return Loss = 6.990 dB", d.LastMessage);

                d.EnterRow(2, "3", "0");
                d.Click("Prm2Parms_btn");
                // For 3+j0, Γ = 2/4 = 0.5, which gives SWR = 1.5/0.5 = 3 and return loss =
                // -20·log10(0.5) = 6.021 dB.
                Assert.Contains("|Reflection Coefficient| = 0.500", d.LastMessage);
                Assert.Contains("Standing Wave Ratio = 3.000", d.LastMessage);
                Assert.Contains("Return Loss = 6.021 dB", d.LastMessage);

                d.Click("Prm3Parms_btn");
                // Row 3 was never entered, so its stored values are still NaN.
                Assert.Equal("RG3,XB3 values are NaN: Likely Z,Y point not 'Enter'ed\n", d.LastMessage);
            }
        }

        [Theory]
        [InlineData("", "No R,G1 value entered\n")]
        [InlineData("a", "R,G1 value entered is invalid\n")]
        [InlineData("-1", "R,G values < 0 are invalid\n")]
        public void EnterRefusesBadR(string rg, string message)
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, rg, "1");
                Assert.Equal(message, d.LastMessage);
                Assert.True(double.IsNaN(Defs.RG1_Value));
                Assert.Empty(d.Log());
            }
        }

        [Fact]
        public void SwitchingRToGGivesReciprocal()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("RG1_txtbx", "2").Set("XB1_txtbx", "1").Set("RG1_combo", "G1");
                // 1/(2+j1) = (2-j1)/5 = 0.4-j0.2, and switching back to R1 takes the reciprocal
                // again, giving 2.
                Assert.Equal("0.400", d.Text("RG1_txtbx"));
                Assert.Equal("-0.200", d.Text("XB1_txtbx"));
                Assert.Equal("B1", d.Text("XB1_lbl"));
                Assert.Equal(0.4, Defs.RG1_Value, 9);
                d.Set("RG1_combo", "R1");
                Assert.Equal("2.000", d.Text("RG1_txtbx"));
                Assert.Equal("X1", d.Text("XB1_lbl"));
            }
        }
    }
}
