namespace Veldabex.BizObjects.Stats
{
    /// <summary>
    /// Test evaluation methods
    /// </summary>
    public enum TestEvaluationMethod
    {
        /// <summary>
        /// Use the best test result
        /// </summary>
        Best,
        /// <summary>
        /// Use the last test result
        /// </summary>
        Last,
        /// <summary>
        /// Use the last best test result
        /// </summary>
        LastSucceeded
    }
}
