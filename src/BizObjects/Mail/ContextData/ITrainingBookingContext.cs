/*
 * Extends the mail context for training bookings with the training action data plus Rooom,
 * parking, media type and overnight stay texts, each exposed as a preformatted string.
 */
using Veldabex.BizObjects.TrainingActions;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for the training booking and its placeholders
    /// </summary>
    public interface ITrainingBookingContext: ICoordinatedMailContext
    {
        TrainingActionContextData TrainingData { get; }
        string Rooom { get; }
        string HotelParking { get; }
        string TrainingLocationParking { get; }
        string MediaType { get; }
        string OvernightStay { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
