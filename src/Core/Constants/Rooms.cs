/*
 * Holds lowercase string keys for rooms; the education catalog key is eduoffers, not its constant
 * name.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Constants
{
	[ComVisible(false)]
	public static class Rooms
	{
		public const string CURRICULUM = "curriculum";
		public const string EDUCATION_CATALOG = "eduoffers";
		public const string EDUCATIONAL_HISTORY = "educationalhistory";
		public const string APPOINTMENTS = "appointments";
	}
}
