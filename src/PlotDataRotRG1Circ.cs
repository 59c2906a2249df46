/*
 * Bundles the pixel centre, pixel radius, colour and line-type code of one circle for drawing;
 * every value is set once through setup and exposed as a settable property.
 */
using System;
using System.Drawing;


namespace SmithChartAid
{
    public class PlotDataRotRG1Circ
    {

        
        float crad; // pixel
        float[] ccpix = new float[] { Single.NaN, Single.NaN }; // pixel - center point

        Color cclr = Color.Red;
        int clntyp = 1;


        /// <summary>
        /// setup copies the center into a new array.
        /// </summary>
        public PlotDataRotRG1Circ(float[] ccpix, float crad, Color cclr, int clntyp)
        {
            setup(ccpix, crad, cclr, clntyp);
        }

        /// <summary>
        /// Only the first two entries of circctr are read, so it needs at least two. Later edits to
        /// the caller's array leave circctr_pix unchanged.
        /// </summary>
        void setup(float[] circctr, float circrad, Color circclr, int circltyp)
        {
            float[] ccp = new float[2];
            ccp[0] = circctr[0];
            ccp[1] = circctr[1];
            circctr_pix = ccp;
            circradius_pix = circrad;
            circcolor = circclr;
            circlinetype = circltyp;
        }

        public float[] circctr_pix { get; set; }
        public float circradius_pix { get; set; }

        public Color circcolor { get; set; }

        public int circlinetype { get; set; }

    }
}
