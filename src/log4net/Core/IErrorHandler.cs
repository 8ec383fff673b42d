/*
 * Reports errors through three overloads: message alone, with exception, or also with an
 * ErrorCode.
 */
using System;

namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IErrorHandler
    {
        void Error(string message, Exception e, ErrorCode errorCode);
        void Error(string message, Exception e);
        void Error(string message);
    }
}
