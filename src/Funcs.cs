/*
 * Static Smith-chart arithmetic shared by the drawing code. Rx2uv and UV2rx convert between
 * normalized resistance/reactance and reflection-plane coordinates (u, v), and UV2pix and pix2UV
 * map (u, v) to screen pixels inside a unit-circle box given by pmin and pmax. Ang_g_Pt_360 turns
 * a (u, v) point into an angle from 0 to 360 degrees, and SmChrt_WLPos_g_rx and StubLength turn
 * that angle into distances in wavelengths counted from the 180-degree point. Rx2uv and the
 * circle-intersection helpers reduce two circle equations to a line and hand the resulting
 * quadratic to Quadeq. Failures show up as NaN entries, a negative ierr or, in Rottyp, a negative
 * code.
 */
using System;
using System.Linq;

namespace SmithChartAid
{
    public static class Funcs
    {
                
        ///////====================================  IndCapVal    ========//
        /// 

        // calculate inductance or capacitance for a given reactance and frequency (and also get units)
        public static double IndCapVal(double xr, double normfrq, string funits, out string valunits)
        {
            // For xr >= 0 the value is an inductance, xr/(2π f); for xr < 0 it is a capacitance,
            // 1/(2π f |xr|), with f in the unit named by funits.
            double twopi = 2.0 * Math.PI;
            double fac = 1.0 / twopi;

            double indval = 0.0;
            double indval_out = 0.0;
            // jout indexes indunits and capunits: 0 is the base unit, and each step up is a factor
            // of 1000 smaller.
            int jout = 0;

            string[] indunits = {"H","mH","uH","nH","pH","fH"};
            string[] capunits = { "F", "mF", "uF", "nF", "pF", "fF" };

            // inductance
            if (xr >= 0.0)
            {
                //make sure reactance is positive for computation
                indval = fac * xr / normfrq;
            }
            // capacitance
            else
            {
                //make sure reactance is negative for computation
                indval = fac * (1.0 / ((-xr) * normfrq));
            }

            // The bands pick a scale that puts the printed number in [1, 1000). A value below
            // 1e-6, at or above 1e6, or between 1e3 and 1e6 with "Hz" matches no band, so it is
            // returned as 0.0 with jout 0 before the frequency shift.
            if ((1.0E-6 <= indval) && (indval < 1.0E-3))
            {
                indval_out = indval * 1.0E+6;
                jout = 2;
            }

            if ((1.0E-3 <= indval) && (indval < 1.0))
            {
                indval_out = indval * 1.0E+3;
                jout = 1;
            }

            if ((1.0 <= indval) && (indval < (1.0E+3)))
            {
                indval_out = indval;
                jout = 0;
            }

            // jout -1 works here only because each other recognized unit in the switch below adds
            // at least 1 to it.
            if ((1.0E+3 <= indval) && (indval < 1.0E+6) && (funits != "Hz"))
            {
                //can't do MHz because Freq is in Hz
                indval_out = indval / 1.0E+3;
                jout = -1;
            }

            // A frequency in GHz, MHz or KHz moves the unit 3, 2 or 1 steps smaller. Example: xr
            // 50, normfrq 1, "GHz" gives 50/(2π) ≈ 7.958 with band jout 0, then 3, so 7.958 nH. xr
            // -50 gives 1/(2π·50) ≈ 0.003183, ×1000 = 3.183 with jout 1, then 4, so 3.183 pF.
            switch (funits)
            {
                case "GHz":
                    jout = jout + 3;
                    break;
                case "MHz":
                    jout = jout + 2;
                    break;
                case "KHz":
                    jout = jout + 1;
                    break;
                case "Hz":
                    break;                
            }

            if (xr >= 0.0)
            {
                valunits = indunits[jout];
            }
            else
            {
                valunits = capunits[jout];
            }

            return indval_out;
        }

        ///////==========================================   ArcArrowCoor    ==================//
        ///

