/*
 * Checks what the main window shows once it has painted, and which program state the display
 * controls change. Painted renders the form off screen and crops the image to the client area, so
 * its pixel coordinates match the ones Paint draws at. The tests then sample chart pixels, read
 * the plot log and read the chart colour setting.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SmithChartAid.Tests
{
    public class DisplayTests
    {
        // What Paint draws, in client coordinates.
        private static Bitmap Painted(FormDriver d)
        {
            // Refresh repaints the form at once, so the bitmap holds the current plot and not a
            // stale one.
            d.Form.Refresh();
            Bitmap bmp = new Bitmap(d.Form.Width, d.Form.Height);
            d.Form.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            // DrawToBitmap draws the whole window, including its border and title bar; the offset
            // of the client origin from the window's top-left corner is the frame that has to be
            // cut away.
            Point client = d.Form.PointToScreen(Point.Empty);
            Size offset = new Size(client.X - d.Form.Left, client.Y - d.Form.Top);
            Bitmap c = bmp.Clone(new Rectangle(new Point(offset), d.Form.ClientSize), bmp.PixelFormat);
            return c;
        }

        [Fact]
        public void StartsAndPaintsTheChart()
        {
            using (FormDriver d = new FormDriver())
            {
                Assert.NotNull(d.Form.Icon);
                Assert.Equal(new Size(1494, 1054), d.Form.Size);
                Bitmap b = Painted(d);
                // The chart placeholder is white, the left column light gray.
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(970, 510).ToArgb());
                Assert.Equal("Calculator: Addition", d.Text("Calc_lbl"));
            }
        }

        [Fact]
        public void RepaintKeepsPlotAndCalculator()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                d.Set("Calc_Op_combo", "cap->reac").Set("Calc_YReal_txt", "10");
                Bitmap b = Painted(d);
                // For 1+j1, Γ = (z-1)/(z+1) = 0.2+j0.4. Moving 0.2·432 px right and 0.4·432 px up
                // from 970,510 lands on the orange marker at 1056,337, so the plotted row survives
                // the repaint; the same 432 px scale fits the circle centres in RotationTests.
                Assert.Equal(Color.Orange.ToArgb(), b.GetPixel(1056, 337).ToArgb());
                Assert.Equal("cap->reac", d.Text("Calc_Op_combo"));
                Assert.Equal("10", d.Text("Calc_YReal_txt"));
            }
        }

        [Fact]
        public void UndoRemovesLastAndAllClearsLog()
        {
            using (FormDriver d = new FormDriver())
            {
                d.EnterRow(1, "1", "1");
                d.EnterRow(2, "0.5", "-0.5");
                // The reset choice is left as it starts, and Enter drops only the last logged
                // entry. Row 2's entered value stays in Defs, and row 1's marker is still drawn.
                d.Click("DisplayReset_Enter_btn");
                Assert.Equal(new[] { "ZYnEnter:1" }, d.Log());
                Assert.Equal(0.5, Defs.RG2_Value);
                Bitmap b = Painted(d);
                Assert.Equal(Color.Orange.ToArgb(), b.GetPixel(1056, 337).ToArgb());
                d.Set("DisplayReset_combo", "All").Click("DisplayReset_Enter_btn");
                Assert.Empty(d.Log());
            }
        }

        [Fact]
        public void LineColorChoosesChartImage()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Set("DsplyLineColor_combo", "Black");
                Assert.Equal(1, Smithchrtdata.chartcolortype);
                d.Set("DsplyLineColor_combo", "Color");
                Assert.Equal(0, Smithchrtdata.chartcolortype);
            }
        }

        [Fact]
        public void HelpAndCopyrightShowTheirText()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("MedPrms_Ques_btn");
                Assert.StartsWith("Medium parameters include Frequency, Velocity and Wavelength.\n", d.LastMessage);
                d.Click("Copyright_btn");
                Assert.StartsWith("MIT License - modified\n\nCopyright (c) 2023 sylalio", d.LastMessage);
            }
        }
    }
}
