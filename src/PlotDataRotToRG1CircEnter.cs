/*
 * Holds two points given as a real-part array and an imaginary-part array, together with one
 * colour, a point-type code and a marker string shared by both points; setup fills the properties
 * once.
 */
using System;
using System.Drawing;

namespace SmithChartAid
{
    public class PlotDataRotToRG1CircEnter
    {
        float[] rr_real = new float[] { Single.NaN, Single.NaN };
        float[] rr_imag = new float[] { Single.NaN, Single.NaN };

        Color pclr = Color.Orange;
        int ptyp = 1; //point type: 1 = small dot
        string mtyp = ".";  /// '.' is a small dot - same value as ptyp
        /// <summary>
        /// setup copies the two roots into new arrays.
        /// </summary>
        public PlotDataRotToRG1CircEnter(float[] rr_real, float[] rr_imag, Color pclr, int ptyp, string mtyp)
        {
            setup(rr_real, rr_imag, pclr, ptyp, mtyp);
        }

        /// <summary>
        /// rrt and irt each need at least two entries; only indexes 0 and 1 are read, and a shorter
        /// array throws IndexOutOfRangeException.
        /// </summary>
        void setup(float[] rrt, float[] irt, Color ptclr, int pttyp, string mrktyp)
        {
            float[] rr_real = new float[2];
            float[] rr_imag = new float[2];
            rr_real[0] = rrt[0];
            rr_real[1] = rrt[1];
            rr_imag[0] = irt[0];
            rr_imag[1] = irt[1];
            roots_real = rr_real;
            roots_imag = rr_imag;
            point_color = ptclr;
            point_type = pttyp;
            marker_type = mrktyp;
        }

        public float[] roots_real { get; set; }
        public float[] roots_imag { get; set; }

        public Color point_color { get; set; }
        public int point_type { get; set; }

        public string marker_type { get; set; }



    }
}
