/*
 * Describes one module of a mandator: time restriction, scoring, display and participant texts,
 * notification scheduling, view mode, learning-path background and an optional chat.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Module
	{
		public Guid Id { get; set; }

		public Guid MandatorId { get; set; }

		/// <summary>
		/// The restriction type sits beside two kinds of window: offsets in weeks and absolute
		/// dates, all nullable.
		/// </summary>
		public ModuleTimeRestrictionType TimeRestrictionType { get; set; }

		public Int32? AvailableFromWeeks { get; set; }

		public Int32? AvailableToWeeks { get; set; }

		public DateTime? AvailableFrom { get; set; }

		public DateTime? AvailableTo { get; set; }

		/// <summary>
		/// Nullable, so a module may have no scoring mode set.
		/// </summary>
		public Int32? ScoringMode { get; set; }

		public int SortOrder { get; set; }

		public Boolean AddItemScoreToModuleScore { get; set; }

		/// <summary>
		/// Participants, course units, trainers and target are plain strings, not lists.
		/// </summary>
		public String Participants { get; set; }

		public String CourseUnits { get; set; }

		public String Trainers { get; set; }

		public Boolean IsCurriculum { get; set; }

		public String Target { get; set; }

		public Boolean ShowInAppointments { get; set; }

		public Boolean NotificationEnabled { get; set; }

		/// <summary>
		/// Notification start, end and repeat spans are in weeks and nullable, kept apart from the
		/// NotificationEnabled flag.
		/// </summary>
		public Int32? NotificationStartWeeks { get; set; }

		public Int32? NotificationEndWeeks { get; set; }

		public Int32? RepeatNotificationInWeeks { get; set; }

		public Boolean AvailabilityNotificationEnabled { get; set; }

		public Boolean CountAllTrainingTitlesForStatus { get; set; }

		public Int32 Version { get; set; }

		public ModuleViewMode ViewMode { get; set; }

		public LearningPathBackgroundType LearningPathBackgroundType { get; set; }

		public Guid? ChatId { get; set; }
	}
}
