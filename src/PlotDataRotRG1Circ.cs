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
        /// Nothing passed in is stored; every property keeps its default.
        /// </summary>
        public PlotDataRotRG1Circ(float[] ccpix, float crad, Color cclr, int clntyp)
        {
            setup(ccpix, crad, cclr, clntyp);
        }

        void setup(float[] circctr, float circrad, Color circclr, int circltyp)
        {
            float[] ccp = new float[2];
        }

        public float[] circctr_pix { get; set; }
        public float circradius_pix { get; set; }

        public Color circcolor { get; set; }

        public int circlinetype { get; set; }

    }
}
