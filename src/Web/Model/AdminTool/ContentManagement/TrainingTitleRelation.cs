/*
 * Serializable holder pairing a related item's id and title with a flag saying whether the
 * relation holds.
 */
using System;

namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    [Serializable]
    public class TrainingTitleRelation
    {
        public Guid RelatedId { get; set; }
        public string RelatedTitle { get; set; }
        public bool IsRelated { get; set; }

        public TrainingTitleRelation()
        {

        }

        /// <summary>
        /// Assigns the arguments unchanged, without validation, so a null title stays null.
        /// </summary>
        public TrainingTitleRelation(Guid relatedId, string relatedTitle, bool isRelated)
        {
            RelatedId = relatedId;
            RelatedTitle = relatedTitle;
            IsRelated = isRelated;
        }

    }
}
