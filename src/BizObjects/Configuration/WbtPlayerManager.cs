using System;
using System.Data;
using System.Globalization;
using System.Linq;
using WELRODOR.Utils;
using Veldabex.Core.Configuration;
using Veldabex.DataAccess;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Resolves WBT players and course start urls for mandators and themes.
    /// </summary>
    public class WbtPlayerManager
    {
        /// <summary>
        /// Builds the url used to start the given theme.
        /// </summary>
        public static string GetStartCourseURL(Mandator mandator, Guid themeId, Uri requestUrl, string applicationPath, int current_user_id)
        {
            // A viewer path from file takes precedence; the player is consulted only when none
            // exists.
            if (!BOTheme.TryGetThemeViewerPathFromFile(themeId, requestUrl, applicationPath, mandator, current_user_id, out string startUrl))
            {
                var player = GetWbtPlayerForMandatorAndTheme(mandator, current_user_id, themeId);
                if (player == null)
                    throw new Exception(string.Format("Failed to find WBT player for mandator '{0}' and theme {1}", mandator.Name, themeId));

                startUrl = player.Url;
                // LanguageId 0 means no language parameter is added.
                if (player.LanguageId != 0)
                    startUrl = LinkBuilder.AddQueryParam(startUrl, "LanguageId", player.LanguageId, true);
            }

            // A leading "~" is resolved against the application path.
            if (startUrl.StartsWith("~"))
                startUrl = LinkBuilder.JoinPath(applicationPath, startUrl.Substring(1));

            startUrl = startUrl.Replace("%hostname%", requestUrl.Host);
            // The theme id is always appended last, after host substitution.
            return LinkBuilder.AddQueryParam(startUrl, "themeid", themeId, true);
        }

        /// <summary>
        /// Finds the player configured for the theme, otherwise the default player of the mandator.
        /// Optionally falls back to the players of the default mandator.
        /// </summary>
        public static WbtPlayer GetWbtPlayerForMandatorAndTheme(Mandator mandator, int current_user_id, Guid? themeId = null, string themePlayerId = null, bool useDefaultMandatorFallback = true)
        {
            // An explicit player id skips the database lookup of the theme.
            if (themePlayerId == null && themeId.HasValue)
            {
                DataRow theme = BOTheme.SelectByID(themeId.Value, current_user_id);
                themePlayerId = DbUtil.GetColumnValue<string>(theme, "player_id", null);
            }

            if (themePlayerId != null)
            {
                // SingleOrDefault throws if two players share an id, ignoring case.
                var themePlayer = mandator.WbtPlayers.SingleOrDefault(player => player.Id.Equals(themePlayerId, StringComparison.InvariantCultureIgnoreCase));
                if (themePlayer != null)
                    return themePlayer;

                if (useDefaultMandatorFallback)
                {
                    themePlayer = BOMandator.DefaultMandator.WbtPlayers.SingleOrDefault(player => player.Id.Equals(themePlayerId, StringComparison.InvariantCultureIgnoreCase));
                    if (themePlayer != null)
                        return themePlayer;
                }
            }

            var defaultPlayer = mandator.WbtPlayers.SingleOrDefault(player => player.IsDefault);
            // Without fallback, a mandator with no default player returns null.
            if (defaultPlayer != null || !useDefaultMandatorFallback)
                return defaultPlayer;

            return BOMandator.DefaultMandator.WbtPlayers.SingleOrDefault(player => player.IsDefault);
        }

        /// <summary>
        /// Formats the start options of the player with the theme size, or with the player size if the theme has none.
        /// </summary>
        public static string GetFormattedPlayerStartOptions(WbtPlayer player, int? themeWidth, int? themeHeight)
        {
            if (player == null)
                throw new ArgumentNullException(nameof(player));

            // Theme size is used only when both width and height exist; otherwise the player's
            // size fills the format.
            if (!themeWidth.HasValue || !themeHeight.HasValue)
                return string.Format(CultureInfo.InvariantCulture, player.StartOptions, player.Width, player.Height);

            return string.Format(CultureInfo.InvariantCulture, player.StartOptions, themeWidth, themeHeight);
        }
    }
}
