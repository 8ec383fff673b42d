using Newtonsoft.Json;
using System;
using Veldabex.Web.ViewModel.Interfaces;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO
{
    /// <summary>
    /// class to wrap the UserItem Rating
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UserItemRatingListEntry : IPlainText, ITypeTitle
    {
        /// <summary>
        /// data member for userid key
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// data member for itemid key
        /// </summary>
        public Guid ItemId { get; set; }

        /// <summary>
        /// data member for LastStatus attribute
        /// </summary>
        public DateTime LastStatus { get; set; }

        /// <summary>
        /// data member for  LastStatusFormatted
        /// </summary>
        private string _formattedDate = string.Empty;

        /// <summary>
        /// The formatted date is never null by default, because the backing field starts as an
        /// empty string.
        /// </summary>
        public string LastStatusFormatted
        {
            get { return this._formattedDate; }

            set { this._formattedDate = value; }
        }

        /// <summary>
        /// data member for HasRating
        /// </summary>
        public bool HasRating { get; set; }

        /// <summary>
        /// data member for Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// data member for Type
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ItemType Type { get; set; }

        /// <summary>
        /// data member for IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// get text, not including HTML or HTML encoded HTML.
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        /// <returns>string</returns>
        public string Text(string propertyName)
        {
            // This returns plain text only for LastStatus and HasRating; every other name gives an
            // empty string.
            switch (propertyName)
            {
                // ToString without a culture uses the current thread culture.
                case "LastStatus": return LastStatus.ToString();
                case "HasRating": return HasRating.ToString();
                default: return string.Empty;
            }
        }
    }
}
