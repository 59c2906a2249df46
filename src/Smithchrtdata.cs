/*
 * Global chart geometry and image settings read by the drawing and conversion code; every pixel
 * value assumes the 1024 × 1024 raw image, moved xoffset pixels to the right.
 */
namespace SmithChartAid
{
    static class Smithchrtdata
    {
        public static string filename = "Smithchartimg1024color";
        public static string filetyp = "png";
        public static int chartcolortype = 0;
        public static string colorfilename = "Smithchartimg1024color";
        public static string blackfilename = "Smithchartimg1024black";
        /// <summary>
        /// Static initializers run in textual order, so xoffset must stay above every field that
        /// adds it.
        /// </summary>
        public static float xoffset = 460.0F;
        public static float wndw_height_min = 860.0F; // minimum smith chart window height
        /// <summary>
        /// This works out to 1054; the width works out to 1494.
        /// </summary>
        public static int wndw_height = 800 + 254; // 1g data + 1 w/l + 2 axes + extra margin = 254
        public static int wndw_width = 1024 + 460 + 10; // this gets overwritten afterwards by windows size
        public static float img_rawsz_x = 1024.0F;
        public static float img_rawsz_y = 1024.0F;
        public static float img_xmin = 12.0F + xoffset;
        public static float img_xmax = 1010.0F + xoffset;
        public static float img_ymin = 12.0F;
        public static float img_ymax = 1010.0F;

        /// <summary>
        /// The unit-circle box spans x 538–1402 and y 78–942, so UV2pix scales u and v by 432
        /// pixels about the centre (970, 510).
        /// </summary>
        public static float pix_xmin_ucirc = 78.0F + xoffset;
        public static float pix_xmax_ucirc = 942.0F + xoffset;
        public static float pix_ymin_ucirc = 78.0F;
        public static float pix_ymax_ucirc = 942.0F;

        public static float pix_xmin_wlcirc = 488.0F;
        public static float pix_ymin_wlcirc = 28.0F;
                
        public static float uv_per_pix = 2.0F/(pix_xmax_ucirc-pix_xmin_ucirc);
        public static float textToGen_ypos = 760.0F - 500.0F;
        public static float textToLoad_ypos = 1220.0F - 500.0F;

        public static float pix_xctr = pix_xmin_ucirc + (pix_xmax_ucirc - pix_xmin_ucirc)/2.0F;
        public static float pix_yctr = pix_ymin_ucirc + (pix_ymax_ucirc - pix_ymin_ucirc)/2.0F;
        /// <summary>
        /// A quarter of the 864-pixel width is 216, half the unit-circle radius.
        /// </summary>
        public static float pix_ucirc_radius = (pix_xmax_ucirc - pix_xmin_ucirc)/4.0F;


    }
}
