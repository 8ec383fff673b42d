using Veldabex.Core;

namespace Veldabex.BizObjects.ItemBooking.Actions
{
    /// <summary>
    /// A basic interface for all item actions
    /// </summary>
    public interface IItemBookingActionBase
    {
        /// <summary>
        /// Action over one booking context; check CanExecute before calling Execute.
        /// </summary>
        IItemBookingContext BookingContext { get; }
        IItemBookingActionRegistrar Registrar { get; }
        bool CanExecute { get; }
        Result<ItemBookingActionResult> Execute();
    }
}
