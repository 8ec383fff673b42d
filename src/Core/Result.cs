namespace Veldabex.Core
{
    /// <summary>
    /// Outcome of an operation; the interfaces that return it have no implementation here.
    /// </summary>
    public class Result
    {
    }
}
