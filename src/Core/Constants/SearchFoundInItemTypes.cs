/*
 * Defines a shared static set of ten ItemType values for callers to test membership against.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.Constants
{
    [ComVisible(false)]
    public static class SearchFoundInItemTypes
    {
        /// <summary>
        /// Lookups match on the exact enum value, so Contains on a combined value such as Document
        /// with Link is false unless that combination is itself listed.
        /// </summary>
        public static HashSet<ItemType> ItemTypesSupported = new HashSet<ItemType> {
              ItemType.Document
            , ItemType.EduOffer
            , ItemType.Link
            , ItemType.Module
            , ItemType.Poll
            , ItemType.Test
            , ItemType.Theme
            , ItemType.Training
            , ItemType.TrainingTitle
            , ItemType.Video
        };
    }
}
