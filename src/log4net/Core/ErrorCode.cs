/*
 * Error codes passed to IErrorHandler.Error to classify failures; GenericFailure is zero.
 */
namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ErrorCode
    {
        GenericFailure,
        WriteFailure,
        FlushFailure,
        CloseFailure,
        FileOpenFailure,
        MissingLayout,
        AddressParseFailure
    }
}
