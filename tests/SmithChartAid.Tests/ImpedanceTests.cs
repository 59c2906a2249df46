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
                Assert.Contains("|Reflection Coefficient| = 0.447", d.LastMessage);
                Assert.Contains("Standing Wave Ratio = 2.618", d.LastMessage);
                Assert.Contains("Return Loss = 6.990 dB", d.LastMessage);

                d.EnterRow(2, "3", "0");
                d.Click("Prm2Parms_btn");
                Assert.Contains("|Reflection Coefficient| = 0.500", d.LastMessage);
                Assert.Contains("Standing Wave Ratio = 3.000", d.LastMessage);
                Assert.Contains("Return Loss = 6.021 dB", d.LastMessage);

                d.Click("Prm3Parms_btn");
                Assert.Equal("RG3,XB3 values are NaN: Likely Z,Y point not 'Enter'ed\n", d.LastMessage);
            }
        }
    }
}
