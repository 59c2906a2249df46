using System.Drawing;

namespace SmithChartAid
{
    /// <summary>
    /// Holds the drawing data for one rotation on the chart: a rotation angle, three real and three
    /// imaginary values, two colours, two point types, two marker strings and an arc line type, all
    /// filled once by setup.
    /// </summary>
    public class PlotDataRotZYn
    {
        ///////////////////////////    XR circle data parameters - stored in array

        float rang;
        float[] rlparts = new float[3]; // real coorindates + 1 arc mid-point
        float[] imparts = new float[3]; // imaginary coordinates + 1 arc mid-point

        int alntyp;

        Color[] pclrs = new Color[] { Color.Orange, Color.Orange }; /// initial values
        int[] ptyps = new int[2];
        string[] mtyps = new string[] { ".", "." };

        /// <summary>
        /// setup copies the arrays element by element, so the caller's arrays are not shared.
        /// </summary>
        public PlotDataRotZYn(float rang, float[] rlparts, float[] imparts, Color[] pclrs, int[] ptyps, int alntyp, string[] mtyps)
        {
            setup(rang, rlparts, imparts, pclrs, ptyps, alntyp, mtyps);
        }

        /// <summary>
        /// realparts and imagparts are read at indexes 0–2 and the other arrays at 0–1, so shorter
        /// arrays throw and longer ones are cut to these sizes.
        /// </summary>
        void setup(float ang, float[] realparts, float[] imagparts, Color[] clrs, int[] typs, int altyp, string[] mrkrtyps)
        {
            float[] rpa = new float[3];
            float[] ipa = new float[3];
            Color[] cl = new Color[2];
            int[] pp = new int[2];
            string[] mt = new string[2];

            rotang = ang;
            rpa[0] = realparts[0];
            rpa[1] = realparts[1];
            rpa[2] = realparts[2];
            ipa[0] = imagparts[0];
            ipa[1] = imagparts[1];
            ipa[2] = imagparts[2];
            cl[0] = clrs[0];
            cl[1] = clrs[1];
            pp[0] = typs[0];
            pp[1] = typs[1];
            mt[0] = mrkrtyps[0];
            mt[1] = mrkrtyps[1];
            // The properties stay settable, so code that later assigns or edits rvals or ivals
            // directly changes the stored data.
            rvals = rpa;
            ivals = ipa;
            point_colors = cl;
            point_types = pp;
            arcline_type = altyp;
            marker_types = mt;

        }

        public float rotang { get; set; }

        public float[] rvals { get; set; }
        public float[] ivals { get; set; }

        public Color[] point_colors { get; set; }
        public int[] point_types { get; set; }
        public int arcline_type { get; set; }

        public string[] marker_types { get; set; }


    }
}
