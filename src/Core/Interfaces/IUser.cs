/*
 * Minimal user view with a settable id and numeric language.
 */
namespace Veldabex.Core.Interfaces {
[System.Runtime.InteropServices.ComVisible(false)]
public interface IUser {
    int Id { get; set; }
    int Language { get; set; }
}
}
