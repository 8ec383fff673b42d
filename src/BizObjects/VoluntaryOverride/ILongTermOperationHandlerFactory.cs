/*
 * Hands out long-term operation handlers for an operation ID and user, either read-only or bound
 * to an operation.
 */
using WELRODOR.Utils;

namespace Veldabex.BizObjects.VoluntaryOverride
{
    public interface ILongTermOperationHandlerFactory
    {
        LongTermOperationHandler GetReadOnlyHandler(string operationId, int userId);

        LongTermOperationHandler GetReadWriteableHandler(LongTermOperationBase operation, string operationId, int userId);
    }
}
