namespace Veldabex.Core.Enums.MailTemplate
{
    /// <summary>
    /// Kategorien, deren Templates angepasst werden können
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailTemplateCategoryType
    {
        /// <summary>
        /// Default - Eigentlich ungültig - kommt hier her, wenn Wert aus der DB null wäre.
        /// </summary>
        Unset = 0,

        SelfRegistration,
        Registration,
        Login,

        /// <summary>
        /// The explicit 4 and 6 agree with implicit counting. Tests is 5, Rating 15 and
        /// EducationTime 17, so reordering members breaks them.
        /// </summary>
        LearningProgrammes = 4,
        Tests,
        Trainings = 6,
        Forums,
        DataExchangeAreas,
        Appointments,
        News,
        StatusOverride,
        Correction,
        Modules,
        Requalification,
        Rating,

        EducationCatalog,
        EducationTime
    }
}
