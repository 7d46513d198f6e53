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

            var error = Assert.Throws<DaqException>(() => DaqException.ThrowOnError(-200088, logger));
            Assert.Equal(-200088, error.Code);
            Assert.Empty(logger.Codes);

            DaqException.ThrowOnError(200015, logger);
            Assert.Equal(new[] { 200015 }, logger.Codes);

            DaqException.ThrowOnError(0, logger);
            Assert.Single(logger.Codes);
        }
    }

    public class DaqTypeConversionTests
    {
        private static readonly DateTime Epoch = new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        [Fact]
        public void CVITime_CountsSecondsFrom1904UtcWithTheFractionInLsb()
        {
            Assert.Equal(Epoch, DaqTypeConversion.CVITimeToDateTime(default(CVITime)));

            var time = DaqTypeConversion.DateTimeToCVITime(Epoch.AddSeconds(1.25));
            Assert.Equal(1, time.msb);
            Assert.Equal(1UL << 62, time.lsb);

            var half = new CVITime { msb = 10, lsb = 1UL << 63 };
            Assert.Equal(DateTimeKind.Utc, DaqTypeConversion.CVITimeToDateTime(half).Kind);
            Assert.Equal(Epoch.AddSeconds(10.5), DaqTypeConversion.CVITimeToDateTime(half));
        }

        [Fact]
        public void CVITime_RoundTripsAndFloorsTimesBefore1904()
        {
            var when = new DateTime(2026, 12, 14, 3, 4, 5, 678, DateTimeKind.Utc);
            Assert.Equal(when, DaqTypeConversion.CVITimeToDateTime(DaqTypeConversion.DateTimeToCVITime(when)));

            var before = DaqTypeConversion.DateTimeToCVITime(Epoch.AddSeconds(-0.25));
            Assert.Equal(-1, before.msb);
            Assert.Equal(3UL << 62, before.lsb);
        }
    }

    public class Utf8Tests
    {
        [Fact]
        public void ConvertString_AddsOneTerminatorAndDecodesUpToIt()
        {
            Assert.Equal(new byte[] { 0 }, Utf8.ConvertString(string.Empty));
            var bytes = Utf8.ConvertString("Dev1/ai0 µV");
            Assert.Equal(0, bytes[^1]);
            Assert.Equal(Encoding.UTF8.GetByteCount("Dev1/ai0 µV") + 1, bytes.Length);
            Assert.Equal("Dev1/ai0 µV", Utf8.ConvertString(bytes));

            Assert.Equal("ab", Utf8.ConvertString(new byte[] { 97, 98, 0, 99 }));
            Assert.Equal("ab", Utf8.ConvertString(new byte[] { 97, 98 }));
        }
    }
}
