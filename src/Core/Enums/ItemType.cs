/*
 * Serializable item kinds whose values do not follow declaration order: Test is 0, EduOffer 1000,
 * All 100, Unknown -1.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[Serializable()]
	[ComVisible(false)]
	public enum ItemType
	{
		EduOffer = 1000,
		Module = 1001,
		Test = 0,
		Theme = 1,
		Training = 2,
		TrainingTitle = 8,
		Poll = 3,
		Forum = 4,
		DataExchangeArea = 5,
		Document = 6,
		Link = 7,
		Video = 9,
		Feedback = 15,
		UnknownScorable = 50,
		All = 100,
		Unknown = -1
	}
}
