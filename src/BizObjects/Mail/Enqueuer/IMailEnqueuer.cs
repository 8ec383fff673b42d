/*
 * Queues a QueueMail message, with synchronous and Task-returning variants.
 */
using System.Threading.Tasks;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.Enqueuer
{
    public interface IMailEnqueuer
    {
        void EnqueueMail(QueueMail mail);
        Task EnqueueMailAsync(QueueMail mail);
    }
}
