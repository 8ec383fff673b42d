/*
 * Serializable area: admin tool (0) or learner desktop (1).
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[Serializable()]
	[ComVisible(false)]
	public enum EducationCardArea
	{
		AdminTool = 0,
		LearnerDesktop = 1
	}
}
