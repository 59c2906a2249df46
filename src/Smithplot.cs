using System;
using System.Drawing;
using System.Windows.Forms;
using SmithChartAid;

namespace SmithChartAid
{
    //Public class for aid in 
    public class Smithplot
    {
        /// <summary>
        /// This is an interactive loop. Each pass draws one red line, steps the position by one
        /// pixel and asks whether to continue. Answering No ends it. Type 0 draws a vertical line
        /// from y 2 to 900. Any other type draws a horizontal line starting 2 px right of img_xmin.
        /// </summary>
        public void Aid2FindChartLimits(int ilineloc, int ilinetyp, Graphics g)
        {
            int iquit;
            int inc;
            Pen pen_blue;
            pen_blue = new Pen(Color.Red);
            inc = 1;
            iquit = 0;
            while (iquit == 0)
            {
                if (ilinetyp == 0)
                {
                    g.DrawLine(pen_blue, ilineloc, 2, ilineloc, 900);
                }
                else
                {
                    g.DrawLine(pen_blue, Smithchrtdata.img_xmin+2, ilineloc, Smithchrtdata.img_xmin+900, ilineloc);
                }
                string lnum = $"{ilineloc:F0}";
                ilineloc = ilineloc + inc;
                string lnumadd = $"{ilineloc:F0}";
                if (MessageBox.Show("Line# is " + lnum + "\n\n plot line# " + lnumadd + " ?", "Return", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    iquit = 1;
                }
            }
            pen_blue.Dispose();
        }
        // -------------
        // ClearPlot(g)
        // ---------------
        // Clears the plot and redraws the chart image.
        private void ClearPlot(Graphics g)
        {   Smithplot sp =new Smithplot();
            // The chart image is chosen by chartcolortype: 0 gives the color image and any other
            // value the black one. The canvas is cleared first, so drawing outside the image area
            // is also erased.
            Image img;
            if (Smithchrtdata.chartcolortype == 0)
            { img = Properties.Resources.Smithchartimg1024color;
            // Clear the canvas
            g.Clear(Color.LightGray);
            g.DrawImage(img, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y); }
            else
            { img = Properties.Resources.Smithchartimg1024black;
                // Clear the canvas
                g.Clear(Color.LightGray);
            g.DrawImage(img, Smithchrtdata.xoffset, 0, Smithchrtdata.img_rawsz_x, Smithchrtdata.img_rawsz_y);  }
        }
        // -------------
        // CtrPt(g)
        // ---------------
        // Plots the center point as a small red circle on the smith chart.
        public void CtrPt(Graphics g)
        {   float x, y;
            Pen pen_red;
            pen_red = new Pen(Color.Red);
             // Shifting by 1.5 px centers the 3 by 3 ellipse on the chart center.
             x = Smithchrtdata.pix_xctr - System.Convert.ToSingle(1.5);
            y = Smithchrtdata.pix_yctr - System.Convert.ToSingle(1.5);
            g.DrawEllipse(pen_red, x, y, 3, 3);
        
        }
        //------NEW point with no marker
        public float[] Point(double rval, double ival,
            Color ptclr, int pttyp, Graphics g)
        {
            float[] rtnval = { 0.0f, 0.0f, 0.0f, 0.0f };
            rtnval [3] = 0.0f;
            // This overload always uses the "." marker, so the point is drawn as a dot or ring.
            rtnval = Point(rval, ival, ptclr, pttyp, g, "."); 
            return (rtnval);
        }
        // ----------
        // NEW point with marker
        // ----------
        public float[] Point(double rval, double ival,
            Color ptclr, int pttyp, Graphics g,string mrkrtyp)
        {
            float[] rtnval = { 0.0f, 0.0f, 0.0f, 0.0f };
            float[] dtaout = { 0.0f, 0.0f };
            float[] pixmin = { 0.0f, 0.0f };
            float[] pixmax = { 0.0f, 0.0f };
            float txctr; float tyctr;float new_x; float new_y;
            int irngflag=0;
            // graphics pixel min and max coordinates for the square bounding the circle
            pixmin[0] = Smithchrtdata.pix_xmin_ucirc; pixmin[1] = Smithchrtdata.pix_ymin_ucirc;
            pixmax[0] = Smithchrtdata.pix_xmax_ucirc; pixmax[1] = Smithchrtdata.pix_ymax_ucirc;
            // Rx2pix returns pixel x and y in elements 0 and 1, and u and v in elements 2 and 3. A
            // negative irngflag skips all drawing, but the coordinates are still returned to the
            // caller.
            rtnval = Funcs.Rx2pix(rval, ival, pixmin, pixmax,out irngflag);
            dtaout[0] = rtnval[0];// measurement point, x in pixel coordinates
            dtaout[1] = rtnval[1]; // measurement point, y in pixel coordinates
            
            if (irngflag >= 0)
            {  
            Pen pen = new Pen(ptclr);
            Brush brush = new SolidBrush(ptclr);
            Pen pen3 = new Pen(ptclr, 3);
            Pen pen2 = new Pen(ptclr, 2);
            
            txctr = dtaout[0]; // point center in pixel coordinates
            tyctr = dtaout[1];
            // Draws x-mark if the Markertype="x"
            
                switch (mrkrtyp)
                {
                    case ".":
                    {
                        switch (pttyp)
                        {
                            // Fill only
                            case 0:
                                {
                                    // The ellipse is offset by half its size so it is centered on
                                    // the point. With the 10 px width that is 5 px left and up.
                                    new_x = txctr - point_width / 2.0f;
                                    new_y = tyctr - point_height / 2.0f;
                                    g.DrawEllipse(pen, new_x, new_y, point_width, point_height);
                                    g.DrawEllipse(pen, new_x, new_y, point_width, point_height);
                                    g.FillEllipse(brush, new_x, new_y, point_width, point_height);
                                    break;
                                }
                            //  Ring only
                            case 1:
                                {
                                    new_x = txctr - pointring_width/2.0f;
                                    new_y = tyctr - pointring_height/2.0f;
                                    g.DrawEllipse(pen2, new_x, new_y, pointring_width, pointring_height);
                                    break;
                                }
                            //both
                            case 2:
                                {
                                    new_x = txctr - point_width / 2.0f;
                                    new_y = tyctr - point_height / 2.0f;
                                    g.DrawEllipse(pen, new_x, new_y, point_width, point_height);
                                    g.DrawEllipse(pen, new_x, new_y, point_width, point_height);
                                    g.FillEllipse(brush, new_x, new_y, point_width, point_height);
                                    //let smaller ring now
                                    new_x = txctr - pointring_width / 2.0f;
                                    new_y = tyctr - pointring_height / 2.0f;
                                    g.DrawEllipse(pen2, new_x, new_y, pointring_width, pointring_height);
                                    break;
                                }

                        }
                        break;
                    } // Eof case "."
                    case "x":
                    case "X":
                    {
                        switch (pttyp)
                        {
                            // X only
                            case 0:
                                {
                                    new_x = txctr - xmarker_width / 2.0f; ;
                                    new_y = tyctr - xmarker_height / 2.0f;
                                    // The two diagonals of a 14 by 14 px box form the X, both
                                    // drawn with a 3 px pen.
                                    g.DrawLine(pen3, new_x, new_y, new_x + xmarker_width, new_y + xmarker_height);
                                    g.DrawLine(pen3, new_x, new_y + xmarker_height, new_x + xmarker_width, new_y);
                                    break;
                                }
                            //  Ring only
                            case 1:
                                {
                                    new_x = txctr - pointring_width / 2.0f;
                                    new_y = tyctr - pointring_height / 2.0f;
                                    g.DrawEllipse(pen2, new_x, new_y, pointring_width, pointring_height);
                                    break;
                                }
                            //both
                            case 2:
                                {
                                    new_x = txctr - xmarker_width / 2.0f; ;
                                    new_y = tyctr - xmarker_height / 2.0f;
                                    g.DrawLine(pen3, new_x, new_y, new_x + xmarker_width, new_y + xmarker_height);
                                    g.DrawLine(pen3, new_x, new_y + xmarker_height, new_x + xmarker_width, new_y);
                                    //let smaller ring now
                                    new_x = txctr - pointring_width / 2.0f;
                                    new_y = tyctr - pointring_height / 2.0f;
                                    g.DrawEllipse(pen2, new_x, new_y, pointring_width, pointring_height);
                                    break;
                                }

                        }
                        break;
                    } // Eof case "x"
                    
                } // Eof switch mrkrtyp
                pen.Dispose();
                brush.Dispose();
                pen3.Dispose();
                pen2.Dispose();
                
            } // Eof if irngflag not <0  Point is plotted, otherwise it is outside the chart
            return (rtnval);
        } // Eof void point() 
   
        //
        // Radial_g_Ang plots a straight line from the chart center in the
        // direction of the given angle in degrees, out to the edge of the chart.
        //
       public  void Radial_g_Ang(double ang, Color linclr, int lintyp, Graphics g)
        {   double angrad;
            float rval; float ival;
            float[] val1 = new float[2] { 0.0f, 0.0f };
            // Converts degrees to radians. For example, 90 gives pi/2.
            angrad = ang * Math.PI / 180.0;
            // corresponding rval and ival (just consider polar coordinates)
            rval = Convert.ToSingle(0.5 * Math.Cos(angrad));
            ival = Convert.ToSingle(0.5 * Math.Sin(angrad));
            // convert the u,v point into a complex value
            val1 = Funcs.UV2rx(rval,ival);
            // now plot from the origin into the new point
            Smithplot spl = new Smithplot();
            // Point type 0 draws no point.
            spl.Radial(val1[0],val1[1],
                 linclr,linclr,lintyp,0,g);
        } //Eof  Radial_g_Ang
        
        //   Plots a straight line from the circle center toward the complex value rval,ival.
        //   lintyp <= 1 ends the line at the point, larger values extend it to the chart edge;
        //   even lintyp is solid, odd lintyp is dashed.
        public void Radial(float rval, float ival,
         Color linclr,Color ptclr, int lintyp, int pttyp,  Graphics g) 
		{
             Radial(rval,ival,linclr,ptclr,lintyp,pttyp,g,".");
        }

        // ----
        // NEW with marker type
        public void Radial(float rval, float ival,
            Color linclr, Color ptclr, int lintyp, int pttyp, Graphics g,string mrkrtyp)
        {
            float[] val1 = new float[4] { 0.0f, 0.0f, 0.0f, 0.0f };
            float[] pixmin = new float[2] { 0.0f, 0.0f };
            float[] pixmax = new float[2] { 0.0f, 0.0f };
            float pix_x; float pix_y;
            float u; float v; float ux; float vx;
            float[] uv;
            float lwidthm = line_width;
            int irange_flg;
            irange_flg = 0;
            //  graphics pixel min and max coordinates for the square bounding the unit circle
            pixmin[0] = Smithchrtdata.pix_xmin_ucirc; pixmin[1] = Smithchrtdata.pix_ymin_ucirc;
            pixmax[0] = Smithchrtdata.pix_xmax_ucirc; pixmax[1] = Smithchrtdata.pix_ymax_ucirc;
            // new code 6/22/2023 for thickness of line to vary
            if (lintyp <= 3) { lwidthm = line_width; }
            else { lwidthm = 2.0f; }
            
            // val1 contains the pixel coordinates of the point
            if (pttyp > 0 && pttyp <=3)
            {   int pntype=pttyp-1;
                val1 =  this.Point(rval, ival, ptclr, pntype, g,mrkrtyp);
            }
            else
            {
                val1 = Funcs.Rx2pix(rval, ival, pixmin, pixmax,out irange_flg);
            }
            // pixel location for desired point
            if (lintyp <= 1)
            {
                pix_x = val1[0];
                pix_y = val1[1];
            }
            else
            {   // Angle for the point
                 double just_arctan = Funcs.Ang_g_Pt_360(val1[2], val1[3]);
                // convert to rad
                double ang_rad = (Math.PI / 180.0) * just_arctan;
                u = Convert.ToSingle(Math.Cos(ang_rad));
                v = Convert.ToSingle(Math.Sin(ang_rad));
                // ux is the image half-width divided by the unit-circle half-width in pixels. For
                // size 1024 with no offset the center is at 510, so the ratio is
                // (1010-510)/(942-510) = 500/432, about 1.157.
                ux = (Smithchrtdata.img_xmax - Smithchrtdata.pix_xctr) / (Smithchrtdata.pix_xmax_ucirc - Smithchrtdata.pix_xctr);
                float ux2 = u * ux;
                vx = v * ux;
                uv = Funcs.UV2pix(ux2, vx, pixmin, pixmax);
                pix_x = uv[0];
                pix_y = uv[1];
            }
            // Even line types draw a solid line. Odd types use a 4 px on, 4 px off dash.
            if (lintyp % 2 == 0)
            {
                Pen pen = new Pen(linclr, lwidthm);
                g.DrawLine(pen, Smithchrtdata.pix_xctr, Smithchrtdata.pix_yctr, pix_x, pix_y);
                pen.Dispose();
            }
            else
            {
                float[] dashvals = { 4, 4 };
                Pen pen = new Pen(linclr, lwidthm);
                pen.DashPattern = dashvals;
                g.DrawLine(pen, Smithchrtdata.pix_xctr, Smithchrtdata.pix_yctr, pix_x, pix_y);
                pen.Dispose();
            }
        } // EOF Radial Smith Chart with marker type

        


        // ---------------
        // Arc
        // --------------
        // Rotates the point rval,ival about the chart center by angrot degrees and draws the arc,
        // with optional start and end points and an arrowhead or label at the end.
        // Returns Re, Im, u, v, pixel x and pixel y of the rotated point.
        public float[] Arc(float angrot, float rval, float ival, Color[] ptclrs, int[] pttyps,
                               Color linclr, int lintyp, Graphics g, string[] mrkrtyps)
        {   float ang;
            float ang_deg;
            float r;
            float x; float y;
            float s1;
            float tmpx; float tmpy;
            float dia_pix;
            int pntype;
            int irngflag = 0;
            int idir = Math.Sign(angrot);
            double rtmp; double ietmp;
            double pixrtmp; double pixitmp;
            double rpix; double tmptmp;
            float[] val1 = new float[4] { 0.0f, 0.0f, 0.0f, 0.0f };
            float[] pixmin = new float[2] { 0.0f, 0.0f };
            float[] pixmax = new float[2] { 0.0f, 0.0f };
            float[] val2 = new float[2] { 0.0f, 0.0f };
            float[] tmparc = new float[2] { 0.0f, 0.0f };
            float[] rtnv = new float[2] { 0.0f, 0.0f };
            float[] rtnarc = new float[6] { 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f };
            float[] p2vrt1 = new float[6] { 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f };
            float[] p2vrt2 = new float[3] {Convert.ToSingle(arrow_xp_uv),  Convert.ToSingle(arrow_yp1_uv), Convert.ToSingle(arrow_yp2_uv) };
            pixmin[0] = Smithchrtdata.pix_xmin_ucirc;//x
            pixmin[1] = Smithchrtdata.pix_ymin_ucirc;//y
            pixmax[0] = Smithchrtdata.pix_xmax_ucirc;
            pixmax[1] = Smithchrtdata.pix_ymax_ucirc;
            // A zero real part is replaced by 1e-6, so Rx2pix is never given exactly zero.
            if (rval == 0) { rval = Convert.ToSingle(0.000001); }
            // measurement point
            val1 = Funcs.Rx2pix(rval, ival, pixmin, pixmax, out irngflag);
            rtmp = val1[2];
            ietmp = val1[3];// y or v value of the data point
            r = Convert.ToSingle(Math.Sqrt(rtmp * rtmp + ietmp * ietmp));
            // angle of the measurement point from the u axis
            ang_deg = Funcs.Ang_g_Pt_360(val1[2], val1[3]);
            if (pttyps[0] > 0 && pttyps[0] <= 3)
            {   pntype = pttyps[0] - 1;
                this.Point(rval, ival, ptclrs[0], pntype, g, mrkrtyps[0]);
            }
            // pixel difference between center and measured position
            pixrtmp = val1[0] - Smithchrtdata.pix_xctr;
            pixitmp = val1[1] - Smithchrtdata.pix_yctr;
            // This is the pixel radius of the point from the chart center. The arc is drawn on the
            // circle with that radius, so the magnitude stays constant.
            rpix = Math.Sqrt(pixrtmp * pixrtmp + pixitmp * pixitmp);
            dia_pix = Convert.ToSingle(2.0 * rpix);
            // upper left corner of the square bounding the arc circle
            x = Smithchrtdata.pix_xctr - Convert.ToSingle(rpix);
            y = Smithchrtdata.pix_yctr - Convert.ToSingle(rpix);
            // DrawArc angles are measured clockwise on screen
            s1 = 360.0f - ang_deg;
            tmpx = -angrot;
            tmpy = ang_deg + angrot; // ending angle of the rotated point
            Smithplot splot;
            if (lintyp % 2 == 0)
            {   Pen pen1 = new Pen(linclr, arc_width);
                g.DrawArc(pen1, x, y, dia_pix, dia_pix, s1, tmpx);
                pen1.Dispose();
            }
            else
            {   float[] dashvals = { 4, 4 };
                Pen pen2 = new Pen(linclr, arc_width);
                pen2.DashPattern = dashvals;
                g.DrawArc(pen2, x, y, dia_pix, dia_pix, s1, tmpx);
                pen2.Dispose();
            }
            // Types 2 and 3 draw an arrowhead at the rotated end. Types above 3 instead draw the
            // text in mrkrtyps[2], so mrkrtyps then needs three elements.
            if (lintyp >= 2)// arrowheads plotted
            {
                p2vrt1 = Funcs.ArcArrowCoor(0.0f, 0.0f, r, ang_deg, tmpy, p2vrt2, idir);
                float[] new_UVp1 = new float[2] { 0.0f, 0.0f };
                float[] new_UVp2 = new float[2] { 0.0f, 0.0f };
                float[] new_UVp3 = new float[2] { 0.0f, 0.0f };
                new_UVp1 = Funcs.UV2pix(p2vrt1[0], p2vrt1[1], pixmin, pixmax);
                new_UVp2 = Funcs.UV2pix(p2vrt1[2], p2vrt1[3], pixmin, pixmax);
                new_UVp3 = Funcs.UV2pix(p2vrt1[4], p2vrt1[5], pixmin, pixmax);
                // label instead of arrowhead
                if (lintyp > 3)
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // The label is moved 15 px left of the arrow tip.
                    Font font = new Font("Arial", 10, FontStyle.Bold);
                    g.DrawString(mrkrtyps[2], font, Brushes.Black, new PointF(new_UVp1[0] - 15, new_UVp1[1]));
                    font.Dispose();
                }
                if (lintyp < 4)
                {
                    Pen pen3 = new Pen(linclr, arrow_armwidth);
                    g.DrawLine(pen3, new_UVp1[0], new_UVp1[1], new_UVp2[0], new_UVp2[1]);
                    g.DrawLine(pen3, new_UVp1[0], new_UVp1[1], new_UVp3[0], new_UVp3[1]);
                    pen3.Dispose();
                }
            }

            splot = new Smithplot();
            // plot the starting point
            if (pttyps[0] > 0)
            { splot.Point(rval, ival, ptclrs[0], pttyps[0] - 1, g, mrkrtyps[0]); }
            // rotated point in u,v coordinates
            ang = Convert.ToSingle((Math.PI / 180.0) * tmpy);
            // The rotated point keeps the original u,v magnitude and only its angle changes to
            // tmpy.
            tmptmp = Math.Sqrt(val1[2] * val1[2] + val1[3] * val1[3]);
            tmparc[0] = Convert.ToSingle(tmptmp * Math.Cos(ang));
            tmparc[1] = Convert.ToSingle(tmptmp * Math.Sin(ang));
            val2 = Funcs.UV2pix(tmparc[0], tmparc[1], pixmin, pixmax);
            rtnv = Funcs.UV2rx(tmparc[0], tmparc[1]); // contains Re() in 0 and Im() in 1
            if (pttyps[1] > 0)
            { splot.Point(rtnv[0], rtnv[1], ptclrs[1], pttyps[1] - 1, g, mrkrtyps[1]); }
            // Result order is Re, Im, u, v, pixel x, pixel y.
            rtnarc[0] = rtnv[0];
            rtnarc[1] = rtnv[1];
            rtnarc[2] = tmparc[0];
            rtnarc[3] = tmparc[1];
            rtnarc[4] = val2[0];
            rtnarc[5] = val2[1];
            // Return the values of the rotated arc.
            return rtnarc;
        } //Eof  public float[] Arc

