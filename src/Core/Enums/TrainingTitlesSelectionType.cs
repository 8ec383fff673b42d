/*
 * Selects all training titles, or only those with or without a date.
 */
namespace Veldabex.Core.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TrainingTitlesSelectionType {
		All,
		TrainingTitlesWithDate,
		TrainingTitlesWithoutDate
	}
}
