/*
 * Holds one point to plot as a marker: two coordinates, a colour, a point-type code and a marker
 * string.
 */
using System.Drawing;

namespace SmithChartAid
{
    public class PlotDataZYnPts
    {

        /// //////////////////////     THIS IS FOR Z,Y,N POINTS TO BE PLOTTED AS MARKERS
        
        public PlotDataZYnPts()
        {
            // The parameterless form places the point at (0, 0) with orange colour, type 0 and
            // marker ".".
            setup(0.0, 0.0, Color.Orange, 0, ".");
        }
        public PlotDataZYnPts(double pt1, double pt2, Color clr, int typ, string mrkrtyp)
        {
            setup(pt1, pt2, clr, typ, mrkrtyp);
        }

        void setup(double ptx, double pty, Color clr, int typ, string mrkrtyp)
        {
            rval = ptx;
            ival = pty;
            point_color = clr;
            point_type = typ;
            marker_type = mrkrtyp;
        }

        public double rval { get; set; } // rpts
        public double ival { get; set; } // ipts
        public Color point_color { get; set; }
        public int point_type { get; set; }

        public string marker_type { get; set; }



    }
}
