namespace Veldabex.BizObjects.VoluntaryOverride
{
    /// <summary>
    /// Anwendungsoperationsstatus bzw. Rückgabewert von <see cref="IVoluntaryOverrideLogic.VoluntaryOverride"/>
    /// </summary>
    public enum VoluntaryOverrideResult
    {
        /// <summary>
        /// Es wurde kein <see cref="IVoluntaryOverrideLogic.VoluntaryOverride"/> durchgeführt.
        /// Dies ist u.a. der Fall, wenn der User sich bereits im Status <see cref="Core.Enums.LearningStatus.Expired"/> befindet,
        /// da für den Status <see cref="Core.Enums.LearningStatus.Expired"/> das  Thema deswegen nicht wiederholt werden muss.
        /// </summary>
        None = 0,
        /// <summary>
        /// Operation erfolgreich ausgeführt
        /// </summary>
        Succeeded = 1,
        /// <summary>
        /// Es ist bereits eine zeitaufwändige Verarbeitung im Gange
        /// </summary>
        OverrideAlreadyInProgress = 2,
        /// <summary>
        /// Es ist bereits mindestens eine Trainingssession aktiv
        /// </summary>
        ActiveSessionError = 3,
        /// <summary>
        /// Übersteigt die Datenverarbeitung die zulässige Worker-Prozesslaufzeit
        /// </summary>
        TimedOut = 4,
        /// <summary>
        /// Anwendungsfehler unbekannter Ursache
        /// </summary>
        UnexpectedError = 5
    }
}
