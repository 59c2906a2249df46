/*
 * Offers a drawing helper that marks a single point on a caller-supplied Graphics surface.
 */
using System;
using System.Drawing;

namespace SmithChartAid
{
    public class Funcns
    {
        /// <summary>
        /// Draws a 3-pixel red circle centred on (x, y).
        /// </summary>
        public void test(float x, float y, Graphics g)
        {
            float x1, y1;
            Pen testpen = new Pen(Color.Red);
            SolidBrush teststoshbrush = new SolidBrush(Color.Red);

            // Subtracting half the 3-pixel size centres the bounding box on (x, y); for example,
            // (100, 50) gives a box starting at (98.5, 48.5).
            x1 = x -Convert.ToSingle(1.5);
            y1 = y - Convert.ToSingle(1.5);
            g.DrawEllipse(testpen, x1, y1, 3, 3);
            // Pens and brushes hold GDI handles, so they are disposed as soon as the drawing is
            // done.
            testpen.Dispose();
            teststoshbrush.Dispose();

        }       
    }

}
