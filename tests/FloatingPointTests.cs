/*
 * Checks that the FloatingPoint wrappers read, mask and reset the control word, and that a
 * run-time division by zero raises the status bit the test watches.
 */
namespace Telbetra.Framework.Interop.Win32.Tests
{
    public class FloatingPointTests
    {
        /// <summary>
        /// The field is a non-constant static, so 1.0 / zero is computed at run time instead of
        /// being folded by the compiler.
        /// </summary>
        private static double zero = 0;

        [Fact]
        public void ControlWordAndStatusWord()
        {
            FloatingPoint.FpReset();
            uint word = FloatingPoint.Control87(0, 0);
            Assert.Equal(word, FloatingPoint.Control87(0, 0));

            FloatingPoint.SetControlFp(0xFFFF0000, 0x00030000);
            // Only bits under the mask change. With mask 0x00030000 and value 0xFFFF0000, bits 16
            // and 17 are set and all other bits keep their earlier value.
            Assert.Equal((word & ~0x00030000u) | 0x00030000u, FloatingPoint.Control87(0, 0));

            Assert.Equal(0, FloatingPoint.StatusFp() & 0x8);
            double quotient = 1.0 / zero;
            Assert.True(double.IsInfinity(quotient));
            Assert.Equal(0x8, FloatingPoint.StatusFp() & 0x8);

            FloatingPoint.FpReset();
            Assert.Equal(0, FloatingPoint.StatusFp() & 0x8);
            Assert.Equal(word, FloatingPoint.Control87(0, 0));
        }
    }
}
