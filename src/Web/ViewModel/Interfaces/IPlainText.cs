/*
 * Returns a text value for the given property name.
 */
namespace Veldabex.Web.ViewModel.Interfaces {
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface IPlainText {
		string Text(string propertyName);
	}
}
