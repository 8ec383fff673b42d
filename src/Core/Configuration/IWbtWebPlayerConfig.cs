using System.Collections.Generic;

namespace Veldabex.Core.Configuration
{
    /// <summary>
    /// Provides the WBT player configuration of a mandator.
    /// </summary>
    public interface IWbtWebPlayerConfig
    {
        AllWbtPlayers AllWbtPlayers { get; }

        List<WbtPlayer> WbtPlayers { get; }
    }
}