        // get the arrowhead coordinates for arbritrary arcs whose arrow must follow the appropriate tangent
        public static float[] ArcArrowCoor(float xctr, float yctr, float arcradius, float angi, float angf, float[] arrowparms, int idir)
        {
            // Angles are in degrees. idir >= 0 runs the arc from angi through increasing angles to
            // angf, and idir < 0 runs it the other way round.
            double angmid = 0.0;


            // arrowparms needs at least three entries: the template height, width and centre
            // width, which are rotated together below.
            double arw_height = arrowparms[0];
            double arw_width = arrowparms[1];
            double arw_width_center = arrowparms[2];

            double angn;
            double arw_rotang;
            float arwxr, arwyr, arwxrc, arwyrc;

            float XShift = 0.0F;
            float YShift = 0.0F;

            float[] coor_out_tplates_arw = new float[6];

            // Negative angles are brought into 0–360 by a single addition of 360, so inputs must
            // be above -360.
            if(angi < 0.0F)
            {
                angi = 360.0F + angi;
            }

            if(angf < 0.0F)
            {
                angf = 360.0F + angf;
            }
            //figure out angle where arrow is to be located
            //
            // find the angle of the arrow tip for the arrow to be drawn
            // at the middle of the range.
            if(angi >= angf)
            {
                // Example: angi 350, angf 10, forward gives (350 + 20/2) % 360 = 0, the middle of
                // the 20-degree arc across 0.
                if(idir >= 0) //// forward in arc sweep every angle takes a step
                {
                    angmid = (angi + (360.0F - Math.Abs(angf-angi))/2.0F)%360.0F;
                }
                else                    //  backwards in arc sweep, every angle takes a step
                {
                    // Backward from angi down to angf: angi 90, angf 30 gives 30 + 30 = 60. The
                    // sum never passes angi, so no modulo is taken.
                    angmid = angf + Math.Abs(angf - angi)/2.0F;
                }
            }
            else
            {
                if(idir >= 0)
                {
                    // Example: angi 30, angf 90 forward gives 30 + 30 = 60.
                    angmid = (angi + Math.Abs(angf-angi)/2.0F)%360.0F;
                }
                else
                {
                    // Backward the long way round: angi 30, angf 90 gives (90 + 300/2) % 360 =
                    // 240.
                    angmid = (angf + (360.0F - Math.Abs(angf-angi))/2.0F)%360.0F;
                }
            }

            double angmidr = angmid*(Math.PI/180.0);
            
            // The tip sits on the arc at angmid relative to the centre; (xctr, yctr) is added only
            // after the rotation.
            double arwx_x = arcradius*Math.Cos(angmidr);
            double arwx_y = arcradius*Math.Sin(angmidr);

            // The tangent at the tip satisfies x cos + y sin = r, that is y = -x/tanph + tanxl,
            // because tanxl simplifies to r/sin(angmid).
            double tanph = (Math.Sin(angmidr)/Math.Cos(angmidr));
            double tanxl = (arcradius*(Math.Sin(angmidr) + Math.Cos(angmidr)*Math.Cos(angmidr)/Math.Sin(angmidr)));
            // XShift is a unit step in x along that tangent. Its sign depends on idir and on
            // whether angmid lies in (180, 360], so the direction vector flips between the two
            // halves and between the two directions.
            if(idir > 0)
            {
                if((angmid > 180.0) && (angmid <= 360.0))
                {
                    XShift = 1.0F;
                }
                else
                {
                    XShift = -1.0F;
                }
            }
            else
            {
                if((angmid > 180.0) && (angmid <= 360.0))
                {
                    XShift = -1.0F;
                }
                else
                {
                    XShift = 1.0F;
                }
            }
            double wxl = arwx_x + XShift;
            // Taking the tangent's y at tip x + XShift and subtracting the tip's y leaves
            // -XShift/tanph, so (XShift, YShift) points along the tangent and its angle becomes
            // the arrow rotation.
            YShift = System.Convert.ToSingle(-(1.0/tanph)*wxl + tanxl - arwx_y);
            angn = Ang_g_Pt_360(XShift,YShift);
            //convert angle of normal to radians
            double angnr = angn*Math.PI/180.0;
            arw_rotang = angnr;

            ////////////===        rotate arrow to align with tangent

            //rotate the arrow coordinates to the line's normal
            double arwrx = arw_height*System.Math.Cos(arw_rotang) - arw_width*System.Math.Sin(arw_rotang);
            double arwry = arw_height*System.Math.Sin(arw_rotang) + arw_width*System.Math.Cos(arw_rotang);

            // Each template point, (height, width) and (height, width_center), is rotated by the
            // standard 2-D rotation through arw_rotang and then offset from the tip.
            double arwrxc = arw_height * System.Math.Cos(arw_rotang) - arw_width_center * System.Math.Sin(arw_rotang);
            double arwryc = arw_height * System.Math.Sin(arw_rotang) + arw_width_center * System.Math.Cos(arw_rotang);

            arwxr = Convert.ToSingle(arwx_x + arwrx);
            arwyr = Convert.ToSingle(arwx_y + arwry);

            arwxrc = Convert.ToSingle(arwx_x + arwrxc);
            arwyrc = Convert.ToSingle(arwx_y + arwryc);

            //shift to the arc center
            arwxr += xctr;
            arwyr += yctr;
            arwxrc += xctr;
            arwyrc += yctr;
            // The tip is shifted to the arc centre as well, so all six outputs share the caller's
            // frame.
            arwx_x += xctr;
            arwx_y += yctr;
            
            //// fill up coords
            coor_out_tplates_arw[0] = Convert.ToSingle(arwx_x);
            coor_out_tplates_arw[1] = Convert.ToSingle(arwx_y);
            coor_out_tplates_arw[2] = arwxr;
            coor_out_tplates_arw[3] = arwyr;
            coor_out_tplates_arw[4] = arwxrc;
            coor_out_tplates_arw[5] = arwyrc;

            return coor_out_tplates_arw; //[tip, outer arrow point, center arrow point]
        }

