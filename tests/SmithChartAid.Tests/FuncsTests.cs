using Xunit;

namespace SmithChartAid.Tests
{
    public class FuncsTests
    {
        // Admittance inputs are turned into the reactance of the stub first.
        [Theory]
        [InlineData(-1.0, 0, 0.125f)]
        [InlineData(2.732, 0, 0.4442f)]
        [InlineData(1.0, 1, 0.125f)]
        public void StubLengthOfAdmittance(double b, int stubtyp, float length)
        {
            Assert.Equal(length, Funcs.StubLength(b, 1, stubtyp)[0], 4);
        }

        // The value is scaled into 1..1000 and the unit follows the band and the frequency unit.
        [Theory]
        [InlineData(10000.0, "KHz", 1.592, "H")]
        [InlineData(-1000.0, "Hz", 159.155, "uF")]
        [InlineData(1.0, "GHz", 159.155, "pH")]
        public void IndCapValScalesUnits(double x, string funits, double value, string units)
        {
            string u;
            Assert.Equal(value, Funcs.IndCapVal(x, 1.0, funits, out u), 3);
            Assert.Equal(units, u);
        }

        [Theory]
        [InlineData("R1", "G2", 2)]
        [InlineData("G1", "R2", 3)]
        [InlineData("R1", "", -1)]
        [InlineData("X1", "R2", -2)]
        [InlineData("R1", "R3", -6)]
        public void RottypNeedsNextRow(string zy1, string zy2, int flag)
        {
            Assert.Equal(flag, Funcs.Rottyp(zy1, zy2));
        }
    }
}
