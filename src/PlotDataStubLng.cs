/*
 * Stores what a stub-length plot needs: a rotation angle, the real and imaginary parts of a point,
 * two point colors and types, an arc line type and three marker strings. The constructor passes
 * everything to setup, which copies each array element by element into new arrays before assigning
 * the public properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SmithChartAid
{
    // ----------------------------------------------------------------
    // The data that needs to be stored in order to plot a stub length.
    // ----------------------------------------------------------------
    public class PlotDataStubLng
    {   private float rang;
        private float rpart;
        private float ipart;
        private int alntyp;
        private Color[] pclrs = { Color.Orange, Color.Orange };
        private int[] ptyps = new int[2];
        private string[] mtyps = { ".", ".", "Stub" };
        /// <summary>
        /// pclrs and ptyps need at least two elements and mtyps at least three, or setup throws;
        /// any extra elements are ignored.
        /// </summary>
        public PlotDataStubLng(float rang,float rpart,float ipart, Color[] pclrs, int[] ptyps, int alntyp, string[] mtyps)
		{   
			setup(rang,rpart,ipart,pclrs, ptyps,alntyp, mtyps);
		}
		private void setup(float ang,float realpart,float imagpart, Color[] clrs,int[] typs, int altyp,  string[] mrkrtyps)
		{   Color[] pclrs= new Color[2];
            int[] ptyps= new int[2];
            // One more marker slot is copied than colors or types, so passing only two marker
            // strings throws IndexOutOfRangeException at the third copy.
            string[] mrk_typ = new string[3];
            rotang = ang;
            rval = realpart;
            ival = imagpart;
            pclrs[0] = clrs[0];
            pclrs[1] = clrs[1];
            ptyps[0] = typs[0];
            ptyps[1] = typs[1];
            mrk_typ[0] = mrkrtyps[0];
            mrk_typ[1]= mrkrtyps[1];
            mrk_typ[2] = mrkrtyps[2];
            point_colors = pclrs;
            point_types = ptyps;
            arcline_type = altyp;
            marker_types = mrk_typ;
         }  // EOF setup 

        public float rotang { get; set; }
        public float rval { get; set; }
        public float ival { get; set; }
        public Color[] point_colors { get; set; }
        public int[] point_types { get; set; }
        public int arcline_type { get; set; }
        public string[] marker_types { get; set; }

    } // Eof class
} // EOF namespace