        ///////////////////=================================================     SmChrt_WLPos_g_rx        ====================================//
        ///
        /// 
        // returns wavelength positions and angle for a given r and x
        public static float[] SmChrt_WLPos_g_rx(double r, double x, out int ierr)
        {
            // This local has the same name as the method, so the method is called below through
            // Funcs.
            float Ang_g_Pt_360;
            float angc;

            float[] g_vout = new float[3];
            float[] uv = new float[2];

            // All three outputs stay NaN, and ierr becomes -1, when r < 0 or Rx2uv fails.
            g_vout[0] = float.NaN;
            g_vout[1] = float.NaN;
            g_vout[2] = float.NaN;
            ierr = 0;

            if(r < 0.0)
            {
                //ERROR
                ierr = -1;
                return g_vout;
            }

            uv = Rx2uv(r, x, out ierr);

            if(ierr < 0)
            {
                ierr = -1;
                return g_vout;
            }

            Ang_g_Pt_360 = Funcs.Ang_g_Pt_360(uv[0], uv[1]);
            // angc is the angle measured clockwise from 180 degrees, the u = -1 point, and lies in
            // 0–360: angle 90 gives 90, angle 0 gives 180, angle 181 gives 359.
            if(Ang_g_Pt_360 <= 180.0F)
            {
                angc = 180.0F - Ang_g_Pt_360;
            }
            else
            {
                angc = 540.0F - Ang_g_Pt_360;
            }
            // Half a wavelength is one full turn, so one direction is angc/720 wavelengths and the
            // other is what remains of 0.5. Example: r 0, x 1 maps to (0, 1) at angle 90, so the
            // outputs are 0.125, 0.375 and 90.
            g_vout[0] = System.Convert.ToSingle(0.5*angc/360.0);
            g_vout[1] = System.Convert.ToSingle(0.5*(360.0F - angc)/360.0);
            g_vout[2] = Ang_g_Pt_360;
            return g_vout;
        }

        ////////////////////=================================================     StubLength        ====================================//

        // calculates length of stub.  returns length and angle                                                                                                           
        public static float[] StubLength(double ival, int intyp, int stubtyp)
        {
            // returns length in wavelengths and angle in degrees

            float Ang_g_Pt_360;
            float angc;

            float[] g_vout = new float[2];
      
            g_vout[0] = float.NaN;
            g_vout[1] = float.NaN;
            float stublength = float.NaN;
            double xnorm = double.NaN;
            float[] uv = new float[2];
            int ierr = 0;

            /// the length of the stub must be found
            /// first convert to a normalized reactance
            if(stubtyp == 0)
            {
                // With stubtyp 0 and a nonzero intyp, or with a nonzero stubtyp and intyp 0, ival
                // is replaced by -1/ival; in every other case it is used as it is.
                if(intyp != 0)
                {
                    xnorm = -1.0/ival;
                }
                else
                {
                    xnorm = ival;
                }
            }
            else
            {
                if(intyp == 0)
                {
                    xnorm = -1.0/ival;
                }
                else
                {
                    xnorm = ival;
                }
            }

            // With r = 0 the point lies on the outer circle, so its angle alone fixes the stub
            // length.
            uv = Funcs.Rx2uv(0.0, xnorm, out ierr);
            if(ierr < 0)
            {
                // On failure both outputs stay NaN.
                ierr = -1;
                return g_vout;
            }
            Ang_g_Pt_360 = Funcs.Ang_g_Pt_360(uv[0],uv[1]);
            // Uses the same 180-based angle as SmChrt_WLPos_g_rx. Example: xnorm 1 gives angle 90,
            // angc 90, length 0.125; xnorm -1 gives (0, -1), angle 270, angc 270, length 0.375.
            if((0.0F <= Ang_g_Pt_360) && (Ang_g_Pt_360 <= 180.0F))
            {
                 angc = 180.0F - Ang_g_Pt_360;
            }
            else
            {
                angc = 540.0F - Ang_g_Pt_360;
            }
            stublength = angc/720.0F;
            
            g_vout[0] = stublength;
            g_vout[1] = angc;

            return g_vout;
        }

