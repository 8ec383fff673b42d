namespace Veldabex.Core.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Result of restoring deleted statuses. The attempted count can be larger than the number of
    /// restored ids, because skipped statuses are reported in the two XML strings instead.
    /// </summary>
    [ComVisible(false)]
    public class StatusRestorationInfo
    {
        #region Fields (1) 

        /// <summary>
        /// Created eagerly so RestoredStatusIds is never null and callers can add to it without a
        /// check.
        /// </summary>
        private List<Guid> _restoredStatusIds = new List<Guid>();

        #endregion Fields 

        #region Properties (4) 

        /// <summary>
        /// Gets or sets the count of statuses that a restore attempt has been carried out on.
        /// </summary>
        /// <value>The CountStatusesRestoresAttempted.</value>
        public int CountStatusesRestoresAttempted { get; set; }

        /// <summary>
        /// Gets the list of statusIds that have been retored.
        /// </summary>
        /// <value>The RestoredStatusIds.</value>
        public List<Guid> RestoredStatusIds
        {
            // There is no setter, so callers add to this list instead of replacing it.
            get { return _restoredStatusIds; }
        }

        /// <summary>
        /// Gets or sets the XML used as a string with statuses that were not retored because a newer status exists.
        /// The XML is prepared so it can be handled in the users admin tool and in the learners admin tool.
        /// </summary>
        /// <value>The ExtraRestored.</value>
        public string ExtraRestored { get; set; }

        /// <summary>
        /// Gets or sets the XML used as a string with statues that were not retored because the item was missing or archived.
        /// The XML is prepared so it can be handled in the users admin tool.
        /// </summary>
        /// <value>The NotRestored.</value>
        public string NotRestored { get; set; }

        #endregion Properties 
    }
}