        // Draws an arc about the given pixel center and radius starting at angle angi
        // and sweeping angsweep degrees; an arrowhead is added when lintyp >= 2.
        public  void Arc2(float xctr_pix, float yctr_pix, float radius_pix, 
            float angi, float angsweep, Color linclr, int lintyp, Graphics g )
        {   float arrw_br;
            float x; float y; float dia_pix; float s1;
            float[] pixmin = new float[2] { 0.0f, 0.0f };
            float[] pixmax = new float[2] { 0.0f, 0.0f };
            float[] p2vrt2 = new float[3] {Convert.ToSingle(arrow_xp_uv),  Convert.ToSingle(arrow_yp1_uv), Convert.ToSingle(arrow_yp2_uv) };
            float[] p2vrt1 = new float[6] { 0.0f,0.0f,0.0f,0.0f,0.0f,0.0f };
            int idir = Math.Sign(angsweep);
            pixmin[0] = Smithchrtdata.pix_xmin_ucirc;//x
            pixmin[1] = Smithchrtdata.pix_ymin_ucirc;//y
            pixmax[0] = Smithchrtdata.pix_xmax_ucirc;
            pixmax[1] = Smithchrtdata.pix_ymax_ucirc;

            x = xctr_pix - radius_pix;
            y = yctr_pix - radius_pix;
            dia_pix = 2.0f * radius_pix;  // diameter is 2.0f*radius
            // Same angle convention as Arc: start at 360 minus angi and sweep by -angsweep.
            s1 =Convert.ToSingle( 360.0 - angi);
            if (lintyp % 2 == 0)
            {
                Pen pen1 = new Pen(linclr, arc_width);
                g.DrawArc(pen1, x, y, dia_pix, dia_pix, s1, -angsweep);
                pen1.Dispose();
            }
            else
            {
                float[] dashvals = { 4, 4 };
                Pen pen2 = new Pen(linclr, arc_width);
                pen2.DashPattern = dashvals;
                g.DrawArc(pen2, x, y, dia_pix, dia_pix, s1, -angsweep);
                pen2.Dispose();
            }
            // only add the arrowheads if linetyp is 2 or more
            if (lintyp >=2)
            {
                float[] pixminx = Funcs.pix2UV(xctr_pix, yctr_pix, pixmin, pixmax);
                // Divides the pixel diameter by the pixel span of the unit-circle square to
                // express the radius in u,v units for ArcArrowCoor.
                arrw_br = radius_pix * 2.0f / (pixmax[0]-pixmin[0]);
                float a1 = angi + angsweep; // ending degree of arrowhead
                p2vrt1 = Funcs.ArcArrowCoor(pixminx[0], pixminx[1],arrw_br,angi, a1, p2vrt2,idir);
                float[] new_UVp1 = new float[2] { 0.0f, 0.0f };
                float[] new_UVp2 = new float[2] { 0.0f, 0.0f };
                float[] new_UVp3 = new float[2] { 0.0f, 0.0f };
                new_UVp1 = Funcs.UV2pix(p2vrt1[0], p2vrt1[1], pixmin, pixmax);
                new_UVp2 = Funcs.UV2pix(p2vrt1[2], p2vrt1[3], pixmin, pixmax);
                new_UVp3 = Funcs.UV2pix(p2vrt1[4], p2vrt1[5], pixmin, pixmax);
                Pen pen3 = new Pen(linclr, arrow_armwidth);
                g.DrawLine(pen3, new_UVp1[0], new_UVp1[1], new_UVp2[0], new_UVp2[1]);
                g.DrawLine(pen3, new_UVp1[0], new_UVp1[1], new_UVp3[0], new_UVp3[1]);
                pen3.Dispose();

            }
        } //Eof public void Arc2

