namespace Veldabex.BizObjects.Stats
{
    /// <summary>
    /// Values are numbered explicitly, so each mode keeps its number if the list is reordered.
    /// </summary>
    public enum TestResultMode
    {
        /// <summary>
        /// TAS system testing
        /// </summary>
        TasWebPlayer = 0,

        /// <summary>
        /// LD user testing
        /// </summary>
        LearnerDesktop = 1,

        /// <summary>
        /// LD User testing in the "History" section
        /// </summary>
        History = 2,

        /// <summary>
        /// AdminTool displaying
        /// </summary>
        AdminTool = 3,
        
        /// <summary>
        /// Used for printing
        /// </summary>
        Printing = 4
    }
}
