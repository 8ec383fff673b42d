namespace Veldabex.BizObjects.LearnerDesktop.Navigation
{
    /// <summary>
    /// A sub-room of the learner desktop's navigation. Only named by interfaces so far.
    /// </summary>
    public class SubRoom
    {
    }
}
