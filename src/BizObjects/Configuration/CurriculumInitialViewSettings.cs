using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>LearnerDesktop.Curriculum.View.*</c>
  /// </summary>
  public class CurriculumInitialViewSettings : ConfigurationReader
  {
    internal CurriculumInitialViewSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }

    /// <summary>
    ///   will return the initially selected view for qualification plans (topic (default)/program/state/qualification)
    /// <example>
    ///   Settings
    ///   <code>
    ///   ... LearnerDesktop
    ///         Curriculum 
    ///           View 
    ///             Initial : [ProgramView | ObjectView | ObjectStatusView | ObjectQualificationView] 
    ///   </code>
    /// </example>
    /// </summary>
    /// <returns>
    ///   <list type="bullet">
    ///     <item>
    ///       <description>
    ///         <c>
    ///           CurriculumAssignedCoursesViewMode.Default
    ///         </c>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <c>CurriculumAssignedCoursesViewMode.ActualCoursesView</c>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <c>CurriculumAssignedCoursesViewMode.CompletionStatusView</c>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <c>CurriculumAssignedCoursesViewMode.QualificationView</c>
    ///       </description>
    ///     </item>
    ///   </list>
    /// </returns>
    public CurriculumAssignedCoursesViewMode GetInitialViewValue()
    {
      // Specific and fallback use the same key, so the fallback read only repeats the first
      // lookup. An absent or empty value gives TopicAreaView.
      DynamicConfigurationValue specificValue=new DynamicConfigurationValue { Key="LearnerDesktop.Curriculum.View.Initial" };
      DynamicConfigurationValue fallbackValue=new DynamicConfigurationValue { Key="LearnerDesktop.Curriculum.View.Initial" };
      var value = new FallbackConfigurationReader<CurriculumAssignedCoursesViewMode>(_settingReader)
      {
        SpecificValue = specificValue, 
        FallbackValue= fallbackValue,
        DefaultValue = CurriculumAssignedCoursesViewMode.TopicAreaView
      };
      // A value that is not a member name of the enum makes the converter throw rather than return
      // the default.
      return value.Value;
    }
  }
}
