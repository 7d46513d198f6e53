using System;
using System.Text;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// Utf8 encoding utilities.
    /// </summary>
    internal static class Utf8
    {
        internal static readonly byte NullChar = 0;
        /// <summary>
        /// A buffer holding only the terminator, which decodes to an empty string.
        /// </summary>
        internal static readonly byte[] Empty = { NullChar };

        /// <summary>
        /// Converts a string to the UTF8-encoded representation.
        /// </summary>
        /// <param name="s">String value.</param>
        /// <returns>UTF8-encoded byte value.</returns>
        internal static byte[] ConvertString(string s)
        {
            // The encoded bytes are passed on null-terminated. A terminator is appended only when
            // one is not already the last byte.
            var s8 = Encoding.UTF8.GetBytes(s);
            // An empty string gives length 0, so the result is the single byte {0}.
            if (s8.Length == 0 || s8[s8.Length - 1] != 0)
            {
                Array.Resize(ref s8, s8.Length + 1);
                s8[s8.Length - 1] = 0;
            }
            return s8;
        }

        /// <summary>
        /// Converts a UTF8-encoded representation into string.
        /// </summary>
        /// <param name="u">UTF8-encoded byte value.</param>
        /// <returns>String value.</returns>
        internal static string ConvertString(byte[] u)
        {
            // Decoding stops at the first zero byte, so anything after it in the buffer is
            // ignored.
            var len = Array.IndexOf(u, NullChar);
            // With no terminator present, the whole array is decoded.
            if (len < 0)
            {
                len = u.Length;
            }
            return Encoding.UTF8.GetString(u, 0, len);
        }

        /// <summary>
        /// A fixed-size byte buffer that is handed out to be filled and then read back as a string.
        /// </summary>
        internal class Builder
        {
            // This member should always be an array because of marshaling concerns. Apart from
            // no null terminator, string marshal values are marshaled as byte arrays and therefore
            // it's important that the impl and the wrapper methods use the same marshaling pattern.
            private byte[] data;

            /// <summary>
            /// Initializes a new instance of the Builder class.
            /// </summary>
            /// <param name="capacity">String capacity.</param>
            public Builder(int capacity)
            {
                if (capacity < 0)
                {
                    throw new ArgumentOutOfRangeException("capacity");
                }
                // One extra byte beyond the capacity is reserved for the terminator. A capacity of
                // 0 still allocates one byte.
                data = new byte[capacity + 1];
            }

            /// <summary>
            /// Gets the String Builder buffer.
            /// </summary>
            public byte[] Bytes
            {
                get { return data; }
            }

            /// <summary>
            /// Gets or sets the string capacity.
            /// </summary>
            public int Capacity
            {
                // The terminator byte is excluded from the capacity reported here.
                get { return data.Length - 1; }

                set
                {
                    if (value < 0)
                    {
                        throw new ArgumentOutOfRangeException("Capacity");
                    }
                    // Setting the capacity allocates a new zeroed buffer and discards the previous
                    // contents. Any array obtained earlier from Bytes is no longer this builder's
                    // buffer.
                    data = new byte[value + 1];
                }
            }

            /// <summary>
            /// Gets string value from the buffer without the null terminator.
            /// </summary>
            /// <returns>The string value.</returns>
            public override string ToString()
            {
                // The result ends at the first zero byte, not at the end of the buffer.
                return ConvertString(data);
            }
        }
    }
}
