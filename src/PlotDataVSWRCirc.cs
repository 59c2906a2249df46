using System.Drawing;

namespace SmithChartAid
{
    // ----------------------------------------------------------------
    // The data that needs to be stored in order to plot a circle showing vswr
    // on the smith chart.
    // ----------------------------------------------------------------
    public class PlotDataVSWRCirc
    {
     //    empty constructor so pointers can be passed
         public PlotDataVSWRCirc()
         { setup(0.0f, 0.0f, 0.0f, Color.Black, 0); }
        /// <summary>
        /// The center and radius are in pixel coordinates of the drawing surface, not in
        /// reflection-coefficient units.
        /// </summary>
        public PlotDataVSWRCirc(float xpctr, float ypctr,float rp,Color clr,int ltyp)
		{   
			setup(xpctr,ypctr,rp,clr, ltyp);
		}

        /// <summary>
        /// Every argument goes straight to a property, so the parameterless constructor leaves a
        /// zero-radius black circle with line type 0.
        /// </summary>
        private void setup(float xpixctr,float ypixctr,float rpix, Color clr,int lintyp)
		{   xctrpixval = xpixctr;
            yctrpixval = ypixctr;
            rpixval = rpix;
            line_color = clr;
            line_type = lintyp;
		}

       public  float xctrpixval { get; set; }
        public float yctrpixval { get; set; }
        public float rpixval {  get; set; }
        public Color line_color { get; set; }
        public int line_type { get; set; }
  
    } // Eof class 
} // EOF namespace
