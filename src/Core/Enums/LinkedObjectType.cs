namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Values are explicit and not contiguous. None is -1, so default(LinkedObjectType) is 0, which
    /// is Test, not None.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum LinkedObjectType
    {
        //Unbekanntes Item
        None = -1,
        //Ankündigung
        Announcement = 12,
        //Termin
        Appointment = 10,
        //Datenaustausch
        DataExchange = 5,
        //Dokument
        Document = 6,
        //Online-Test
        Test = 0,
        //Theorie
        Theme = 1,
        //Online-Schulung
        Training = 2,
        //Umfrage
        Poll = 3,
        //Forum
        Forum = 4,
        //Link
        Link = 7,
        //Trainingstitel
        TrainingTitle = 8,
        //Video
        Video = 9,
        //Feedback
        Feedback = 15,
        //News
        News = 13,
        //Bibliothek
        Library = 20,

        //Themenbereich
        TopicArea = 99,

        //Lernprogramm
        EduOffer = 1000,

        //Modul
        Module = 1001,
    }
}
