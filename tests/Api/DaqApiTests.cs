/*
 * Tests the low-level DAQmx API helpers with fixed inputs and exact expected outputs. The helpers
 * turn a status code into an exception, a logged warning or nothing, and map a DateTime to and
 * from the two-part CVITime value. They also turn strings into null-terminated UTF-8 bytes and
 * back. Each test calls a static helper directly, with no host or device involved.
 */
using System.Text;
using NationalInstruments.DAQmx.Api.Internal;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Api
{
    public class DaqExceptionTests
    {
        private sealed class RecordingLogger : ILogger
        {
            public List<int> Codes { get; } = new List<int>();

            public void Warn(int code, string message) => Codes.Add(code);
        }

        [Fact]
        public void ThrowOnError_NegativeThrowsPositiveWarnsZeroIsSilent()
        {
            var logger = new RecordingLogger();

            // A negative code throws before anything is logged, so the logger stays empty and the
            // exception carries the code unchanged.
            var error = Assert.Throws<DaqException>(() => DaqException.ThrowOnError(-200088, logger));
            Assert.Equal(-200088, error.Code);
            Assert.Empty(logger.Codes);

            // A positive code is a warning: it goes to the logger and no exception is raised.
            DaqException.ThrowOnError(200015, logger);
            Assert.Equal(new[] { 200015 }, logger.Codes);

            // Zero adds nothing, so the single entry is still the earlier warning.
            DaqException.ThrowOnError(0, logger);
            Assert.Single(logger.Codes);
        }
    }

    public class DaqTypeConversionTests
    {
        [Fact]
        public void CVITime_CountsSecondsFrom1904UtcWithTheFractionInLsbAndFloorsEarlierTimes()
        {
            var epoch = new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // 1.25 s after the epoch splits into the whole seconds in msb and the fraction scaled
            // by 2^64 in lsb: 0.25 × 2^64 = 2^62.
            var time = DaqTypeConversion.DateTimeToCVITime(epoch.AddSeconds(1.25));
            Assert.Equal((1L, 1UL << 62), (time.msb, time.lsb));
            // Earlier times floor rather than truncate: −0.25 s becomes msb −1 plus 0.75 × 2^64 =
            // 3 × 2^62.
            var before = DaqTypeConversion.DateTimeToCVITime(epoch.AddSeconds(-0.25));
            Assert.Equal((-1L, 3UL << 62), (before.msb, before.lsb));

            // Reading back, lsb 2^63 is half of 2^64, so msb 10 gives 10.5 s after the epoch, and
            // the result's kind is UTC.
            var half = DaqTypeConversion.CVITimeToDateTime(new CVITime { msb = 10, lsb = 1UL << 63 });
            Assert.Equal((epoch.AddSeconds(10.5), DateTimeKind.Utc), (half, half.Kind));
        }
    }

    public class Utf8Tests
    {
        [Fact]
        public void ConvertString_AddsOneTerminatorAndDecodesUpToIt()
        {
            // An empty string still yields the terminator byte on its own.
            Assert.Equal(new byte[] { 0 }, Utf8.ConvertString(string.Empty));
            var bytes = Utf8.ConvertString("Dev1/ai0 µV");
            Assert.Equal(0, bytes[^1]);
            // The length is counted in UTF-8 bytes, so the two-byte µ makes the array longer than
            // the character count plus one.
            Assert.Equal(Encoding.UTF8.GetByteCount("Dev1/ai0 µV") + 1, bytes.Length);
            Assert.Equal("Dev1/ai0 µV", Utf8.ConvertString(bytes));

            // Decoding stops at the first zero byte and drops whatever follows it, while a buffer
            // with no zero is decoded whole.
            Assert.Equal("ab", Utf8.ConvertString(new byte[] { 97, 98, 0, 99 }));
            Assert.Equal("ab", Utf8.ConvertString(new byte[] { 97, 98 }));
        }
    }
}
