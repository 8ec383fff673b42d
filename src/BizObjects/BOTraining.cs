/// <summary>
/// Trainings. It stands in the global namespace, where <c>using static BOTraining;</c> finds it.
/// </summary>
public class BOTraining
{
    /// <summary>
    /// How a participant stays overnight at a training event.
    /// </summary>
    public enum OvernightOption
    {
        NoOvernight = -1,
        NotSpecified = 0,
        None = 1,
        Provider = 2,
        Other = 3,
        SingleRoom = 4,
        DoubleRoom = 5
    }

    /// <summary>
    /// How a participant takes part in a hybrid training event. Only named by interfaces so far.
    /// </summary>
    public enum HybridParticipation
    {
    }
}
