/*
 * Lists four test session modes; Exercise is implicitly 0.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO.TasPlayer
{
	[ComVisible(false)]
	public enum TestSessionMode
	{
		Exercise,
		Exam,
		Poll,
		Feedback
	}
}
