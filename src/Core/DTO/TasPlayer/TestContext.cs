namespace Veldabex.Core.DTO.TasPlayer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Umfasst alle Daten, die die Grundlage für die TestPlayerfunktion bilden.
    /// </summary>
    [ComVisible(false)]
    public class TestContext
    {
        #region Properties (6)

		/// <summary>
		/// Gets or sets the test id.
		/// </summary>
		/// <value>The test id.</value>
		public Guid testid { get; set; }

        /// <summary>
        /// Gets or sets the test type.
        /// </summary>
        /// <value>The test type.</value>
        public int testtype { get; set; }

        /// <summary>
        /// Gets or sets the test session id.
        /// </summary>
        /// <value>The test session id.</value>
        public Guid? testsessionid { get; set; }

        /// <summary>
        /// Gets or sets the test title.
        /// </summary>
        /// <value>The test title.</value>
        public string title { get; set; }

		/// <summary>
		/// Gets or sets the start text.
		/// </summary>
		/// <value>The start text.</value>
		public string starttext { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public int state { get; set; }

        /// <summary>
        /// Gets or sets the index of the subjectgroup.
        /// </summary>
        /// <value>The index of the subjectgroup.</value>
        public int subjectgroupindex { get; set; }

        /// <summary>
        /// Gets or sets the index of the topic.
        /// </summary>
        /// <value>The index of the topic.</value>
        public int topicindex { get; set; }

        /// <summary>
        /// Gets or sets the question id.
        /// </summary>
        /// <value>The question id.</value>
        public Guid questionid { get; set; }
        
        /// <summary>
		/// Gets or sets the question index.
		/// </summary>
		/// <value>The question index.</value>
		public int questionindex { get; set; }

        /// <summary>
        /// Gets or sets the question count.
        /// </summary>
        /// <value>The question count.</value>
        public int questioncount { get; set; }

        /// <summary>
        /// Gets or sets the name of the question. Used for displaying "question x of n"
        /// </summary>
        /// <value>The name of the question.</value>
        public string questionName { get; set; }
        
		/// <summary>
		/// Gets or sets the timeremainingseconds.
		/// </summary>
		/// <value>The timeremainingseconds.</value>
		public int? timeremainingseconds { get; set; }

		/// <summary>
		/// Gets or sets the timelimitseconds.
		/// </summary>
		/// <value>The timelimitseconds.</value>
		public int? timelimitseconds { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is a group test.
        /// </summary>
        /// <value>The isGroupTest.</value>
        public bool isGroupTest { get; set; }

		/// <summary>
		/// Gets or sets the navigation. This includes the visibility and captions of the navigational buttons.
		/// </summary>
		/// <value>The next.</value>
		public TestNavigationContext testnavigationdata { get; set; }

        /// <summary>
        /// Gets or sets the list of subjectgroup contexts.
        /// </summary>
        /// <value>The list of subjectgroup contexts.</value>
        public List<SubjectGroupContext> subjectgroups { get; set; }

		/// <summary>
		/// The lower-case member names in the test player types below must match the field names
		/// the client reads, so do not rename them.
		/// </summary>
		public bool showProgressChart { get; set; }

		/// <summary>
		/// Decides whether the progress is also shown as text.
		/// </summary>
		public bool showProgressText { get; set; }

		/// <summary>
		/// Set when the test runs as an exercise rather than as an exam.
		/// </summary>
		public bool isInExerciseMode { get; set; }

		/// <summary>
		/// Decides whether the solution is shown for the questions.
		/// </summary>
		public bool showSolution { get; set; }

        /// <summary>
        /// Decides whether the learner may skip a pause topic.
        /// </summary>
        public bool pauseIsSkipable { get; set; }

        /// <summary>
        /// Counters for the progress display; may be null when progress is not shown.
        /// </summary>
        public TestProgressContext progressdata { get; set; }
        /// <summary>
        /// Text for assistive technology on the area that finishes the test.
        /// </summary>
        public string finishTestAreaAccessibilityText { get; set; }
        /// <summary>
        /// Optional id of the player; null when none is set.
        /// </summary>
        public int? playerId { get; set; }
        #endregion Properties 
    }

    /// <summary>
    /// Progress counters for a test. All of them are nullable, so a missing value stays distinct
    /// from zero.
    /// </summary>
    [ComVisible(false)]
    public class TestProgressContext
    {
        /// <summary>
        /// Null when the number of answer attempts is not limited or not known.
        /// </summary>
        public int? maximumAnswerAttempts { get; set; }
        /// <summary>
        /// Number of answer attempts used so far.
        /// </summary>
        public int? attempts { get; set; }
        /// <summary>
        /// Number of questions answered correctly.
        /// </summary>
        public int? correctCount { get; set; }
        /// <summary>
        /// Number of questions answered wrongly.
        /// </summary>
        public int? wrongCount { get; set; }
        /// <summary>
        /// Number of questions answered so far.
        /// </summary>
        public int? answeredCount { get; set; }
        /// <summary>
        /// Total number of questions in the test.
        /// </summary>
        public int? questionCount { get; set; }
        /// <summary>
        /// Share of correct answers as a whole-number percentage.
        /// </summary>
        public int? percentageCorrect { get; set; }
        /// <summary>
        /// Share of wrong answers as a whole-number percentage.
        /// </summary>
        public int? percentageWrong { get; set; }
    }

	/// <summary>
	/// Controls which navigation buttons are visible and what the start and finish buttons are
	/// labelled.
	/// </summary>
	[ComVisible(false)]
	public class TestNavigationContext
	{
		#region Properties (8)

		/// <summary>
		/// Gets or sets the showcorrectionview.
		/// </summary>
		/// <value>The showcorrectionview.</value>
		public bool showcorrectionview { get; set; }

		/// <summary>
		/// Gets or sets the showtopicselection.
		/// </summary>
		/// <value>The showtopicselection.</value>
		public bool showtopicselection { get; set; }

        /// <summary>
        /// Gets or sets the showstart.
        /// </summary>
        /// <value>The showstart.</value>
        public bool showstart { get; set; }

        /// <summary>
        /// Gets or sets the startcaption.
        /// </summary>
        /// <value>The startcaption.</value>
        public string startcaption { get; set; }

        /// <summary>
        /// Gets or sets the shownext.
        /// </summary>
        /// <value>The next.</value>
        public bool shownext { get; set; }

        /// <summary>
        /// Gets or sets the showprev.
        /// </summary>
        /// <value>The showprev.</value>
        public bool showprev { get; set; }

		/// <summary>
		/// Gets or sets the showfinish.
		/// </summary>
		/// <value>The showfinish.</value>
		public bool showfinish { get; set; }

        /// <summary>
        /// Gets or sets the finishcaption.
        /// </summary>
        /// <value>The finishcaption.</value>
        public string finishcaption { get; set; }

		#endregion Properties 
	}

    /// <summary>
    /// A subject group of the test, holding its topics in display order.
    /// </summary>
    [ComVisible(false)]
    public class SubjectGroupContext
    {
        #region Properties (2)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid? id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets the list of topic contexts.
        /// </summary>
        /// <value>The list of topic contexts.</value>
        public List<TopicContext> topics { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// A topic inside a subject group. When isPaused is set, the topic is a pause.
    /// </summary>
    [ComVisible(false)]
    public class TopicContext
    {
        #region Properties (4)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets the question count.
        /// </summary>
        /// <value>The question count.</value>
        public int questioncount {get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is a pause topic.
        /// </summary>
        /// <value>The isPaused.</value>
        public bool isPaused { get; set; }
        
        /// <summary>
		/// Gets or sets the list of question contexts.
		/// </summary>
		/// <value>The list of question contexts.</value>
		public List<QuestionContext> questions { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// Navigation state of one question: its note, its favorite mark, and whether it was answered
    /// and answered correctly.
    /// </summary>
    [ComVisible(false)]
    public class QuestionContext
    {
        #region Properties (7)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid id { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public int index { get; set; }

        /// <summary>
        /// Gets or sets the name of the question.
        /// </summary>
        /// <value>The name  of the question.</value>
        public string name { get; set; }

        /// <summary>
		/// Gets or sets the note.
		/// </summary>
		/// <value>The note.</value>
		public string note { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether this is a favorite.
        /// </summary>
        /// <value>The value indicating whether this is a favorite.</value>
        public bool favorite { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether this is answered.
        /// </summary>
        /// <value>The value indicating whether this is answered.</value>
        public bool answered { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether this is answeredcorrectly.
        /// </summary>
        /// <value>The value indicating whether this is answeredcorrectly.</value>
        public bool answeredcorrectly { get; set; }

		#endregion Properties 
	}

    /// <summary>
    /// Result screen data. When standard is false, the custom result texts are used instead of
    /// standardresult.
    /// </summary>
    [ComVisible(false)]
    public class TestResultContext
    {
        #region Properties (4)

        /// <summary>
        /// This is a public field, not a property, unlike the other members.
        /// </summary>
        public TestSessionMode testSessionMode;
        /// <summary>
        /// Gets or sets a value indicating whether this result is standard.
        /// </summary>
        /// <value>The standard result view.</value>
        public bool standard { get; set; }

        /// <summary>
        /// Gets or sets the custom result.
        /// </summary>
        /// <value>The custom result.</value>
        public string customresult { get; set; }

        ///<summary>
        /// Gets or sets the custom result sub title.
        /// </summary>
        /// <value>The custom result sub title.</value>
        public string customresultSubtitle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this result represents a passed test.
        /// </summary>
        /// <value>The standard result view.</value>
        public bool passed { get; set; }

        /// <summary>
        /// Gets or sets the standard result.
        /// </summary>
        /// <value>The standard result.</value>
        public StandardResultContext standardresult { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// Texts for the standard result view. Dates and durations arrive here as already formatted
    /// strings.
    /// </summary>
    [ComVisible(false)]
    public class StandardResultContext
    {
        #region Properties (7)

        /// <summary>
        /// Gets or sets the title1.
        /// </summary>
        /// <value>The title1.</value>
        public string title1 { get; set; }

        /// <summary>
        /// Gets or sets the title2.
        /// </summary>
        /// <value>The title2.</value>
        public string title2 { get; set; }

        /// <summary>
        /// Gets or sets the resultmessage.
        /// </summary>
        /// <value>The resultmessage.</value>
        public string resultmessage { get; set; }

        /// <summary>
        /// Gets or sets the pointsmessage.
        /// </summary>
        /// <value>The pointsmessage.</value>
        public string pointsmessage { get; set; }

        /// <summary>
        /// Gets or sets the questionsmessage.
        /// </summary>
        /// <value>The questionsmessage.</value>
        public string questionsmessage { get; set; }
        /// <summary>
        /// Gets or sets the test session grade.
        /// </summary>
        /// <value>The test session grade.</value>
        public string testSessionGrade { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string username { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        public string duration { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public string date { get; set; }

        /// <summary>
        /// Gets or sets the recertification date.
        /// </summary>
        /// <value>The recertification date.</value>
        public string recertificationdate { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether wrong questions should be shown.
        /// </summary>
        /// <value>The value indicating whether wrong questions should be shown.</value>
        public bool showWrongQuestions { get; set; }

        /// <summary>
		/// Gets or sets the pointresults of each level.
		/// </summary>
		/// <value>The pointresults.</value>
		public List<GroupResultContext> pointresults { get; set; }

        /// <summary>
        /// Gets or sets the data for the wrong questions.
        /// </summary>
        /// <value>The wrongquestions.</value>
        public List<LinkContext> wrongquestions { get; set; }

		#endregion Properties 
	}

	/// <summary>
	/// One row of topic points inside a group result. The points are preformatted text.
	/// </summary>
	[ComVisible(false)]
	public class TopicResultContext
	{
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string title { get; set; }

		/// <summary>
		/// Gets or sets the points.
		/// </summary>
		/// <value>The points.</value>
		public string points { get; set; }
	}

	/// <summary>
	/// Point result for one level, with its topic rows.
	/// </summary>
	[ComVisible(false)]
	public class GroupResultContext
	{
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string title { get; set; }

		/// <summary>
		/// Gets or sets the points.
		/// </summary>
		/// <value>The points.</value>
		public string points { get; set; }

		/// <summary>
		/// Gets or sets the topicresults rows.
		/// </summary>
		/// <value>The topicresults.</value>
		public List<TopicResultContext> topicresults { get; set; }
	}

    /// <summary>
    /// Links and labels for the buttons shown on the result screen.
    /// </summary>
    [ComVisible(false)]
    public class NavigationButtonsData
    {
        #region Properties (8)

        /// <summary>
        /// Link to the print preview.
        /// </summary>
        public LinkContext printPreviewData { get; set; }
        /// <summary>
        /// Link for printing the result.
        /// </summary>
        public LinkContext printData { get; set; }
        /// <summary>
        /// Link back to the learning path.
        /// </summary>
        public LinkContext learningPathData { get; set; }
        /// <summary>
        /// Link to the result view.
        /// </summary>
        public LinkContext resultViewData { get; set; }

        /// <summary>
        /// Label of the next button.
        /// </summary>
        public string labelNext { get; set; }
        /// <summary>
        /// Label of the previous button.
        /// </summary>
        public string labelPrevious { get; set; }
        /// <summary>
        /// Label of the more button.
        /// </summary>
        public string labelMore { get; set; }
        /// <summary>
        /// Label of the close button.
        /// </summary>
        public string labelClose { get; set; }
        #endregion Properties 
    }

    /// <summary>
    /// A title paired with a url, used for buttons and for wrong-question links.
    /// </summary>
    [ComVisible(false)]
    public class LinkContext
    {
        #region Properties (2)

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string title { get; set; }

        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        /// <value>The url.</value>
        public string url { get; set; }

        #endregion Properties 
    }

	/// <summary>
	/// Umfasst alle Daten, die für eine einzelne Frage benötigt werden.
	/// </summary>
    [ComVisible(false)]
	public class TestSessionQuestionContext
	{
        #region Properties (13)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The question's id.</value>
        public Guid id { get; set; }

        /// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name of the question.</value>
		public string name { get; set; }

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text of the question.</value>
		public string text { get; set; }

		/// <summary>
		/// Gets or sets the the used type of question.
		/// </summary>
		/// <value>Type of the question id.</value>
		public int type { get; set; }
        
		/// <summary>
		/// Gets or sets the notes.
		/// </summary>
		/// <value>The notes.</value>
        public string notes { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the question was answered correctly.
		/// </summary>
		/// <value>The isCorrectlyAnswered.</value>
		public Boolean? isCorrectlyAnswered { get; set; }

        /// <summary>
        /// Feedback text shown after an answer.
        /// </summary>
        public string feedbackText {get; set;}

        /// <summary>
        /// Colour used to display the feedback.
        /// </summary>
        public string feedbackColor { get; set; }
        
		/// <summary>
		/// Gets or sets the available attempts.
		/// </summary>
		/// <value>The available attempts.</value>
        public int? availableAttempts { get; set; }

        /// <summary>
        /// Decides whether solutionText is shown.
        /// </summary>
        public bool showSolution { get; set; }

        /// <summary>
        /// Text of the solution for this question.
        /// </summary>
        public string solutionText { get; set; }

        /// <summary>
        /// Keywords attached to the question.
        /// </summary>
        public string keyWords { get; set; }

        /// <summary>
        /// Typed as object so one list can hold both choice and value question parts.
        /// </summary>
        public List<object> questionparts { get; set; }

        /// <summary>
        /// Set when the learner has marked the question.
        /// </summary>
        public bool marked { get; set; }
        #endregion Properties 

        /// <summary>
        /// Attachments of the question. Each link says whether it opens in place.
        /// </summary>
        public List<InPlaceLinkContext> attachmentLinks { get; set; }
    }

    /// <summary>
    /// A link that can be shown inline instead of being opened as a separate page.
    /// </summary>
    [ComVisible(false)]
    public class InPlaceLinkContext : LinkContext
    {
        #region Properties (1)

        /// <summary>
        /// Gets or sets the value indicating whether the link should be treated as inline.
        /// </summary>
        /// <value>The value indicating whether the link should be treated as inline.</value>
        public bool inplace { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// A choice question part together with its answer options.
    /// </summary>
    [ComVisible(false)]
    public class ChoiceQuestionPartContext
    {
        #region Properties (2)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The question part's id.</value>
        public Guid id { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text of the question part.</value>
        public string text { get; set; }

        /// <summary>
        /// Gets or sets the answerparts.
        /// </summary>
        /// <value>The answerparts.</value>
        public List<ChoiceAnswerPartContext> answerparts { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// One choice option, holding both the learner's selection and the correct value for the
    /// correction view.
    /// </summary>
    [ComVisible(false)]
    public class ChoiceAnswerPartContext
    {
        #region Properties (5)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The answer part's id.</value>
        public Guid id { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text of the answer part.</value>
        public string text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether selected.
        /// </summary>
        /// <value>Indicator whether the answer part is selected or not selected.</value>
        public bool selected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether correct.
        /// </summary>
        /// <value>Indicator whether the answer part is correct or not correct.</value>
        public bool correct { get; set; }

		/// <summary>
		/// Gets or sets the correctionViewTooltip.
		/// </summary>
		/// <value>The correctionViewTooltip.</value>
		public string correctionViewTooltip { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// A value question part together with its input fields.
    /// </summary>
    [ComVisible(false)]
    public class ValueQuestionPartContext
    {
        #region Properties (2)

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The question part's id.</value>
        public Guid id { get; set; }

        /// <summary>
        /// Gets or sets the answerparts.
        /// </summary>
        /// <value>The answerparts.</value>
        public List<ValueAnswerPartContext> answerparts { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// One input field of a value question. The bounds are kept as strings and are read according
    /// to subtype.
    /// </summary>
    [ComVisible(false)]
    public class ValueAnswerPartContext
    {
        #region Properties (7)

        /// <summary>
        /// Gets or sets the subtype.
        /// </summary>
        /// <value>The subtype of the answer part.</value>
        public int subtype { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text of the answer part.</value>
        public string text { get; set; }
        
        /// <summary>
		/// Gets or sets the lower bound.
		/// </summary>
		/// <value>The lower bound of the answer part.</value>
		public string lowerbound { get; set; }

		/// <summary>
		/// Gets or sets the upper bound.
		/// </summary>
		/// <value>The upper bound of the answer part.</value>
		public string upperbound { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether without year.
		/// </summary>
		/// <value>Indicator whether the answer part is without year or not without year.</value>
		public bool withoutyear { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether int only.
		/// </summary>
		/// <value>Indicator whether the answer part is int only or not int only.</value>
		public bool intonly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether correct.
        /// </summary>
        /// <value>Indicator whether the answer part is correct or not correct.</value>
        public bool correct { get; set; }

		/// <summary>
		/// Gets or sets the correctionViewTooltip.
		/// </summary>
		/// <value>The correctionViewTooltip.</value>
		public string correctionViewTooltip { get; set; }

        #endregion Properties 
    }

	/// <summary>
	/// Umfasst alle Daten, die benötigt werden um eine Notiz zu einer Frage zu speichern.
	/// </summary>
    [ComVisible(false)]
	public class QuestionNoteContext
	{
		#region Properties (3)

		/// <summary>
		/// Gets or sets the testsession_id.
		/// </summary>
		/// <value>The testsession_id.</value>
		public Guid testsession_id { get; set; }

		/// <summary>
		/// Gets or sets the question_id.
		/// </summary>
		/// <value>The question_id.</value>
		public Guid question_id { get; set; }

		/// <summary>
		/// Gets or sets the note.
		/// </summary>
		/// <value>The note.</value>
		public string note { get; set; }

		#endregion Properties 
	}

	/// <summary>
	/// One part of an answer sent from the player.
	/// </summary>
	[ComVisible(false)]
	public class PartAnswerContext
	{
		#region Properties (2)

		/// <summary>
		/// The part id is carried as a string, not as a Guid.
		/// </summary>
		public string partid { get; set; }

		/// <summary>
		/// The answers of the part packed into a single string.
		/// </summary>
		public string answers { get; set; }

		#endregion Properties 
	}

	/// <summary>
	/// Umfasst alle Daten, die benötigt werden um eine Frage zu beantworten.
	/// </summary>
    [ComVisible(false)]
	public class QuestionAnswerContext
	{
		#region Properties (3)

		/// <summary>
		/// Gets or sets the testsession_id.
		/// </summary>
		/// <value>The testsession_id.</value>
		public Guid testsession_id { get; set; }

		/// <summary>
		/// Gets or sets the question_id.
		/// </summary>
		/// <value>The question_id.</value>
		public Guid question_id { get; set; }

		/// <summary>
		/// One entry for each answered question part.
		/// </summary>
		public List<PartAnswerContext> partanswers { get; set; }

		#endregion Properties 
	}
}
