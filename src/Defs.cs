/*
 * Holds shared program state as public static fields, so any code in the assembly reads and writes
 * the same values without passing them around. Many numbers start as double.NaN, the rest as 0,
 * and strings start empty. A four-entry colour array closes the class.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace SmithChartAid
{
    /// <summary>
    /// Being static, the class cannot be instantiated and has one copy per process; nothing here
    /// locks the fields.
    /// </summary>
    static class Defs
    {
        // Variables that hold the data for all four text boxes.
        public static double RG1_Value = double.NaN;
        public static double XB1_Value = double.NaN;
        public static double RG2_Value = double.NaN;
        public static double XB2_Value = double.NaN;
        public static double RG3_Value = double.NaN;
        public static double XB3_Value = double.NaN;
        public static double RG4_Value = double.NaN;
        public static double XB4_Value = double.NaN;

        /// <summary>
        /// Frequency is kept both as entered (unscaled) and after scaling, with its units text
        /// stored separately.
        /// </summary>
        public static double MedPrms_Frq_UnscaledValue = double.NaN;
        public static double MedPrms_Frq_ScaledValue = double.NaN;
        public static string MedPrms_FreqUnits = "";

        public static double MedPrms_Vel_Value = double.NaN;
        public static string MedPrms_VelUnits = "";

        public static double MedPrms_WaveLng_Value = double.NaN;
        public static string MedPrms_WaveLng_Units = "";

        public static string UNNConv_Input_Str = "";
        public static double UNNConv_ZY_Value = double.NaN;
        public static double UNNConv_Real_Value = double.NaN;
        public static double UNNConv_Imag_Value = double.NaN;
        public static double NormConv_Real_Value = double.NaN;
        public static double NormConv_Imag_Value = double.NaN;
        public static double UNNConv_Z0_Value = double.NaN;
        public static double UNNConv_Y0_Value = double.NaN;
        public static double UNNConv_OutMag_Value = double.NaN;

        public static string StubLngLoadType = "";

        /// <summary>
        /// This and the fields below start at 0 rather than NaN, so a real zero cannot be told
        /// apart from an unset value.
        /// </summary>
        public static double StubLngInputIndex_Value = 0;

        public static double SubscriptMovedToRotR1Circ = 0;
        public static double RealValMovedToRotR1Circ = 0;
        public static double ImagValMovedToRotR1Circ = 0;

        public static double RecipCal_RealVal1_Value = 0;
        public static double RecipCal_ImagVal1_Value = 0;
        public static double RecipCal_RealVal2_Value = 0;
        public static double RecipCal_ImagVal2_Value = 0;

        public static double RotMeth_ZY_Subscript = 0;
        public static double RotMeth_SourcePt_Real_Value = 0;
        public static double RotMeth_SourcePt_Imag_Value = 0;
        public static double RotMeth_RotVal_Value = 0;
        public static string RotMeth_Direction_Str = "";
        public static double RotMeth_Direction_Value = 0;
        public static string RotMeth_RotUints_Str = "";
        public static double RotMeth_Rotang = 0;
        public static double RotMethRG1rotang = 0;
        public static double RotMethRG1CircUctr = 0;
        public static double RotMethRG1CircVctr = 0;
        public static double RotMeth_RealRoot1_Value = 0;
        public static double RotMeth_ImagRoot1_Value = 0;
        public static double RotMeth_RealRoot2_Value = 0;
        public static double RotMeth_ImagRoot2_Value = 0;

        public static double RotMeth2_RotAng1 = 0;
        public static double RotMeth2_RotAng2 = 0;

        public static double Calc_VSWR_Value = double.NaN;
        public static double Calc_VSWRang_Value = double.NaN;

        /// <summary>
        /// Holds exactly four colours at indices 0 to 3, and index 4 would throw
        /// IndexOutOfRangeException; MenuHighlight follows the system theme instead of being fixed.
        /// </summary>
        public static Color[] IZclr = new[] { Color.Orange, Color.YellowGreen, SystemColors.MenuHighlight, Color.Magenta};
    }
}
