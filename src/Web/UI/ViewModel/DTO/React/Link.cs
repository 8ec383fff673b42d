/*
 * Describes a hyperlink with a settable URL and text, while the target type and frame name are
 * fixed at construction. Target turns them into an HTML target value through
 * LinkTargetTypeConverter. The converter maps each enum member to its reserved keyword and passes
 * the frame name through for FrameName. None and unlisted values give an empty string.
 */
using Veldabex.Core.Enums;

namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Link
    {
        private string _url;
        private string _text;
        private LinkTargetType _targetType;
        private string _frameName;

        public Link(LinkTargetType targetType, string frameName = "")
        {
            this._targetType = targetType;
            // The frame name only affects Target when targetType is FrameName; every other type
            // ignores it.
            this._frameName = frameName;
        }

        public string Url { get => _url; set => _url = value; }
        public string Text { get => _text; set => _text = value; }

        public LinkTargetType TargetType
        {
            get
            {
                return this._targetType;
            }
        }

        public string Target
        {
            get
            {
                return LinkTargetTypeConverter.GetLinkTargetString(this._targetType, this._frameName);
            }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class LinkTargetTypeConverter
    {
        private static string NONE = string.Empty;
        private static string BLANK = "_blank";
        private static string SELF = "_self";
        private static string PARENT = "_parent";
        private static string TOP = "_top";

        public static string GetLinkTargetString(LinkTargetType targetType, string frameName = "")
        {
            switch (targetType)
            {
                case LinkTargetType.None:
                    return NONE;
                case LinkTargetType.Blank:
                    return BLANK;
                case LinkTargetType.Self:
                    return SELF;
                case LinkTargetType.Parent:
                    return PARENT;
                case LinkTargetType.Top:
                    return TOP;
                case LinkTargetType.FrameName:
                    // The caller's frame name is returned as is, so a FrameName link built without
                    // one gets an empty target.
                    return frameName;
                // Values outside the listed members, such as an integer cast to the enum, fall
                // back to an empty target.
                default:
                    return NONE;
            }
        }
    }
}
