/*
 * Drives the panel that converts between normalized and unnormalized values, and checks the text
 * it writes back. Every conversion uses Z0 = 50 and Z,Y row 1, after a medium of 100 MHz has been
 * entered, so the inductance or capacitance shown is the one at that frequency.
 */
using Xunit;

namespace SmithChartAid.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// Picks the input kind, row 1 and Z0 = 50, then presses Enter. For a Norm input the value
        /// comes from row 1 itself, so real is passed as null and the real and imaginary boxes are
        /// left untouched.
        /// </summary>
        private static void Convert(FormDriver d, string input, string real, string imag)
        {
            d.Set("UNNConv_Input_combo", input).Set("UNNConv_ZY_combo", "1").Set("UNNConv_Z0_txtbx", "50");
            if (real != null)
                d.Set("UNNConv_Real_txtbx", real).Set("UNNConv_Imag_txtbx", imag);
            d.Click("UNNConv_Enter_btn");
        }

        [Fact]
        public void UnnormImpedanceToNormalized()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", "MHz", "3", "M/sec");
                // Dividing 50+j25 by 50 gives 1+j0.5, whose magnitude is sqrt(1+0.25) = 1.118; 25
                // ohms at 100 MHz is 25/(2π·1e8) = 39.789 nH.
                Convert(d, "Unnorm Imp", "50", "25");
                Assert.Equal("1.000", d.Text("RG1_txtbx"));
                Assert.Equal("0.500", d.Text("XB1_txtbx"));
                Assert.Equal(0.5, Defs.XB1_Value);
                Assert.Equal("1.118", d.Text("UNNConv_OutputMag_txtbx"));
                Assert.Equal("39.789nH", d.Text("UNNConv_IndCap_txtbx"));
            }
        }

        [Fact]
        public void UnnormAdmittanceToNormalized()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", "MHz", "3", "M/sec");
                d.Set("RG1_combo", "G1");
                Convert(d, "Unnorm Adm", "0.02", "0.01");
                // Y0 is 1/Z0 = 1/50 = 0.020, so 0.02+j0.01 normalizes to the same 1+j0.5, with the
                // same 1.118 magnitude as the impedance case.
                Assert.Equal("0.020", d.Text("UNNConv_Y0_txtbx"));
                Assert.Equal("1.000", d.Text("RG1_txtbx"));
                Assert.Equal("0.500", d.Text("XB1_txtbx"));
                Assert.Equal("1.118", d.Text("UNNConv_OutputMag_txtbx"));
                Assert.Equal("79.577pF", d.Text("UNNConv_IndCap_txtbx"));
            }
        }

        [Fact]
        public void NormToUnnormalized()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", "MHz", "3", "M/sec");
                d.EnterRow(1, "1", "0.5");
                Convert(d, "Norm", null, null);
                // This is the reverse trip: 1+j0.5 times 50 is 50+j25, whose magnitude is 50·1.118
                // = 55.902, and its reactance gives the same 39.789 nH as in the first test.
                Assert.Equal("50.000", d.Text("UNNConv_Real_txtbx"));
                Assert.Equal("25.000", d.Text("UNNConv_Imag_txtbx"));
                Assert.Equal("55.902", d.Text("UNNConv_OutputMag_txtbx"));
                Assert.Equal("39.789nH", d.Text("UNNConv_IndCap_txtbx"));
                Assert.Equal("Output: Unnormalized Impedance", d.Text("UNNConv_IO_lbl"));
                // A purely resistive point is converted too.
                d.EnterRow(1, "1", "0");
                Convert(d, "Norm", null, null);
                Assert.Equal("50.000", d.Text("UNNConv_Real_txtbx"));
                Assert.Equal("0.000", d.Text("UNNConv_Imag_txtbx"));
            }
        }

        [Fact]
        public void ConversionNeedsInputAndZY()
        {
            using (FormDriver d = new FormDriver())
            {
                // With nothing chosen, the missing input kind is reported; the Z,Y message only
                // appears once an input kind has been selected.
                d.Click("UNNConv_Enter_btn");
                Assert.Equal("Input not selected\n", d.LastMessage);
                d.Set("UNNConv_Input_combo", "Unnorm Imp");
                d.Click("UNNConv_Enter_btn");
                Assert.Equal("Z,Y not selected\n", d.LastMessage);
            }
        }
    }
}
