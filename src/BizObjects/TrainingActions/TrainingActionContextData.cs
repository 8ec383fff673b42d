namespace Veldabex.BizObjects.TrainingActions
{
    /// <summary>
    /// The data of an action on a training event. Only named by interfaces so far.
    /// </summary>
    public class TrainingActionContextData
    {
    }
}
