/*
 * Maps integer status codes to outcomes: negative codes throw a DaqException holding the code,
 * positive codes reach the logger as warnings with an empty message, and zero does nothing.
 */
using System;
using NationalInstruments;

namespace NationalInstruments.DAQmx.Api.Internal
{
    #region Documentation File Generator
    /// <exclude/>
    #endregion
    [Serializable]
    internal sealed class DaqException : System.InvalidOperationException
    {
        public static readonly ILogger NullLogger = new NullLogger();

        public DaqException(int code)
        {
            Code = code;
        }

        public DaqException(int code, string debugMessage) : base(debugMessage)
        {
            Code = code;
        }

        /// <summary>
        /// For example, -1 throws, 2 calls logger.Warn(2, string.Empty) and returns, and 0 returns
        /// at once, so the logger is only used for positive codes.
        /// </summary>
        public static void ThrowOnError(int code, ILogger logger)
        {
            if (IsFailed(code))
            {
                throw new DaqException(code);
            }
            else if (IsWarning(code))
            {
                logger.Warn(code, string.Empty);
            }
        }

        public static bool IsFailed(int code)
        { 
            return code < 0;
        }

        public static bool IsWarning(int code)
        {
            return code > 0; 
        }

        public int Code { get; private set; }
    }
}
