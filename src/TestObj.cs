/*
 * Holds two two-element float arrays that setup copies in, so the caller's arrays can change
 * afterwards without affecting the stored values.
 */
namespace SmithChartAid
{
    public class TestObj
    {

        float[] parm1 = new float[2];  // center pixel
        float[] parm2 = new float[2] { 1.0F, 1.0F };

        /// <summary>
        /// setup copies both arrays into new arrays for testprm1 and testprm2.
        /// </summary>
        public TestObj(float[] parm1, float[] parm2)
        {
            setup(parm1, parm2);
        }

        /// <summary>
        /// Only indexes 0 and 1 of each input are read, so each needs at least two entries.
        /// </summary>
        void setup(float[] prm1, float[] prm2)
        {
            float[] parm3 = new float[2];
            float[] parm4 = new float[2];

            parm3[0] = prm1[0];
            parm3[1] = prm1[1];
            parm4[0] = prm2[0];
            parm4[1] = prm2[1];
            testprm1 = parm3;
            testprm2 = parm4;
            
        }

        public float[] testprm1 { get; set; }

        public float[] testprm2 { get; set; }



    }
}
