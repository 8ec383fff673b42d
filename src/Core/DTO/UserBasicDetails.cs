namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    using Veldabex.Core.Enums;

    /// <summary>
    /// Holds informations of a user which are necessary for AD synchronisation.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class UserBasicDetails
    {
        /// <summary>
        /// Gets or sets the user id
        /// </summary>
        /// <value>The id of the user.</value>
        public int? UserId { get; set; }
        
        /// <summary>
		/// Gets or sets the LanguageId.
		/// </summary>
		/// <value>The LanguageId.</value>
        public int LanguageId { get; set; }
        
        /// <summary>
        /// Gets or sets the logon name.
        /// </summary>
        /// <value>The logon name.</value>
        public string Logon { get; set; }

        /// <summary>
        /// Gets or sets the firstname.
        /// </summary>
        /// <value>The firstname of the person.</value>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the lastname.
        /// </summary>
        /// <value>The lastname of the person.</value>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the business email.
        /// </summary>
        /// <value>The business email of the person.</value>
        public string BusinessEmail { get; set; }

        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        /// <value>The gender.</value>
        public Gender Gender { get; set; }

        /// <summary>
        /// Gets or sets the instance link.
        /// </summary>
        /// <value>The instance link (to be used for the registration messages).</value>
        public string InstanceLink { get; set; }
    }
}
