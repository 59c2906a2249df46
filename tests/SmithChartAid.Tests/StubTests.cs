/*
 * Checks the stub-length panel against row 1's value. A stub needs a zero real part, and a short
 * and an open stub for the same reactance come out at different lengths.
 */
using Xunit;

namespace SmithChartAid.Tests
{
    public class StubTests
    {
        [Fact]
        public void ShortAndOpenStubLengths()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("RG1_txtbx", "0").Set("XB1_txtbx", "1").Set("StubLngInputVal_combo", "1");
                d.Set("StubLoadType_combo", "Short").Click("StubLng_Enter_btn");
                // For x = 1, a shorted stub needs tan(2πl) = 1, which gives l = 0.125 wavelength;
                // an open stub needs -cot(2πl) = 1, which gives l = 0.375.
                Assert.Equal("0.1250", d.Text("StubLngFracWL_txtbx"));
                d.Set("StubLoadType_combo", "Open").Click("StubLng_Enter_btn");
                Assert.Equal("0.3750", d.Text("StubLngFracWL_txtbx"));
                // One stub slot: the second stub replaces the first.
                Assert.Equal(new[] { "StubLng:1" }, d.Log());
            }
        }

        [Fact]
        public void StubNeedsZeroRealPart()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("RG1_txtbx", "0.5").Set("XB1_txtbx", "1").Set("StubLngInputVal_combo", "1");
                d.Set("StubLoadType_combo", "Short").Click("StubLng_Enter_btn");
                Assert.Equal("Value ofR1must be 0 for a stub\n", d.LastMessage);
                Assert.Equal("", d.Text("StubLngFracWL_txtbx"));
            }
        }
    }
}
