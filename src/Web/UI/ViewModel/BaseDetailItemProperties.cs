/*
 * Base property set for detail tabs. It creates the trainer, tutor and code-key values in its
 * constructor, so derived Properties classes start with all three non-null.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel
{
    public class BaseDetailItemProperties
    {
        public BaseDetailItemProperties()
        {
            TrainerInfo = new MultilinePropertyValue();
            TutorInfo = new StringPropertyValue();
            CodeKey = new StringPropertyValue();
        }

        public MultilinePropertyValue TrainerInfo { get; set; }
        public StringPropertyValue TutorInfo { get; set; }

        public StringPropertyValue CodeKey { get; set; }
    }
}
