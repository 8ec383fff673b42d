/*
 * Describes one video for a learner, with dates, image link, embedding code and platform type all
 * as strings, plus status and progress.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
    [ComVisible(false)]
    public class LearnerVideoItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Created and Modified are strings, so any date parsing or formatting happens outside this
        /// class.
        /// </summary>
        public string Created { get; set; }
        public string Modified { get; set; }
        public string ImageUrl { get; set; }
        public int? PotentialEduTimeMinutes { get; set; }
        /// <summary>
        /// Potential education time is nullable, while the duration in seconds is always present
        /// and defaults to 0.
        /// </summary>
        public int DurationSeconds { get; set; }
        public string EmbeddingCode { get; set; }
        public string VideoPlatformType { get; set; }
        public int ItemStatus { get; set; }
        /// <summary>
        /// Progress as a float; the class places no bounds on its range.
        /// </summary>
        public float PercentageComplete { get; set; }
    }
}
