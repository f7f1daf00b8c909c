/*
 * xUnit checks that UnixTimeConverter turns DateTime values into whole Unix seconds and back, and
 * that its current time follows the system UTC clock.
 */
using System;
using Xunit;

namespace Aldario.Common.TimeConversions
{
    public class UnixTimeConverterTests
    {
        [Fact]
        public void ConvertToUnixTimeGivesSecondsWhateverTheKind()
        {
            // Both kinds must give the same count, so the fields are read as UTC whatever the
            // Kind: 1582977600 is 18321.5 days, which is noon on the expected day.
            Assert.Equal(1582977600, UnixTimeConverter.ConvertToUnixTime(new DateTime(2020, 2, 29, 12, 0, 0, DateTimeKind.Local)));
            Assert.Equal(1582977600, UnixTimeConverter.ConvertToUnixTime(new DateTime(2020, 2, 29, 12, 0, 0, DateTimeKind.Utc)));
        }

        [Fact]
        public void ConvertToUnixTimeTruncatesTowardZero()
        {
            Assert.Equal(1, UnixTimeConverter.ConvertToUnixTime(new DateTime(1970, 1, 1, 0, 0, 1, 900)));
            // 1.9 s gives 1 and -1.5 s gives -1 rather than -2, so fractions are dropped, not
            // floored.
            Assert.Equal(-1, UnixTimeConverter.ConvertToUnixTime(new DateTime(1969, 12, 31, 23, 59, 58, 500)));
        }

        [Fact]
        public void ConvertFromUnixTimeGivesTheDate()
        {
            Assert.Equal(new DateTime(2020, 2, 29, 12, 0, 0), UnixTimeConverter.ConvertFromUnixTime(1582977600));
        }

        [Fact]
        public void GetUnixTimeNowGivesUtcSeconds()
        {
            // Two seconds of slack covers a second boundary passing between the two clock reads.
            Assert.InRange(UnixTimeConverter.GetUnixTimeNow() - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -2, 2);
        }
    }
}