        //================================     Ang_g_Pt_360        =================================//
        //
        // gets the angle of the smith chart from the x and y values
        public static float Ang_g_Pt_360(float x, float y) 
        {
            // returns angle between (-180 and 180) then converts to standard 0-360

            float result;
            // The x = 0 cases are handled first because y/x would divide by zero; the origin has
            // no direction and returns NaN.
            if((x == 0.0F) && (y > 0.0F))
            {
                result = 90.0F;
                return result;
            }
            if((x == 0.0F) && (y < 0.0F))
            {
                result = 270.0F;
                return result;
            }
            if((x == 0.0F) && (y == 0.0F))
            {
                result = Single.NaN;
                return result;
            }

            // Atan returns -90..90. Negative results on the right half-plane get 360 added, and
            // the whole left half-plane gets 180 added, so (1, -1) gives 315, (-1, 1) gives 135
            // and (-1, -1) gives 225.
            result = Convert.ToSingle((Math.Atan((y/x))*180.0)/Math.PI);
            
            if(x > 0.0F)
            {
                if(result < 0.0F)
                {
                    result = 360.0F + result;
                }
            }
            else
            {
                result = 180.0F + result;
            }

            return result;            
        }

        /////////////===========	Lng_g_ZYIZYL	========================

        // takes in the entering and the load impedance/admittance and returns a line length in wavelengths
        public static double Lng_g_ZYIZYL(double[] ZYI, int admflgI, double[] ZYL, int admflgL, double Z0)
        {
            // Only a zero load, with both ZYL parts 0, yields a length; any other load returns
            // NaN.
            double result = Double.NaN;
            double[] numtest = new double[2];
            
            double Z0L, Y0L;

            // With an admittance load the comparison is done in admittances: the reference becomes
            // 1/Z0 and the input is converted to match through Recip.
            Z0L = Z0;
            Y0L = 1.0 / Z0;

            // CTD load
            if((ZYL[0] == 0.0) && (ZYL[1] == 0.0))
            {
                if(admflgL == 1)
                {
                    if(admflgI == 0)
                    {
                        numtest = Funcs.Recip(ZYI[0],ZYI[1]);
                    }
                    else
                    {
                        numtest = ZYI;
                    }
                    Z0L = Y0L;
                }
                else
                {
                    if(admflgI == 1)
                    {
                        numtest = Funcs.Recip(ZYI[0],ZYI[1]);
                    }
                    else
                    {
                        numtest = ZYI;
                    }
                }
                // Only a purely imaginary input gives a length here; a nonzero real part returns
                // NaN.
                if(ZYI[0] != 0.0)
                {
                    return result;
                }
                else
                {
                    try
                    {
                        // Example: Z0 50, impedance load (0, 0), impedance input (0, 50) gives
                        // atan2(50, 50)/(2π) = 0.125 wavelengths. Atan2 keeps the result in (-0.5,
                        // 0.5].
                        result = Math.Atan2(numtest[1],Z0L)/(2.0*Math.PI);
                        return result;
                    }
                    catch(Exception)
                    {
                        return result;
                    }

                    
                }
            }

            return result;
        }

        /////////////===========	Lng_g_ZYIZYL	========================


        // takes in a normalized entering reactance or susceptance and returns a line length in wavelengths
        public static double Lng_g_ZYIZYL(double ZYI, int admflgI, int admflgL)
        {
            double result = Double.NaN;
            
            double numtest;
            // An admittance input becomes the matching reactance through -1/ZYI, so ZYI 0 becomes
            // -infinity and the result is -0.25.
            if(admflgI == 1)
            {
                numtest = -1.0/ZYI;
            }
            else
            {
                numtest = ZYI;
            }

            try
            {
                // Atan keeps the result between -0.25 and 0.25 wavelengths; as an impedance, ZYI 1
                // gives (π/4)/(2π) = 0.125.
                result = Math.Atan(numtest)/(2.0*Math.PI);
            }
            catch(Exception)
            {
                return result;
            }

            return result;

        }

        /////////###########################################    Quadeq

