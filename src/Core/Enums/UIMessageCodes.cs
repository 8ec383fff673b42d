namespace Veldabex.Core.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum UIMessageCodes {
		None = -1, // 0 würde gegen Grundeinstellung Messagebox-OK.Cancel verstoßen - müsste also im JS geprüft werden
		
		/// <summary>
		/// Codes are explicit and unordered, so a new code must avoid existing numbers.
		/// </summary>
		FileNotAvailable = 4000,
		ExpiredUserItemRatingOption = 1233,

		XtcCancellationSuccessful = 5000
	}
}
