using System;

namespace SmithChartAid
{
    public class FieldDataZYn
    {

        /// ////////////////////////   THIS IS A COLLECTION FILE, NOT TO BE DRAWN OR USED FOR MORE THAN ONE PURPOSE!
        public FieldDataZYn()
        {
            // The default gives NaN values with type "impedance".
            setup(Double.NaN, Double.NaN, "impedance");
        }
        public FieldDataZYn(double rv, double iv, string typ)
        {
            setup(rv, iv, typ);
        }

        void setup(double rvx, double ivy, string zatyp)
        {
            /// /////////////////////// data for text fields
            
            rval = rvx;
            ival = ivy;
            type = zatyp;

        }

        public double rval { get; set; }
        public double ival { get; set; }

        public string type { get; set; }




    }
}
