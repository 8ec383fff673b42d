/*
 * Passes both ids as strings to Cryptor.Encrypt, then URL-encodes the result.
 */
using System.Web;

namespace Veldabex.BizObjects
{
    public static class BOUtil
    {
        public static string GetEncryptedId(object userId, object sessionId)
        {
            // A null userId or sessionId throws NullReferenceException at ToString.
            return HttpUtility.UrlEncode(Cryptor.Encrypt(userId.ToString(), sessionId.ToString()));
        }
    }
}
