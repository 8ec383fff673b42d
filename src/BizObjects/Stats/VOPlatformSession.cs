using System;

namespace Veldabex.BizObjects.Stats
{
    /// <summary>
    /// A user's session on the platform, as the statistics store it.
    /// </summary>
    [Serializable]
    public class VOPlatformSession
    {
        public VOPlatformSession(Guid id)
        {
            ID = id;
        }

        public Guid ID { get; }

        public override string ToString()
        {
            return string.Format("platform session {0}", ID);
        }
    }
}
