using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.VoluntaryOverride
{
    /// <summary>
    /// Datenbankzugriff für <see cref="IVoluntaryOverrideLogic"/>
    /// </summary>
    public interface IVoluntaryOverrideData
    {
        /// <summary>
        /// Ermittelt den nächsten Ausführungstrigger für den Refresher für den angegebenen User und das angegebene Thema
        /// </summary>
        /// <param name="userId">User, für den die Berechnung durchgeführt werden soll</param>
        /// <param name="itemId">Thema, für den die Berechnung durchgeführt werden soll.</param>
        /// <returns>Trigger, die für den Refresher gelten muss.</returns>
        VoluntaryOverrideTrigger TriggerForVoluntaryOverride(int userId, System.Guid itemId);

        /// <summary>
        /// Aktualisiert den Lernstatus des angegebenen Themas 
        /// für den angegebenen User auf <see cref="LearningStatus.Expired"/> 
        /// </summary>
        /// <param name="userId">User, für den das Update initiiert werden soll.</param>
        /// <param name="itemId">Thema, für welches das Update initiiert werden soll.</param>
        void ExpireItem(int userId, System.Guid itemId);

        /// <summary>
        /// Prüft für den angegebenen User, ob das angegebene Thema bereits mindestens
        /// einmal ausgeführt wurde bzw. mindestens einmal auf dem Bearbeitungsstatus
        /// <see cref="Core.Enums.LearningStatus.Started"/> steht.
        /// </summary>
        /// <param name="userId">User, für den diese Abfrage ausgeführt wird</param>
        /// <param name="itemId">Thema, für das diese Abfrage ausgeführt wird.</param>
        /// <returns><code>true</code>, wenn das Thema bereits einmal ausgeführt worden ist.</returns>
        bool DoesScormSessionExist(int userId, System.Guid itemId, out System.Collections.Generic.List<string> themesWithSessions);

        /// <summary>
        /// Kopiert die Themen in eine temporäre Tabelle
        /// für einen entsprechenden Rollback nach Abschluss des Refreshers und Sperrt diese Themen,
        /// sodass in der Zeit des Vorgangs keine weiteren Sessions gestartet werden können.
        /// </summary>
        /// <param name="userId">User, für den die Kopie ausgeführt werden soll.</param>
        /// <param name="itemIds">Themen, welche kopiert und gesperrt werden sollen.</param>
        bool LockUserItem(int userId, params System.Guid[] itemIds);

        /// <summary>
        /// Aktiviert die gesperrten Themen wieder.
        /// </summary>
        /// <param name="userId">User, für den der Vorgang angestoßen wurde.</param>
        /// <param name="itemIds">Themen, welche wieder aktiviert werden sollen.</param>
        bool UnlockUserItem(int userId, params System.Guid[] itemIds);

        /// <summary>
        /// Returns the topic IDs within the given module that can be expired for this user. The
        /// list can be empty.
        /// </summary>
        System.Collections.Generic.List<System.Guid> GetExpirableModuleItems(System.Guid moduleId, int userId);
    }
}
