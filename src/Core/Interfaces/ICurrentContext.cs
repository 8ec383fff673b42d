/*
 * Current context giving settable user and mandator on top of ILangSet localisation.
 */
namespace Veldabex.Core.Interfaces {
[System.Runtime.InteropServices.ComVisible(false)]
public interface ICurrentContext : ILangSet {
    IUser User { get; set; }
    IMandator Mandator { get; set; }
}
}
