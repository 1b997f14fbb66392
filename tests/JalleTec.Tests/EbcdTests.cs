using JalleTec.Tools;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// The digit and bit fields of a general table record, as the settings dialogs read and write
    /// them: digit 1 is the last character of the 20-digit text.
    /// </summary>
    public class EbcdTests
    {
        [Fact]
        public void DigitFieldsReadAndWriteTheirOwnPlaces()
        {
            var record = new EBCD("98765432109876543210");
            Assert.Equal(3210, record.GetDigitData(1, 4));
            Assert.Equal(54, record.GetDigitData(5, 2));
            Assert.Equal(98, record.GetDigitData(19, 2));

            record.SetDigitData(5, 3, 7);
            record.SetDigitData(1, 2, 345);     // only the lowest two digits fit
            Assert.Equal("98765432109870073245", record.toString(20));
        }

        [Fact]
        public void BitFieldsShareTheirDigitAndKeepTheOthers()
        {
            var record = new EBCD("00000000000000000000");
            record.ChangeBitData(true, 2, 4);
            record.ChangeBitData(true, 2, 1);
            record.ChangeBitData(true, 3, 1);
            Assert.Equal(5, record.GetDigitData(2, 1));

            record.ChangeBitData(false, 2, 4);
            Assert.True(record.GetBitData(2, 1));
            Assert.False(record.GetBitData(2, 4));
            Assert.False(record.GetBitData(1, 1));
            Assert.Equal("00000000000000000110", record.toString(20));
        }

        [Theory]
        [InlineData("-12.34", 8, "-0012.34")]
        [InlineData("  30", 20, "00000000000000000030")]
        public void FormattedTextRoundTrips(string text, int width, string expected)
        {
            Assert.Equal(expected, new EBCD(text).toString(width));
        }

        /// <summary>
        /// ToString, which the tables write into price and rate cells, drops trailing decimal zeros
        /// only.
        /// </summary>
        [Theory]
        [InlineData("1.50", "1.5")]
        [InlineData("2.00", "2")]
        [InlineData("-12.5", "-12.5")]
        public void ToStringKeepsTheValue(string text, string expected)
        {
            Assert.Equal(expected, new EBCD(text).ToString());
        }
    }
}
