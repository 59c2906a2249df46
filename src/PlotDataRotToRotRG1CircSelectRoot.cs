/*
 * Stores one rotation's plotting inputs: three start values, two end values, a second angle, two
 * root pairs, two point colors, two point types, two line types, two marker strings, an arc line
 * type and an integer index. The constructor hands every argument to setup. Setup copies each
 * array element by element into fresh arrays and assigns them to the public properties, so later
 * edits to the caller's arrays do not change what is stored.
 */
using System.Drawing;

namespace SmithChartAid
{
    // ----------------------------------------------------------------
    // The data that needs to be stored in order to plot an arc.
    // ----------------------------------------------------------------
    public class PlotDataRotToRotRG1CircSelectRoot
	{  private int alntyp;
        private int ir;
        private float[] pdta = { float.NaN, float.NaN, float.NaN };
        private float[] a1dta = { float.NaN, float.NaN };
        private float a2ang = float.NaN;
        private float[] rt = { float.NaN, float.NaN };
        private float[] rotrt = { float.NaN, float.NaN };
        private Color[] pclrs = { Color.Orange, Color.Orange };
        private int[] ptyps = new int[2];
        private int[] ltyps = new int[2];
        private string[] mtyps = { ".", "." };

		/// <summary>
		/// Every array argument must be non-null and long enough or setup throws: pdta needs three
		/// elements and the other arrays two each; any extra elements are ignored.
		/// </summary>
		public PlotDataRotToRotRG1CircSelectRoot(float[] pdta, float[] a1dta, float a2ang,float[] rt, float[] rotrt, Color[] pclrs, int[] ptyps, int[] ltyps, int alntyp, string[] mtyps,int ir)
		{   
			setup(pdta, a1dta, a2ang, rt, rotrt, pclrs, ptyps, ltyps, alntyp, mtyps, ir);
		}
        // dat[0]= rt_start; dat[1]= ht_start: dat[2]= rt_rot;
        // a1dt[0]= rt_end; a1dt[1]= ht_end;
        // rt[0]=rt2_start;
        // rt[1]=ht2_start;
		private void setup(float[] pxdta,float[] ar1dta,float ar2ang,float[] rrt,float[] rotrrt, Color[] clrs,int[] pptyps,int[] lltyps, int altyp,  string[] mrkrtyps,int irt)
		{   float[] dat = new float[3];
            float[] a1dt = new  float[2];
            float[] rt=  new float[2]; 
            float[] rotrot= new float[2];
            Color[] pclrs= new Color[2];
            int[] ptyps= new int[2];
            int[] ltyps= new int[2];
            string[] mrk_typ = new string[2];
            // Copying by index gives this object its own arrays; for example, if the caller later
            // sets its rrt[0] to 0.3, root[0] still holds the value passed at construction.
            dat[0] = pxdta[0];
            dat[1] = pxdta[1];
            dat[2] = pxdta[2];
            a1dt[0] = ar1dta[0];
            a1dt[1] = ar1dta[1];
            rt[0] = rrt[0];
            rt[1] = rrt[1];
            rotrot[0]= rotrrt[0];
            rotrot[1] = rotrrt[1];
            ltyps[0] = lltyps[0];
            ltyps[1] = lltyps[1];
            pclrs[0] = clrs[0];
            pclrs[1] = clrs[1];
            ptyps[0] = pptyps[0];
            ptyps[1] = pptyps[1];
            // The scalar arguments are assigned directly, since value types are copied on
            // assignment.
            arcline_type = altyp;
            mrk_typ[0]= mrkrtyps[0];
            mrk_typ[1]= mrkrtyps[1];
            // The array properties stay null until these assignments run.
            pixdata = dat;
            arc1data = a1dt;
            arc2ang = ar2ang;
            root = rt;
            rotroot = rotrot;
            point_colors = pclrs;
            point_types = ptyps;
            line_types = ltyps;
            marker_types = mrk_typ;
            iroot = irt;
         }  // EOF setup 

        /// <summary>
        /// These getters return the stored arrays themselves, so writing into the array read from
        /// pixdata changes this object's data.
        /// </summary>
        public float[] pixdata { get; set; }
        public float[] arc1data { get; set; }
        public float arc2ang { get; set; }
        public float[] root { get; set; }
        public float[] rotroot { get; set; }
        public Color[] point_colors { get; set; }
        public int[] line_types { get; set; }
        public int[] point_types { get; set; }
        public int arcline_type { get; set; }
        public string[] marker_types { get; set; }
        public int iroot { get; set; }

    } // Eof class
} // EOF namespace
