namespace WELRODOR.Utils
{
    /// <summary>
    /// The handler of a long-running operation. Only named by interfaces so far.
    /// </summary>
    public class LongTermOperationHandler
    {
    }
}
