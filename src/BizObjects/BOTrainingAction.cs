namespace Veldabex.BizObjects
{
    /// <summary>
    /// Actions on training events. Only named by interfaces so far.
    /// </summary>
    public class BOTrainingAction
    {
        public class Training
        {
        }

        public enum ActionType
        {
        }
    }
}
