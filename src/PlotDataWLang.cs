using System.Drawing;

namespace SmithChartAid
{
    // ----------------------------------------------------------------
    // The data that needs to be stored in order to plot a constant
    // wavelength line about the smith chart.
    // ----------------------------------------------------------------
    public class PlotDataWLang
    {
        //  empty constructor as these variables will be set later
        public PlotDataWLang()
        { setup(0.0f, Color.Gray, 4); }
        /// <summary>
        /// The parameterless constructor gives angle 0, gray and line type 4. Callers are expected
        /// to overwrite these values.
        /// </summary>
        public PlotDataWLang(double angl,Color lclr, int ltyp)
        {
            setup(angl,lclr, ltyp);
        }
        private void setup(double ang, Color linclr, int lintyp)
		{   
            angle = ang;
            line_color = linclr;
            line_type = lintyp;
		}

        public double angle { get; set; }
        public Color line_color { get; set; }
        public int line_type { get; set; }


    } // Eof class 
} // EOF namespace