        public static double[] Quadeq(double A, double B, double C)
        {
            double D;
            double[] result;
            double root1;
            double root2;

            result = new double[2];
            // find solution for Ax^2 + Bx + C
            D = Math.Sqrt(B*B - 4.0*A*C);
            root1 = (-B + D)/(2.0*A);
            root2 = (-B - D)/(2.0*A);
            result[0] = root1;
            result[1] = root2;

            return result;
        }

        /////////////########################      recip

        // used in Lng_g_ZYIZYL()
        public static double[] Recip(double freal, double fimag)
        {
            double[] dprat = new double[2];
            double num;

            // 1/(a + jb) = (a − jb)/(a² + b²); for example, (3, 4) gives (0.12, -0.16), and (0, 0)
            // gives non-finite parts.
            num = 1.0/(Math.Pow(freal,2)+Math.Pow(fimag,2));

            dprat[0] = num * (freal);
            dprat[1] = -num * (fimag);

            return dprat;


        }

        ////====== ===== #####=== circ_intersect_pt2req1

        /// returns all points required for the arcs to be drawn to the
        /// R-G 1 circle intersects
        
        public static double[] circ_intersect_pt2req1(double rval, double ival)
        {
            double[] result = new double[10];
            float[] uvc = new float[2];
            float u1, v1, angi, angf;
            float[] uvr_in = new float[2];
            float[] uvr_out = new float[2];
            double rsq;
            int ierr = 0;
            
            uvc = Funcs.Rx2uv(rval, ival, out ierr);

            // rsq is |Γ|² of the input point. Any point on the circle u² + v² = rsq that also lies
            // on the r = 1 circle u² − u + v² = 0 must have u = rsq, and v1 then follows from the
            // r = 1 circle.
            rsq = Math.Pow(Math.Sqrt(Math.Pow(uvc[0],2.0) + Math.Pow(uvc[1],2.0)),2.0);
            u1 = Convert.ToSingle(rsq);
            v1 = Convert.ToSingle(Math.Sqrt(0.25 - Math.Pow(rsq-0.5,2)));
            // The upper and lower intersections are converted back to r and x; both keep the
            // input's |Γ|.
            uvr_in = Funcs.UV2rx(u1, v1);
            uvr_out = Funcs.UV2rx(u1, -v1);

            
            angi = Funcs.Ang_g_Pt_360(uvc[0], uvc[1]); //angle of input pt
            angf = Funcs.Ang_g_Pt_360(u1, v1); // angle of one output
            float angf2 = Funcs.Ang_g_Pt_360(u1, -v1); // angle of other output

            // The rotations from the input point to each intersection are not wrapped. Example:
            // rval 3, ival 0 maps to (0.5, 0), so u1 is 0.25, v1 ≈ 0.433, and the angles are 60
            // and 300.
            float angin = angf - angi;
            float angin2 = angf2 - angi;

            // Layout: entries 0–1 hold r and x, 2–3 hold u and v, and 4 holds the rotation for the
            // upper point; entries 5–9 hold the same for the lower point.
            result[0] = uvr_in[0];
            result[1] = uvr_in[1];
            result[2] = u1;
            result[3] = v1;
            result[4] = angin;

            result[5] = uvr_out[0];
            result[6] = uvr_out[1];
            result[7] = u1;
            result[8] = -v1;
            result[9] = angin2;

            return result;
        }

        ////====== ===== #####=== circ_intersect_pt2rotreq1

