namespace Veldabex.Core
{
    /// <summary>
    /// Outcome of an operation that yields a value of type T.
    /// </summary>
    public class Result<T> : Result
    {
    }
}
