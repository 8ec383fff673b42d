/*
 * Creates Microsoft Graph service clients from MS Teams settings and exposes the latest MSAL
 * authentication result.
 */
using Microsoft.Graph;
using Microsoft.Identity.Client;
using Veldabex.BizObjects.Configuration;

namespace Veldabex.BizObjects.MsTeams
{
    public interface IGraphServiceClientFactory
    {
        AuthenticationResult LastAuthenticationResult { get; }
        MSTeamsSettings Settings { get; }

        GraphServiceClient GetGraphServiceClient();
    }
}