        // Draws a circle on the Smith chart.
        public  void Circle(float xctr_pix, float yctr_pix, float radius_pix, 
            Color linclr, int lintyp, Graphics g )
        {
            
            float rx; float ry; float diap;
            rx = xctr_pix - radius_pix;
            ry = yctr_pix - radius_pix;
            diap = 2.0f * radius_pix;  // diameter is 2.0f*radius
            // Unlike Radial and Arc, only type 0 is solid here. Every other line type, even or
            // odd, is dashed.
            if (lintyp == 0)
            {
                Pen pen1 = new Pen(linclr, arc_width);
                g.DrawArc(pen1, rx, ry, diap, diap, 0, 360);
                pen1.Dispose();
            }
            else
            {   float[] dashvals = { 4, 4 };
                Pen pen2 = new Pen(linclr, arc_width);
                pen2.DashPattern = dashvals;
                g.DrawArc(pen2, rx, ry, diap, diap, 0, 360);
                pen2.Dispose();
            }
        } //Eof public void Circle
        //------------------------------------
        // Setup global values for an array of Smithchart data
        // Images
        public void  SetSmithchartdata(int sz)
        {
            float rawsz = 1024.0f;
            float ux = 12.0f;
            float uxm = 1010.0f;
            float pix_x_u = 78.0f;
            float pix_xm_u = 942.0f;
            float uy = 12.0f;
            float uym = 1010.0f;
            float pix_y_u = 78.0f;
            float pix_ym_u = 942.0f;
            // The limits below are stated for a 1024 px image and scaled by sz/1024. For example,
            // sz 512 gives mfact 0.5 and a unit-circle left edge at 39 plus xoffset.
            float mfact= sz / rawsz;
            Smithchrtdata.img_rawsz_x = sz;
            Smithchrtdata.img_rawsz_y =  sz;
            Smithchrtdata.img_xmax = mfact * uxm+Smithchrtdata.xoffset;
            Smithchrtdata.img_xmin = mfact * ux+Smithchrtdata.xoffset;
            Smithchrtdata.img_ymax = mfact * uym;
            Smithchrtdata.img_ymin = mfact * uy;
            Smithchrtdata.pix_xmin_ucirc = mfact * pix_x_u+Smithchrtdata.xoffset;
            Smithchrtdata.pix_xmax_ucirc = mfact * pix_xm_u+Smithchrtdata.xoffset;
            Smithchrtdata.pix_ymin_ucirc = mfact * pix_y_u;
            Smithchrtdata.pix_ymax_ucirc = mfact * pix_ym_u;
            // The center is the midpoint of the unit-circle square. For 1024 with no offset this
            // is (510, 510).
            Smithchrtdata.pix_xctr = Smithchrtdata.pix_xmin_ucirc + (Smithchrtdata.pix_xmax_ucirc - Smithchrtdata.pix_xmin_ucirc) / 2.0f;
            Smithchrtdata.pix_yctr = Smithchrtdata.pix_ymin_ucirc + (Smithchrtdata.pix_ymax_ucirc - Smithchrtdata.pix_ymin_ucirc) / 2.0f;
            // This is one quarter of the square's span. For 1024 that is 864/4 = 216 px.
            Smithchrtdata.pix_ucirc_radius = (Smithchrtdata.pix_xmax_ucirc - Smithchrtdata.pix_xmin_ucirc) / 4.0f;
            Smithchrtdata.textToGen_ypos = mfact * 260.0f;
            Smithchrtdata.textToLoad_ypos = mfact * 720.0f;

        }
        // test of condition
        public void test(float x,float y, Graphics g)
        {
             float u,v;
              Pen pen_red = new Pen(Color.Red);
            SolidBrush brush_green = new SolidBrush(Color.Red);
             u = x - Convert.ToSingle(1.5);
              v = y - Convert.ToSingle(1.5);
            g.DrawEllipse(pen_red, u, v, 3, 3);
        } // Eof test void

