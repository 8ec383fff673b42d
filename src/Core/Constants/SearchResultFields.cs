/*
 * Collects string keys for search result fields as constants; the keys mix lowercase, snake_case,
 * camelCase and PascalCase forms, so a key must be copied exactly and not derived from its
 * constant name.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Constants
{
	[ComVisible(false)]
	public static class SearchResultFields
	{
		public const string ID = "id";
		public const string TYPE = "type";
		public const string LINKTYPE = "linktype_id";
		public const string ROWNUMBER = "RowNumber";
		// Universal used fields
		public const string TITLE = "title";
		/// <summary>
		/// DESCRIPTION maps to the key info, not description.
		/// </summary>
		public const string DESCRIPTION = "info";
		public const string COSTS = "costs";
		/// <summary>
		/// EDUCATIONTIME maps to potentialUserEducationTime.
		/// </summary>
		public const string EDUCATIONTIME = "potentialUserEducationTime";
		public const string DURATION = "duration";
		public const string MINUTES = "minutes";
		public const string SECONDS = "seconds";
		public const string AVAILABLEFROM = "availableFrom";
		public const string AVAILABLETO = "availableTo";
		public const string TRAININGCOUNT = "trainingCount";
		public const string VIRTUALTRAININGCOUNT = "virtualTrainingCount";
		public const string HYBRIDTRAININGCOUNT = "hybridTrainingCount";
		public const string ISGROUPTEST = "isGroupTest";
		public const string ISVIRTUAL = "isVirtual";
		public const string ISHYBRID = "isHybrid";
		public const string ISASSIGNED = "isAssigned";
		public const string INCATALOG = "inCatalog";
		public const string LINKURL = "linkUrl";
		public const string TRAININGTITLEID = "trainingTitleId";
		/// <summary>
		/// DATEINFO maps to the key date.
		/// </summary>
		public const string DATEINFO = "date";
		public const string IMAGEID = "image_id";
		public const string ALLOWRESERVATION = "allowReservation";
		public const string HASRESERVATION = "hasReservation";
	}
}
