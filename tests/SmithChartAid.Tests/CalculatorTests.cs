/*
 * Tests drive the calculator panel through a FormDriver that finds controls by name. Each test
 * opens a new driver in a using block, so no state carries over between tests. A test sets the
 * source, operation and unit combos and the X/Y fields, clicks Calc_Enter_btn, and then checks the
 * answer boxes, LastMessage or the plot log. The Calc helper does the operation, Y value, optional
 * units and click in that order.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SmithChartAid.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void AddManualXToUnenteredZYFields()
        {
            // Row 2 is typed into its text boxes but never entered, so the sum still runs but
            // first raises the imaginary-field warning.
            using (FormDriver d = new FormDriver())
            {
                d.Set("RG2_txtbx", "0.5").Set("XB2_txtbx", "-0.5");
                d.Set("Calc_Src1_combo", "Manual").Set("Calc_Src2_combo", "ZY2").Set("Calc_Dest_combo", "= (only)");
                d.Set("Calc_XReal_txt", "1").Set("Calc_XImag_txt", "1");
                d.Click("Calc_Enter_btn");
                Assert.StartsWith("Warning: In the Imped", d.LastMessage);
                // Manual (1 + j1) plus row 2 (0.5 − j0.5) gives 1.5 + j0.5.
                Assert.Equal("1.500", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("0.500", d.Text("Calc_AnsImag_txt"));
            }
        }

        [Fact]
        public void VswrToImpInWavelengths()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("Calc_Op_combo", "VSWR->imp");
                // Each pair is the angle unit and the angle value, so one angle is given in two
                // units. Both must give the same impedance: 0.125 wavelength equals 90 degrees.
                foreach (string[] angle in new[] { new[] { "deg", "90" }, new[] { "WL", "0.125" } })
                {
                    d.Set("Calc_Units_combo", angle[0]).Set("Calc_XReal_txt", "3").Set("Calc_YReal_txt", angle[1]);
                    d.Click("Calc_Enter_btn");
                    // VSWR 3 gives |Γ| = (3−1)/(3+1) = 0.5, so at 90 degrees Γ = j0.5. Then z = (1
                    // + j0.5)/(1 − j0.5) = 0.6 + j0.8.
                    Assert.Equal("0.60", d.Text("Calc_AnsReal_txt"));
                    Assert.Equal("0.80", d.Text("Calc_AnsImag_txt"));
                }
            }
        }

        /// <summary>
        /// A null units value skips the units combo, so it keeps whatever the previous operation
        /// left in it.
        /// </summary>
        private static void Calc(FormDriver d, string op, string y, string units)
        {
            d.Set("Calc_Op_combo", op).Set("Calc_YReal_txt", y);
            if (units != null)
                d.Set("Calc_Units_combo", units);
            d.Click("Calc_Enter_btn");
        }

        [Fact]
        public void AddEnteredRowsIntoDest()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                d.EnterRow(2, "0.5", "-0.5");
                d.Set("Calc_Src1_combo", "ZY1").Set("Calc_Src2_combo", "ZY2").Set("Calc_Dest_combo", "ZY3");
                d.Click("Calc_Enter_btn");
                Assert.Equal("1.500", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("0.500", d.Text("Calc_AnsImag_txt"));
                // With ZY3 as the destination, the sum 1.5 + j0.5 is also written into row 3's
                // fields.
                Assert.Equal("1.500", d.Text("RG3_txtbx"));
                Assert.Equal("0.500", d.Text("XB3_txtbx"));
            }
        }

        [Fact]
        public void AddRefusesMissingOrMixedSources()
        {
            using (FormDriver d = new FormDriver())
            {
                // Nothing has been set yet, so the first check to fail is the Src2 choice.
                d.Click("Calc_Enter_btn");
                Assert.Equal("Src2 choice must be made\n", d.LastMessage);
                d.EnterRow(1, "1", "1");
                // The extra "G" enters row 2 as the other type from row 1. Mixing the two types
                // stops the calculation, and the answer box stays empty.
                d.EnterRow(2, "1", "1", "G");
                d.Set("Calc_Src1_combo", "ZY1").Set("Calc_Src2_combo", "ZY2");
                d.Click("Calc_Enter_btn");
                Assert.Equal("Error: Src1 and Src2 must be the same type\n  (i.e., impedance or admittance)", d.LastMessage);
                Assert.Equal("", d.Text("Calc_AnsReal_txt"));
            }
        }

        [Fact]
        public void ReciprocalOfSrc2()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("Calc_Op_combo", "1/Src2").Set("Calc_Src2_combo", "Manual");
                d.Set("Calc_YReal_txt", "1").Set("Calc_YImag_txt", "1");
                d.Click("Calc_Enter_btn");
                // 1/(1 + j1) = (1 − j1)/2, which gives 0.5 − j0.5.
                Assert.Equal("0.500", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("-0.500", d.Text("Calc_AnsImag_txt"));
            }
        }

        [Fact]
        public void OperationChoiceRelabelsPanel()
        {
            using (FormDriver d = new FormDriver())
            {
                // Choosing the operation alone updates the panel without Enter: the title, the
                // unit list and the answer prefix change, Src2 is hidden and the units combo is
                // shown.
                d.Set("Calc_Op_combo", "cap->reac");
                Assert.Equal("Calculator: Given C compute reactance XC and resonant L", d.Text("Calc_lbl"));
                Assert.Equal(new object[] { "fF", "pF", "nF", "uF", "mF" },
                             new List<object>(d.Get<System.Windows.Forms.ComboBox>("Calc_Units_combo").Items.Cast<object>()));
                Assert.Equal("  Unorm XC=  -j", d.Text("Calc_Ansleft_lbl"));
                Assert.False(d.Get<System.Windows.Forms.Control>("Calc_Src2_combo").Visible);
                Assert.True(d.Get<System.Windows.Forms.Control>("Calc_Units_combo").Visible);
            }
        }

        [Fact]
        public void CapacitiveReactanceNeedsMedium()
        {
            using (FormDriver d = new FormDriver())
            {
                Calc(d, "cap->reac", "1", "pF");
                // Without an entered medium there is no frequency, so the calculation stops with
                // this message.
                Assert.StartsWith("A valid frequency must be 'Enter'ed", d.LastMessage);
                d.EnterMedium("1", "GHz", "3", "M/sec");
                Calc(d, "cap->reac", "1", "pF");
                // XC = 1/(2π·1e9·1e-12) ≈ 159 ohms, shown as unnormalized. The resonant L =
                // 1/((2πf)²C) ≈ 25.33 nH.
                Assert.Equal("1.59E+02", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("25.33nH", d.Text("Calc_AnsImag_txt"));
            }
        }

        [Fact]
        public void InductiveReactance()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("1", "GHz", "3", "M/sec");
                Calc(d, "ind->reac", "10", "nH");
                // XL = 2π·1e9·10e-9 ≈ 62.8 ohms. The resonant C = 1/((2πf)²L) ≈ 2.53 pF.
                Assert.Equal("6.28E+01", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("2.53pF", d.Text("Calc_AnsImag_txt"));
            }
        }

        [Fact]
        public void FractionOfWavelengthToLengthAndBack()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterMedium("100", "MHz", "3", "M/sec");
                Calc(d, "fracWL->L", "0.25", null);
                // With this medium the answers imply a wavelength of 3 m. A quarter of it is 0.75
                // m, which is 0.75/0.3048 ≈ 2.46 ft.
                Assert.Equal("0.75 M", d.Text("Calc_AnsReal_txt"));
                Assert.Equal("2.46 ft", d.Text("Calc_AnsImag_txt"));
                Calc(d, "L->fracWL", "1.5", "M");
                // 1.5 m over the 3 m wavelength gives 0.500.
                Assert.Equal("0.500", d.Text("Calc_AnsReal_txt"));
            }
        }

        [Fact]
        public void FractionOfWavelengthToAngleAndBack()
        {
            using (FormDriver d = new FormDriver())
            {
                Calc(d, "fracWL->ang", "0.125", "To Gen");
                Assert.Equal("90.00", d.Text("Calc_AnsReal_txt"));
                // Each conversion also draws a wavelength/angle radial, and the log counts it.
                Assert.Equal(new[] { "WLang:1" }, d.Log());
                Calc(d, "ang->fracWL", "90", null);
                Assert.Equal("To Gen", d.Text("Calc_WLdir_combo"));
                Assert.Equal("0.125", d.Text("Calc_AnsReal_txt"));
                // One radial slot: the second radial replaces the first.
                Assert.Equal(new[] { "WLang:1" }, d.Log());
                // A fraction of 0 toward the generator is 180 degrees.
                Calc(d, "fracWL->ang", "0", "To Gen");
                // Together with 0.125 → 90, this fits angle = 180 − 720 × fraction toward the
                // generator.
                Assert.Equal("180.00", d.Text("Calc_AnsReal_txt"));
            }
        }

        [Fact]
        public void PlotVswrCircleOfEnteredValue()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("Calc_Op_combo", "VSWR->imp").Set("Calc_Units_combo", "deg");
                d.Set("Calc_XReal_txt", "3").Set("Calc_YReal_txt", "90");
                d.Click("Calc_Enter_btn");
                d.Click("Calc_PlotVSWR_btn");
                // The plot uses the VSWR of the last entered calculation, which is 3.
                Assert.Equal(new[] { "VSWRCirc:1" }, d.Log());
                // The pixel radius must match 216 to three decimal places.
                Assert.Equal(216f, d.Get<List<PlotDataVSWRCirc>>("VSWRCircData")[0].rpixval, 3);
                d.Set("Calc_XReal_txt", "2");
                d.Click("Calc_PlotVSWR_btn");
                // The field now holds 2, but the entered value was 3. The plot is refused, and the
                // log keeps only the first circle.
                Assert.Equal("Value in the VSWR field is not the value Entere'ed\n", d.LastMessage);
                Assert.Single(d.Log());
            }
        }
    }
}
