using System;
using System.Drawing;

namespace SmithChartAid
{
    public class PlotDataRotToRotRG1CircEnter
    {
        float[] rr_real = new float[] { Single.NaN, Single.NaN };
        float[] rr_imag = new float[] { Single.NaN, Single.NaN };

        Color pclr = Color.Orange;
        int ptyp = 1; //point type: 1 = small dot
        string mtyp = ".";  /// '.' is a small dot - same value as ptyp

        /// <summary>
        /// The rr and ir arguments are never read; the fields passed to setup are discarded too.
        /// </summary>
        public PlotDataRotToRotRG1CircEnter(float[] rr, float[] ir, Color pclr, int ptyp, string mtyp)
        {
            setup(rr_real, rr_imag, pclr, ptyp, mtyp);
        }

        void setup(float[] rrt, float[] irt, Color ptclr, int pttyp, string mrktyp)
        {
            float[] rr_real = new float[2];
            float[] rr_imag = new float[2];
        }

        public float[] roots_real { get; set; }
        public float[] roots_imag { get; set; }

        public Color point_color { get; set; }
        public int point_type { get; set; }

        public string marker_type { get; set; }


    }
}
