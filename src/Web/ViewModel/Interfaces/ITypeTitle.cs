/*
 * An item with a read-only ItemType and a settable title.
 */
using System;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.Interfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ITypeTitle
    {
        Veldabex.Core.Enums.ItemType Type { get; }
        string Title { get; set; }
    }
}
