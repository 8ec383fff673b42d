using System.Threading;

namespace Veldabex.Core.Interfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IVeldabexJob
    {
        /// <summary>
        /// Die Zeitdauer in Minuten, nach der ein Job als Warning gesetzt wird, wenn er noch aktiv ist, oder zumindest länger als solange gelaufen ist
        /// </summary>
        int WarnTimeSpan { get; set; }

        /// <summary>
        /// Die Zeitdauer in Minuten, nach der ein Job als Error gesetzt wird, wenn er noch aktiv ist
        /// </summary>
        int ErrorTimeSpan { get; set; }

        /// <summary>
        /// stopJob is a ManualResetEvent: once set, it stays signalled until reset, so Run can poll
        /// it repeatedly.
        /// </summary>
        void Run(string parameters, int processId, ManualResetEvent stopJob);
    }
}
