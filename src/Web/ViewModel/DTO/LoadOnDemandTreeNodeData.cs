/*
 * Describes one tree node loaded on demand: text, value, an integer expand mode, and whether it is
 * checkable and checked.
 */
namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LoadOnDemandTreeNodeData
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public int ExpandMode { get; set; }

        public bool Checked { get; set; }

        public bool Checkable { get; set; }

    }
}
