/*
 * Holds a token, how long it stays valid and when it was sent. RemainingTime compares that
 * lifetime with the time elapsed since sending.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
    [ComVisible(false)]
    [Serializable]
    public class TwoFactorTokenData
    {
        #region Properties (3) 

        public string Token { get; set; }
        public TimeSpan LifeTime { get; set; }
        public DateTimeOffset SentDateUtc { get; set; }
        public bool IsAuthenticated { get; set; }

        #endregion Properties 
        #region Constructors (1) 

        public TwoFactorTokenData(string token, TimeSpan lifeTime)
        {
            this.Token = token;
            this.LifeTime = lifeTime;
            // The send time is stamped at construction, so the lifetime counts from when this
            // object is created.
            this.SentDateUtc = DateTimeOffset.UtcNow;
        }

        #endregion Constructors 

        #region Methods (1) 

        // Public Methods (1) 

        public TimeSpan RemainingTime()
        {
            // The result turns negative once the token has expired. For example, a 5-minute
            // lifetime checked 7 minutes after sending gives minus 2 minutes.
            return this.LifeTime - (DateTimeOffset.UtcNow - this.SentDateUtc);
        }

        #endregion Methods 
    }
}
