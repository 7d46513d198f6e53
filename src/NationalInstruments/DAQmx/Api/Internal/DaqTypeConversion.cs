using System;
using System.Diagnostics.CodeAnalysis;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// A utility class for converting to the different types that are defined in NIDAQmxTypes.
    /// </summary>
    internal static class DaqTypeConversion
    {
        /// <summary>
        /// Converts a CVITime structure into a DateTime. DAQmx CVITime structures are always in UTC time.
        /// </summary>
        /// <param name="cviTime">CVITime value.</param>
        /// <returns>The converted DateTime value.</returns>
        public static DateTime CVITimeToDateTime(CVITime cviTime)
        {
            // Ignored, because result is reassigned from the epoch below before it is used.
            var result = default(DateTime);

            // msb counts whole seconds since the epoch and lsb holds the fraction as a share of
            // the 64-bit range. For example, lsb = 2^63 adds about 0.5 s.
            var integerSeconds = cviTime.msb;
            var fractionalSeconds = (double)cviTime.lsb/UInt64.MaxValue;

            // The epoch is midnight on 1 Jan 1904 UTC, so the returned DateTime always has Kind
            // Utc.
            result = new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            result = result.AddSeconds(integerSeconds);
            // The fraction is added separately so that the whole seconds are not mixed with the
            // sub-second part. DateTime only keeps 100 ns ticks, so finer lsb detail is lost.
            result = result.AddSeconds(fractionalSeconds);

            return result;
        }

        /// <summary>
        /// Converts a DateTime value into a CVITime structure.
        /// </summary>
        /// <param name="dateTime">The DateTime value.</param>
        /// <returns>The converted CVITime value.</returns>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA2233:OperationsShouldNotOverflow",
            MessageId = "TotalSeconds*1.8446744073709552E+19",
            Justification = "The double result is calculated to be <= UInt64.MaxValue")]
        public static CVITime DateTimeToCVITime(DateTime dateTime)
        {
            var cviTime = default(CVITime);

            // Local and unspecified times are moved to UTC first so that the offset matches the
            // UTC epoch.
            var timeElapsedSince1904 = dateTime.ToUniversalTime() -
                                       new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Floor, not truncation, keeps the remainder non-negative for times before 1904. For
            // example, -0.25 s becomes msb -1 with a remainder of 0.75.
            cviTime.msb = (Int64)Math.Floor(timeElapsedSince1904.TotalSeconds);
            var fractionalSeconds =
                Math.Abs(timeElapsedSince1904.Subtract(TimeSpan.FromSeconds(cviTime.msb)).TotalSeconds);
            // The fraction is scaled by 2^64. For example, 1.25 s after the epoch gives msb 1 and
            // lsb 0.25 × 2^64 = 4611686018427387904.
            cviTime.lsb = (UInt64)(fractionalSeconds*18446744073709551616.0);
            return cviTime;
        }
    }
}
