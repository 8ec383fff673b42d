/*
 * Describes a theme manifest read from a file path: title, descriptive texts, nullable credit
 * points, education time and learning duration, author, versions, a validation error text and a
 * manifest type. Its operations parse it, fill a ThemeModel, and save or load metadata by theme
 * Guid, each reporting an OperationResult.
 */
using System;
using Veldabex.Web.Model.AdminTool.ContentManagement;
using static BOThemeManifest;

namespace Veldabex.BizObjects.ThemeImport
{
    public interface IThemeManifest
    {
        int? CreditPoints { get; }
        int? EducationTimeMinutes { get; }
        string Description { get; }
        string LearningContent { get; }
        double? LearningDuration { get; }
        string LearningObjective { get; }
        string Title { get; }
        string ManifestFilePath { get; }
        string Identifier { get; }
        string CreateDate { get; }
        string Author { get; }
        string SaveVersion { get; }
        string WbtVersion { get; }
        string ManifestInformation { get; }
        string ValidationError { get; }
        ManifestType ManifestType { get; }


        OperationResult Parse();
        /// <summary>
        /// The trackable handling argument is nullable, so callers may pass none.
        /// </summary>
        OperationResult SaveMetaData(Guid themeGuid, string themeTitle, BOTheme.TrackableHandling? trackableHandling);
        OperationResult PopulateModel(ThemeModel model);
        OperationResult LoadMetaData(Guid themeGuid);

    }
}
