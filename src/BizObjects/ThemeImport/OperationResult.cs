namespace Veldabex.BizObjects.ThemeImport
{
    /// <summary>
    /// The result of a step of a theme import. Only named by interfaces so far.
    /// </summary>
    public class OperationResult
    {
    }
}
