using System;
using System.Drawing;

namespace SmithChartAid
{
    /// <summary>
    /// Holds the drawing data for one rotation: an angle, three real and three imaginary values,
    /// two colours, two line types, two point types, two marker strings, an arc line type and a
    /// root index. All of it is filled once by setup, so the caller may reuse its arrays afterwards
    /// without affecting the stored values.
    /// </summary>
    public class PlotDataRotToRG1CircSelectRoot
    {
        
        float rang;
        int alntyp;
        float[] rlparts = new float[3] { Single.NaN, Single.NaN, Single.NaN }; // real coorindates + 1 arc mid-point
        float[] imparts = new float[3] { Single.NaN, Single.NaN, Single.NaN }; // imaginary coordinates + 1 arc mid-point


        Color[] pclrs = new Color[] { Color.Orange, Color.Orange }; /// initial values
        int[] ltyps = new int[2];
        int[] ptyps = new int[2];
        string[] mtyps = new string[] { ".", "." };

        /// <summary>
        /// setup copies the arrays element by element into the properties.
        /// </summary>
        public PlotDataRotToRG1CircSelectRoot(float rang, float[] rlparts, float[] imparts, Color[] pclrs, int[] ptyps, int[] ltyps, int alntyp, string[] mtyps, int ir)
        {
            setup(rang, rlparts, imparts, pclrs, ptyps, ltyps, alntyp, mtyps, ir);
        }

        /// <summary>
        /// realparts and imagparts need at least three entries, and clrs, pptyps, lltyps and
        /// mrkrtyps at least two. Extra entries are ignored, and a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        void setup(float ang, float[] realparts, float[] imagparts, Color[] clrs, int[] pptyps, int[] lltyps, int altyp, string[] mrkrtyps, int irt)
        {
            float[] rpa = new float[3];
            float[] ipa = new float[3];
            Color[] cl = new Color[2];
            int[] lt = new int[2];
            int[] pp = new int[2];
            string[] mt = new string[2];

            rotang = ang;
            rpa[0] = realparts[0];
            rpa[1] = realparts[1];
            rpa[2] = realparts[2];
            ipa[0] = imagparts[0];
            ipa[1] = imagparts[1];
            ipa[2] = imagparts[2];
            lt[0] = lltyps[0];
            lt[1] = lltyps[1];
            cl[0] = clrs[0];
            cl[1] = clrs[1];
            pp[0] = pptyps[0];
            pp[1] = pptyps[1];
            mt[0] = mrkrtyps[0];
            mt[1] = mrkrtyps[1];
            rvals = rpa;
            ivals = ipa;
            point_colors = cl;
            line_types = lt;
            point_types = pp;
            arcline_type = altyp;
            marker_types = mt;
            // irt is stored as given, with no check against the two-entry arrays.
            iroot = irt;
            

        }

        public float rotang { get; set; }

        public float[] rvals { get; set; }
        public float[] ivals { get; set; }

        public Color[] point_colors { get; set; }

        public int[] line_types { get; set; }
        public int[] point_types { get; set; }
        public int arcline_type { get; set; }

        public string[] marker_types { get; set; }

        public int iroot { get; set; }


    }
}
