/*
 * Checks that CreateRange fills RelayByte arrays with every value from start to end inclusive, for
 * one row and for several.
 */
using System.Linq;
using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class RelayByteExtensionsTests
    {
        [Fact]
        public void CreateRangeIncludesBothEnds()
        {
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new RelayByte[0].CreateRange(1, 4).ToByteArray());
            // 0 to 255 yields all 256 byte values, so the range reaches 255 without wrapping.
            Assert.Equal(Enumerable.Range(0, 256).Select(i => (byte)i), new RelayByte[0].CreateRange(0, 255).ToByteArray());

            // The first argument, 3, is the row count; each row holds 1 through 4.
            var rows = new RelayByte[0][].CreateRange(3, 1, 4);
            Assert.Equal(3, rows.Length);
            Assert.All(rows, row => Assert.Equal(new byte[] { 1, 2, 3, 4 }, row.ToByteArray()));
        }
    }
}
