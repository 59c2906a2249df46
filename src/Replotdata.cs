/*
 * Shared, mutable replot state: datatype and iZYn each hold 20 slots, starting as empty strings
 * and -1, alongside five integers that start at 0.
 */
namespace SmithChartAid
{
    static class Replotdata
    {
        public static string[] datatype = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static int inext;
        public static int[] iZYn = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        public static int RotRG1CircEntryNum = 0;
        public static int StubLngNum = 0;
        public static int VSWRCircNum = 0;
        public static int WLang = 0;
       
    }
}