        // intersects the rotated r = 1 circle with the smith chart circle of resistance r
        public static double[] circ_intersect_pt2rotreq1(double ang_deg, double r)
        {
            
            double[] d1 = new double[4];
            double[] result = new double[8];
            double[] ptr_out = new double[2];
            double[] ptr_out2 = new double[2];

            float[] tmpctr = new float[2];
            float[] pmin = new float[2];
            float[] pmax = new float[2];

            double U, V, A, B, C, rval1, ival1;

            // Below, only the u, v part of the rotated centre (d1[0] and d1[1]) is used; the pixel
            // box is passed on to rot_req1_smithcircle.
            pmin[0] = Smithchrtdata.pix_xmin_ucirc;
            pmin[1] = Smithchrtdata.pix_ymin_ucirc;

            pmax[0] = Smithchrtdata.pix_xmax_ucirc;
            pmax[1] = Smithchrtdata.pix_ymax_ucirc;

            d1 = rot_req1_smithcircle(ang_deg, pmin,  pmax);
            rval1 = d1[0];
            ival1 = d1[1];
            // Subtracting the resistance circle (centre r/(1+r), radius 1/(1+r)) from the rotated
            // r = 1 circle (centre rval1, ival1, radius 0.5) leaves the line u = V·v + A. U is the
            // difference of the centres' u values, so U = 0 gives non-finite results.
            U = rval1-r/(1.0+r);
            V = -ival1/U;
            A = 1.0/(2.0*U)*((1.0-r*r)/Math.Pow(1.0+r,2)+Math.Pow(rval1,2)+Math.Pow(ival1,2)-0.25);
            // Putting that line into the resistance circle gives Aa·v² + B·v + C = 0, so Quadeq
            // returns v values and u follows from the line.
            double Aa = 1.0+Math.Pow(V,2);
            B = 2.0*V*(A-r/(1.0 + r));
            C = A*A-2.0*r*A/(1.0+r)-(1.0-r*r)/(Math.Pow(1.0+r,2));
            ptr_out = Funcs.Quadeq(Aa,B,C);
            ptr_out2[0] = V*ptr_out[0]+A;
            ptr_out2[1] = V*ptr_out[1]+A;
            // Layout: entries 0–1 hold u and v and entries 2–3 hold r and x of the first root;
            // entries 4–7 hold the same for the second. Example: ang_deg 90 and r 1 give (0.5,
            // 0.5) with r 1, x 2, and about (0, 0) with r 1, x 0.
            result[0] = ptr_out2[0];
            result[1] = ptr_out[0];
            result[4] = ptr_out2[1];
            result[5] = ptr_out[1];
            tmpctr = Funcs.UV2rx(Convert.ToSingle(result[0]), Convert.ToSingle(result[1]));
            result[2] = tmpctr[0];
            result[3] = tmpctr[1];
            tmpctr = Funcs.UV2rx(Convert.ToSingle(result[4]), Convert.ToSingle(result[5]));
            result[6] = tmpctr[0];
            result[7] = tmpctr[1];

            return result;
        }

        //// ====== ===== #####=== rot_req1_smithcircle
        /////
        //// outputs the rotated uv point and its pixel position for an input rotation angle
        /// on the r = 1 smith chart circle
        public static double[] rot_req1_smithcircle(double ang_deg, float[] pmin, float[] pmax)
        {

            double u, v;
            float[] pxy;

            double[] d1 = new double[4];
            double angr = ang_deg * Math.PI / 180.0;

            // This is the r = 1 circle's centre (0.5, 0) turned by ang_deg about the origin, so 90
            // gives about (0, 0.5).
            u = 0.5 * Math.Cos(angr);
            v = 0.5 * Math.Sin(angr);
            pxy = Funcs.UV2pix(Convert.ToSingle(u), Convert.ToSingle(v), pmin, pmax);

            d1[0] = u;
            d1[1] = v;
            d1[2] = pxy[0];
            d1[3] = pxy[1];


            return d1;

        }

        //// ====== ===== #####=== Rx2pix
        /////
        //// get uv and pixels for given r and x
        public static float[] Rx2pix(double r, double x, float[] pmin, float[] pmax,out int ierr)
        {
            float[] r_outs = new float[4];
            float[] puv = new float[2];
            float[] uv = new float[2];

            // All four entries stay NaN, and ierr is -1, when Rx2uv fails.
            r_outs[0] = float.NaN;
            r_outs[1] = float.NaN;
            r_outs[2] = float.NaN;
            r_outs[3] = float.NaN;
            ierr = 0;

            uv = Funcs.Rx2uv(r, x, out ierr);

            if(ierr < 0)
            {
                ierr = -1;
                return r_outs;
            }

            puv = Funcs.UV2pix(uv[0], uv[1],pmin,pmax);

            // The order is pixel x, pixel y, then u, v.
            r_outs[0] = puv[0];
            r_outs[1] = puv[1];
            r_outs[2] = uv[0];
            r_outs[3] = uv[1];

            return r_outs;
            
        }

