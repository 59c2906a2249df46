/*
 * Checks the medium panel: Enter fills the wavelength box from the frequency and velocity, and
 * refuses, leaving the box empty, when either unit is not chosen.
 */
using Xunit;

namespace SmithChartAid.Tests
{
    public class MediumTests
    {
        [Fact]
        public void EnterGivesWavelength()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", "MHz", "3", "M/sec");
                Assert.Equal("3.000", d.Text("MedPrms_WaveLng_txtbox"));
                Assert.Equal("M", d.Text("MedPrms_WaveLngUnits_txtbox"));
            }
        }

        [Theory]
        [InlineData("", "M/sec", "Frequency Units not selected")]
        [InlineData("MHz", "", "Velocity Units not selected")]
        public void EnterNeedsUnits(string funits, string vunits, string message)
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", funits, "3", vunits);
                Assert.Contains(message, d.LastMessage);
                Assert.Equal("", d.Text("MedPrms_WaveLng_txtbox"));
            }
        }
    }
}