        /// <summary>
        /// All sizes here are in pixels.
        /// </summary>
        private static float point_width = 10.0f;
        private static float point_height = 10.0f;
        private static float pointring_width = 20.0f;
        private static float pointring_height = 20.0f;
        private static float xmarker_width = 14.0f;
        private static float xmarker_height = 14.0f;
        private static float line_width = 3.0f;
        private static float arc_width = 3.0f;
        private static float arrow_armwidth = 3.0f;// Line width of each arrow arm.
        private static float arrow_armlength = 15.0f;// Length of each arrow arm
        /// <summary>
        /// Each arrow arm sits 25 degrees off the arc tangent.
        /// </summary>
        private static double arrow_armangle = 25.0;// Inner angle of arrow measured from one arm to the other
        private static double arrow_armangle_rad = arrow_armangle * (Math.PI / 180.0);// Inner angle of arrow measured from one arm to the other
        /// <summary>
        /// The arms run 15 px back along the tangent: 15cos25 is about 13.6 back and 15sin25 about
        /// 6.34 to each side. Static fields initialize in textual order, so these lines must stay
        /// below arrow_armangle_rad.
        /// </summary>
        private static double arrow_xp = -arrow_armlength * Math.Cos(arrow_armangle_rad);// Arrow x value 
        private static double arrow_yp1 = arrow_armlength * Math.Sin(arrow_armangle_rad);// arrow 
        private static double arrow_yp2 = -arrow_yp1;// These are fixed parameters, so just calculate here.
        /// <summary>
        /// Converts the arm offsets to u,v units using uv_per_pix as it stands when the class is
        /// first initialized. Later changes to uv_per_pix are not reflected here.
        /// </summary>
        private static double arrow_xp_uv = Smithchrtdata.uv_per_pix*arrow_xp;
        private static double arrow_yp1_uv = Smithchrtdata.uv_per_pix*arrow_yp1;
        private static double arrow_yp2_uv = Smithchrtdata.uv_per_pix*arrow_yp2;
    }
}
