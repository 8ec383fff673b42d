namespace WELRODOR.Utils
{
    /// <summary>
    /// A long-running operation. Only named by interfaces so far.
    /// </summary>
    public abstract class LongTermOperationBase
    {
    }

    /// <summary>
    /// Reports the progress of a long-running operation.
    /// </summary>
    public delegate void LongTermOperationFeedbackDelegate();
}