        //// ====== ===== #####=== Rx2uv
        /////
        //// get uv from r and x
        public static float[] Rx2uv(double r, double x, out int ierr)
        {
            double A, B, C, u, v;
            double uo = 0.0;
            double vo = 0.0;
            // usmall is both the smallest |x| used and the tolerance for recognising the root at u
            // = 1.
            double usmall = 0.00001;
             
            float[] rx_outs = new float[2];
            double[] roots = new double[2];
            double xx = 0.0;
            ierr = 0;
            

            rx_outs[0] = 0.0F;
            rx_outs[1] = 0.0F;

            if(r < 0.0)
            {
                // negative resistance
                ierr = -1;
                return rx_outs;
            }

            // The x = 0 cases return directly because the x-circle formulas below divide by x.
            if((r == 1.0) && (x == 0.0))
            {
                // 0,0 real axis center
                rx_outs[0] = 0.0F;
                rx_outs[1] = 0.0F;
                ierr = 0;
                return rx_outs;
            }
            
            if((r == 0.0) && (x == 0.0))
            {
                // -1,0 real axis input (at end)
                rx_outs[0] = -1.0F;
                rx_outs[1] = 0.0F;
                ierr = 0;
                return rx_outs;
            }
            // On the real axis Γ = (r − 1)/(r + 1); for example, r 3 gives (0.5, 0).
            if((r != 0.0) && (x == 0.0))
            {
                // (any other real value),0  real axis input (all others 0.0)
                rx_outs[0] = Convert.ToSingle((r - 1.0)/(r + 1.0));
                rx_outs[1] = 0.0F;
                ierr = 0;
                return rx_outs;
            }

            // x is nonzero here because every x = 0 case has already returned; |x| below 1e-5 is
            // pushed out to ±1e-5 to keep 1/x finite.
            if(Math.Abs(x) < usmall)
            {
                xx = Math.Sign(x) * usmall;
            }
            else
            {
                xx = x;
            }

            // Subtracting the constant-x circle (centre (1, 1/x), radius 1/|x|) from the
            // constant-r circle (centre r/(1+r), radius 1/(1+r)) gives the line v = x·A·u + x·D,
            // where A = -1/(1+r), C = r²/(1+r)² and B = (1+r)².
            A = r/(r+1) -1.0;
            C = r/(1.0 + r);
            C = C*C;
            B = 1.0 + r;
            B = B*B;
            double D = (1.0-C+1.0/B)/2.0;
            // Putting that line into the x circle gives a quadratic in the chart's u; the names u,
            // v and E are reused here for its three coefficients.
            u = xx*A;
            u = 1.0 + u*u;
            double xsq = xx*xx;
            v = 2.0*((xsq*D - 1.0)*A - 1.0);
            double E = xx*D - 1.0/xx;
            E = E*E;
            E = E - 1.0/xsq + 1.0;

            //find the smallest positive real root
            // solution of Ax^2 + Bx + C

            roots = Funcs.Quadeq(u, v, E);
            // Both circles pass through (1, 0), so one root is 1 and the other is the wanted
            // point. Example: r 0, x 1 gives coefficients 2, -2, 0 and roots 1 and 0, so uo = 0
            // and vo = 1.
            if(1.0 - roots[0] > usmall)
            {
                uo = roots[0];
            }
            else
            {
                uo = roots[1];
            }
            
            vo = xx*A*uo + xx*D;
            rx_outs[0] = Convert.ToSingle(uo);
            rx_outs[1] = Convert.ToSingle(vo);
            
           
            return rx_outs;

            
        }

        //// ====== ===== #####=== UV2pix
        /////
        //// puts out uv in window

        public static float[] UV2pix(float u, float v, float[] pmin, float[] pmax)
        {
            float[] r_outs = new float[2];

            // Voff is half the box width and V1off minus half the box height; Uoff and U1off are
            // the box centre. The negative y scale puts v = +1 at the top, because pixel y grows
            // downward. With the Smithchrtdata box, (1, 0) maps to (1402, 510) and (0, 1) to (970,
            // 78).
            float Voff = (pmax[0] - pmin[0])/2.0F;
            float Uoff = pmax[0] - Voff;
            float V1off = (pmin[1] - pmax[1])/2.0F;
            float U1off = pmax[1] + V1off;
            
            r_outs[0] = Voff*u + Uoff;
            r_outs[1] = V1off*v + U1off;
            return r_outs;
        }

        //// ====== ===== #####=== pix2UV
        /////
        //// gets uv from window size pixel

        public static float[] pix2UV(float px, float py, float[] pmin, float[] pmax)
        {
            float[] r_outs = new float[2];

            float Voff = (pmax[0] - pmin[0])/2.0F;
            float Uoff = pmax[0] - Voff;
            float V1off = (pmin[1] - pmax[1])/2.0F;
            float U1off = pmax[1] + V1off;
            // This inverts UV2pix using the same offsets: (970, 510) in that box gives (0, 0), and
            // a box with zero width or height gives non-finite output.
            r_outs[0] = (px - Uoff)/Voff;
            r_outs[1] = (py - U1off)/V1off;

            return r_outs;
        }

