/*
 * Validates a manifest file path, as an OperationResult or a plain bool.
 */
namespace Veldabex.BizObjects.ThemeImport
{
	public interface IManifestValidator
	{
        OperationResult ValidateManifest(string manifestFilePath);
        bool DoValidate(string manifestFilePath);
    }
}
