/*
 * Describes one qualification: code key, minimum times, period lengths in months, period start and
 * flags, plus assigned target groups, items and exchangers. The three collection properties have
 * no initializer, so each is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Qualification
	{
		/// <summary>
		/// The Id of the object
		/// </summary>
		public Guid Id { get; set; }
		public Int32 Version { get; set; }

		public string CodeKey { get; set; }

		public Int32 MinTime { get; set; }
		public Int32 MinTimeYearly { get; set; }
		/// <summary>
		/// Both period lengths are plain integers in months and default to 0.
		/// </summary>
		public Int32 QualificationPeriodMonths { get; set; }
		public Int32 RollingPeriodMonths { get; set; }

		public byte QualificationPeriodBeginning { get; set; }

		public bool SaveEducationTimeFromTransitionalYear { get; set; }

		public bool UserQualificationPeriodsStarted { get; set; }

		public List<Int32> AssignedTargetGroups { get; set; }

		/// <summary>
		/// Keyed by item Guid with a string value; duplicate Guids cannot appear.
		/// </summary>
		public Dictionary<Guid, string> ItemsAssigned { get; set; }

		public Dictionary<string, bool> Exchangers { get; set; }
	}
}