        //// ====== ===== #####=== UV2rx
        /////
        //// gets r and x from uv inputs

        public static float[] UV2rx(float us, float vs)
        {
            float[] rx_out = new float[2];
            double[] roots = new double[2];
            double A, B, C, u, v, x;
            u = float.NaN;
            v = float.NaN;

            rx_out[0] = Convert.ToSingle(u);
            rx_out[1] = Convert.ToSingle(v);

            double U = us;
            double V = vs;

            // Points with U or V outside [-1, 1] return NaN for both parts.
            if((U > 1.0) || (U < -1.0))
            {
                return rx_out;
            }
            if((V > 1.0) || (V < -1.0))
            {
                return rx_out;
            }


            // The roots of A·r² + B·r + C = 0 are -1 and (1 − U² − V²)/((1 − U)² + V²), the
            // resistance, so the branches keep the non-negative root. A point outside the unit
            // circle has both roots negative and gets NaN.
            A = 1.0 + V*V + U*(U-2.0);
            B = 2.0*(V*V + U*(U-1.0));
            C = V*V + U*U - 1.0;

            roots = Funcs.Quadeq(A,B,C);

            if(roots[0] < 0.0)
            {
                if(roots[1] < 0.0)
                {
                    u = float.NaN;
                }
                else
                {
                    u = roots[1];
                }

            }
            else if(roots[1] < 0.0)
            {
                u = roots[0];
            }
            else
            {
                u = float.NaN;
            }

            // The reactance is 2V/((U − 1)² + V²); for example, (0.5, 0.5) gives r 1 and x 2.
            x = 2.0*V/((U - 1.0)*(U - 1.0)+V*V);
            rx_out[0] = Convert.ToSingle(u);
            rx_out[1] = Convert.ToSingle(x);

            return rx_out;
        }

        //// ====== ===== #####=== Rottyp
        /////
        //// get root types

        public static int Rottyp(string zytxt1, string zytxt2)
        {
            //// the incoming string2 must be incremented by one normal type and equal type
            ///
            int rotflg = -100;
            // Each code must be two characters, R or G followed by one digit; the first digit must
            // be 1–4 and the second exactly one more, as in "R2" then "G3". A wrong length returns
            // -1.
            if(zytxt1.Length != 2)
            {
                rotflg = -1;
                return rotflg;
            }
            if(zytxt2.Length != 2)
            {
                rotflg = -1;
                return rotflg;
            }

            
            string s1 = Convert.ToString(zytxt1.ElementAt(0));
            string s2 = Convert.ToString(zytxt2.ElementAt(0));

            // -2 and -3 flag a letter other than R or G in the first and second code.
            if((s1 != "R") && (s1 != "G"))
            {
                rotflg = -2;
                return rotflg;
            }
            if((s2 != "R") && (s2 != "G"))
            {
                rotflg = -3;
                return rotflg;
            }

            int i1, i2;
            bool parseresult;

            parseresult = int.TryParse(Convert.ToString(zytxt1.ElementAt(1)), out i1);

            if(parseresult)
            {
                // -4 means i1 is outside 1–4, and -5 means the character is not a digit.
                if((i1 <= 0) || (i1 >= 5))
                {
                    rotflg = -4;
                    return rotflg;
                }
            }else
            {
                rotflg = -5;
                return rotflg;
            }

            parseresult = int.TryParse(Convert.ToString(zytxt2.ElementAt(1)), out i2);
            if(parseresult)
            {
                // -6 means i2 is not exactly i1 + 1, and -7 means it is not a digit, so valid
                // digit pairs run from 1→2 up to 4→5.
                if(i2 != (i1 + 1))
                {
                    rotflg = -6;
                    return rotflg;
                }
            }else
            {
                rotflg = -7;
                return rotflg;
            }

            
            // identify which pairs are in the smith chart rotational motions
            // 0) R to R
            // 1) G to G
            // 2) R to G
            // 3) G to R

            
            if((s1 == "R") && (s2 == "R"))
            {
                rotflg = 0;
                return rotflg;
            }
            if((s1 == "G") && (s2 == "G"))
            {
                rotflg = 1;
                return rotflg;
            }
            // Example: "R2" and "G3" return 2.
            if((s1 == "R") && (s2 == "G"))
            {
                rotflg = 2;
                return rotflg;
            }
            if((s1 == "G") && (s2 == "R"))
            {
                rotflg = 3;
                return rotflg;
            }
            // By this point both letters are R or G, so one of the four returns above has already
            // been taken.
            return rotflg; // returns -100 for this option

            

        }


    }
}
