using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	/// <summary>
	/// Permission codes with explicit values. The code for each permission is its number, so never
	/// reuse or renumber a value. The values run from 0 to 309 without gaps, so the next new code
	/// is 310.
	/// </summary>
	[ComVisible(false)]
	public enum Function
	{
		// Section 1: TargetGroup Assignment
		// Restricted Areas: TargetGroup Management, TargetGroupAssignments
		//ACCESSLEVEL:ADMINISTRATION-USERSANDTARGETGROUPS
		FcnIsPlatformAdmin = 0,
		/// <summary>
		/// Section 1 covers users and target groups, codes 0 to 20. The ACCESSLEVEL comment lines
		/// label each code's area; keep the form "//ACCESSLEVEL:" on new entries.
		/// </summary>
		FcnCreateUser = 1,
		FcnEditUser = 2,
		FcnExportUser = 3,
		FcnDeleteUser = 4,
		FcnSetUserPassword = 5,
		FcnDuplicateUser = 6,
		FcnAssignRoles2Users = 7,
		FcnManageSelfRegistrationLinks = 8,
		FcnManageGlobalSelfRegistration = 9,
		FcnManageSelfRegistrations = 10,
		FcnManageTutors = 11,
		FcnManageBosses = 12,
		FcnViewBosses = 13,
		FcnListTarGrp = 14,
		FcnNewTarGrp = 15,
		FcnRenameTarGrp = 16,
		FcnAssignUsers2TarGrp = 17,
		FcnDelTarGrp = 18,
		FcnManageTGAssignmentRules = 19,
		FcnIsAuthorizedForAllTargetGroupOrgUnits = 20,

		// Section 2: Topics, Tests, Modules and Seminars
		// Restricted Areas: Education History, Contents (EDU OFFERS), Curriculum, Appointment Calendar
		/// topics
		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnListThemes = 21,
		/// <summary>
		/// Codes 21 to 27 cover topics.
		/// </summary>
		FcnImportTheme = 22,
		FcnDelTheme = 23,
		FcnRenameTheme = 24,
		FcnRemoveTheme = 25,
		FcnCreateMonolithicalManifest = 26,
		FcnAssignThemes2Seminars = 27,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// tests
		FcnNewTest = 28,
		/// <summary>
		/// Codes 28 to 32 cover tests.
		/// </summary>
		FcnEditTest = 29,
		FcnPrintTest = 30,
		FcnCopyTest = 31,
		FcnDeleteTest = 32,

		// test groups
		FcnManageGroupTest = 33,
		FcnManageTopicGroups = 34,
		FcnManageCategories = 35,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// assign tests to modules
		FcnAssignTests2Seminars = 36,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		//FCNCLASS:Veldabex.Core.Functions.FunctionAttribute
		FcnSetModuleItemAssignmentMode = 37,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// modules
		FcnEditBSeminar = 38,
		/// <summary>
		/// Codes 38 to 44 cover modules (seminars).
		/// </summary>
		FcnDelBSeminar = 39,
		FcnBSearchUser = 40,
		FcnListSeminar = 41,
		FcnNewSeminar = 42,
		FcnRenameSeminar = 43,
		FcnDelSeminar = 44,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// EduOffer management
		FcnListEduOffer = 45,
		/// <summary>
		/// Codes 45 to 50 cover catalog entries (EduOffers).
		/// </summary>
		FcnNewEduOffer = 46,
		FcnRenameEduOffer = 47,
		FcnDelEduOffer = 48,
		FcnAssignSeminars2EduOffers = 49,
		FcnAssignEduOffers2TarGrp = 50,


		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// question pool
		FcnNewQuestion = 51,
		FcnEditQuestion = 52,
		FcnImportQuestion = 53,
		FcnPrintQuestion = 54,
		FcnSearchQuestion = 55,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// Media Library
		FcnImportLibrary = 56,
		FcnChangeLibrary = 57,
		FcnDelLibrary = 58,
		FcnLibraryRemove = 59,
		FcnManageValueList = 60,
		FcnFileUpload = 61,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// certificates
		FcnCreateCertificate = 62,
		FcnEditCertificate = 63,
		FcnDeleteCertificate = 64,
		FcnCertificateSetGlobal = 65,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// forums management
		FcnNewForum = 66,
		FcnEditForum = 67,
		FcnDelForum = 68,
		FcnDelForumItem = 69,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		// Forum "Pinwand" administration (MessageBoard)
		FcnManagePinwandItem = 70,

		// Section 3: Netucate Administration
		// Restricted Area: Actual Learning Status (STND-3025:Desktop Absorption: Hide

		/// administrate42
		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnAdministrateNetucate = 71,

		// syncronizing with Netucate
		//ACCESSLEVEL:ADMINISTRATION-DISPLAY-SETTINGS
		FcnSyncNetucateUsers = 72,

		// Section 4: Usage
		// Restricted Areas: Keep Learning Status, Evaluation, Learning Status
		/// Platform Calls
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnPlatformCalls = 73,

		/// Platform Users
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnPlatformUsers = 74,

		/// Users never called the platform
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnUsersNeverLoggedOn = 75,

		/// Modules usage
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnSeminarUsage = 76,

		/// Topic usage
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnThemeUsage = 77,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnThemeUsageOverview = 78,

		/// question statistics
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnQuestionStatistics = 79,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnResetThemeData = 80,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnResetThemeDataPerUser = 81,

		// view theme-progress per targetgroup
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnLernstandAnzeigenZielgruppe = 82,

		/// view theme-progress per student
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnLernstandAnzeigenNutzer = 83,

		/// view theme-progress per theme
		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnLernstandAnzeigenThema = 84,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTestStatTargetGroups = 85,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTestStatTargetGroupsDetails = 86,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTestStatUsers = 87,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTestStatistics = 88,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnUsersData = 89,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnStatArchive = 90,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnPollStatTargetGroups = 91,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnPollStatUsers = 92,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTargetGroupsWithoutEduOffer = 93,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTargetGroupsWithoutUsers = 94,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTargetGroupsList = 95,

		//ACCESSLEVEL:REPORTS-STATISCTICS
		FcnTargetGroupsUsers = 96,

		// Section 5: Search-File-Position (visibility: Administration-Administrate-Authorizations, positions created to control access of customized links)
		// Restricted Area: Graphics, Stylesheets

		/// view graphs
		//ACCESSLEVEL:ADMINISTRATION-DISPLAY-SETTINGS
		FcnGrafiken = 97,

		//ACCESSLEVEL:ADMINISTRATION-DISPLAY-SETTINGS
		FcnStylesheets = 98,

		// Section 6: User Administration
		// Restricted Areas: Mandator Data, Rooms
		//ACCESSLEVEL:ADMINISTRATION-ORGANISATION
		FcnAssignRooms = 99,

		//ACCESSLEVEL:ADMINISTRATION-ADMINISTRATORS
		FcnManageFunction = 100,

		// Section 7: Mandator Maintenance
		// Restricted Areas: E-Mail Templates, Welcome Messages, Texts, Job Queue, Administrators,Mandator Data, Edit Passwords, Test Export, Test Import, Logfiles
		/// email templates
		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnAdministrateMailTemplates = 101,

		/// welcome texts
		//ACCESSLEVEL:PLATFORM
		FcnEditWelcomeTexts = 102,

		/// editing SolvoText
		//ACCESSLEVEL:PLATFORM
		FcnEditText = 103,

		//ACCESSLEVEL:PLATFORM
		FcnEditMandators = 104,

		//ACCESSLEVEL:PLATFORM
		FcnLogInAsAdmin = 105,

		//ACCESSLEVEL:PLATFORM
		FcnSwitchMandator = 106,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnAdministrateJobs = 107,

		//ACCESSLEVEL: ADMINISTRATION-ADMINISTRATORS
		FcnEditAdministrators = 108,

		//ACCESSLEVEL: PLATFORM
		FcnService = 109,

		//ACCESSLEVEL: PLATFORM
		FcnTestExport = 110,

		//ACCESSLEVEL: PLATFORM
		FcnTestImport = 111,

		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnReportExecute = 112,

		// edit reportsets
		//ACCESSLEVEL: PLATFORM
		FcnReportsManageParametersets = 113,

		//ACCESSLEVEL: PLATFORM
		FcnBlockUnblockQuestion = 114,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnTestStatUserDetails = 115,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnManageQuestionPoolPermissions = 116,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnTotalLearningStatus = 117,

		//ACCESSLEVEL: REPORTS-RENEWALS
		FcnReCertificationOverview = 118,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnQuotaLearningStatus = 119,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnUserActivityPerProgramTest = 120,

		// knowledge exchange
		// targetgroup: root
		// statistics: none
		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnNewDataExchangeArea = 121,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnEditDataExchangeArea = 122,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnDelDataExchangeArea = 123,

		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnDataExchangeAreaToTargetgroup = 124,

		// chapter
		// education catalog management
		// new statistics
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatUsersTrainings = 125,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatUsersTrainingsArchive = 126,

		// send email to many recipents
		//ACCESSLEVEL: PLATFORM
		FcnEnableSendEMailToList = 127,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnThemeUserCount = 128,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnEditAppointments = 129,

		//The user has access to all question pools, including also those he cannot edit.
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnHasAccessToAllQuestionPools = 130,

		//is any certification period functionality visible or can we tell all users about certification?
		FcnViewEvaluationCurriculum = 131,

		// User has permission to add/change/remove modules for curriculums
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		//ACCESSLEVEL: ADMINISTRATION-TARGET-GROUPS
		FcnDesignModules = 132,

		// User has permission to change the module display order for curriculums
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnReOrderModules = 133,

		// User has permission to change the catalog entry display order of a curriculum
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnReOrderEduOffers = 134,

		// Permission to assign links to target groups and maintain correction
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnManageLinks = 135,

		//Permission to perform correction, assign qualification steps to users in a course user management toolbox,
		//evaluate online certificates. see Ticket #48830 and #48880
		//ACCESSLEVEL: IDDB
		FcnAdministrateDocuments = 136,

		//delete released online certificate
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnRemoveDocuments = 137,

		//display NetObjects on user info page
		FcnDisplayInfo = 138,

		//access to user action log
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnAccessActionLog = 139,

		// view theme-progress per student details
		//ACCESSLEVEL: PLATFORM
		FcnLernstandAnzeigenNutzerDetail = 140,

		// delete data exchange items
		//ACCESSLEVEL:ADMINISTRATION-CONTENT
		FcnDelDataExchangeItem = 141,

		// show online users
		//ACCESSLEVEL:PLATFORM
		FcnViewOnlineUsers = 142,

		// change own catalog name
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnChangeCatalogName = 143,

		// user rights for assigning ILIAS to people can now be restricted
		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatStatusOverrideTG = 144,

		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatStatusOverrideUser = 145,

		// internal trainers management
		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnManageInternalTrainers = 146,

		// external trainers edit
		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnEditExternalTrainers = 147,

		// external trainers delete
		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnDeleteExternalTrainers = 148,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatTrainingsUsers = 149,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatTrainingStatistics = 150,

		//ACCESSLEVEL: PLATFORM
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnRemoveTrainingFromServer = 151,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnAssignTrainingsToModule = 152,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingTitleList = 153,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnPushTrainingTitleCreate = 154,
		/// <summary>
		/// There is no ACCESSLEVEL line directly above this entry. The one above
		/// FcnPushTrainingTitleCreate belongs to that entry.
		/// </summary>
		FcnPullTrainingTitleCreate = 155,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingTitleEdit = 156,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingTitleDel = 157,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnCreateTraining = 158,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnEditTraining = 159,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingList = 160,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingDelete = 161,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingVirtualCreate = 162,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingVirtualEdit = 163,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingVirtualDelete = 164,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingEventTitlesEdit = 165,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingOvernightCreate = 166,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingOverview = 167,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingSeriesCreate = 168,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingCancel = 169,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingPublish = 170,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingRemoveLearnersView = 171,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingDuplicate = 172,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingArchive = 173,

		/// <summary>
		/// There is no ACCESSLEVEL line above this entry.
		/// </summary>
		FcnTrainingChangeStatus = 174,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingConfirmPresence = 175,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingClose = 176,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingConfirmParticipation = 177,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingSendInvitation = 178,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingSendInfo = 179,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingPrintCertificate = 180,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingPrintExpectations = 181,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingPrintExportParticipants = 182,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingRetrieveSeatsDetails = 183,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingRetrieveShippingHistory = 184,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingRetrieveStatusHistory = 185,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingReleaseSeatsMandators = 186,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingSeePreconditions = 187,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingCreateNote = 188,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingPrintExportNotes = 189,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnCallTrainingParticipantsProperty = 190,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnListTrainingReservations = 191,

		/// <summary>
		/// The codes from here down to 194 have no ACCESSLEVEL line.
		/// </summary>
		FcnOrganizerRightsIndependentOfTrainingOrganizer = 192,
		FcnEditTrainingEventDurationInMinutes = 193,

		// @@@ ISU-13016: Change status for training participants
		FcnCanModifyEducationTimeOnParticipationConfirm = 194,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbackAnalyUser = 195,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbackAnalyDateUser = 196,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbackAnalysTrDate = 197,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbackAnalyTrTitle = 198,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbAnalyTrainerTrTitle = 199,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbAnalyTrainerAll = 200,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnStatsFeedbackReset = 201,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnTrainingsCost = 202,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnTrainingsParticipantCost = 203,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnEmployeeTotalCost = 204,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnTrainingsAllParticipantsCosts = 205,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnTrainingsAllMandatorsParticipantsCosts = 206,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnCountTrainings = 207,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnCountTrainingsDays = 208,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnCountTrFixturePerCoach = 209,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnCountTrDaysPerCoach = 210,

		//ACCESSLEVEL: REPORTS-COSTS
		FcnCountCompletedTrainingsPerTGAndTrainingTitle = 211,

		//ACCESSLEVEL: EDUCARD-USER
		FcnEduCardUser = 212,
		/// <summary>
		/// There is no ACCESSLEVEL line above this entry. The EDUCARD-USER line belongs to
		/// FcnEduCardUser.
		/// </summary>
		FcnEduCardTargetGroup = 213,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnBudgetUsersListView = 214,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnBudgetUsersEdit = 215,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnBudgetOfficesListView = 216,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnBudgetOfficesEdit = 217,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnManageOrganisationRole = 218,

		//ACCESSLEVEL: REPORTS-IDDB
		FcnManageQualifications = 219,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnManageExternalItems = 220,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnManageExternalItemCategories =
		221, // if moved into a new sequence, the CertificationCategoryModels and VirtualClassRoomDatabaseEntitiesModel(as in creditpoints class) need to be deleted

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnActionExternalItems = 222,

		//ACCESSLEVEL: REPORTS-USERS
		FcnCreditPointStatisticUser = 223,

		//ACCESSLEVEL: REPORTS-IDDB
		FcnIDDbaseQualificationEvaluation = 224,

		//ACCESSLEVEL: REPORTS-IDDB
		FcnCreditPointExport = 225,

		//ACCESSLEVEL: REPORTS-IDDB
		FcnCorrectionFeatures = 226,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnQualificationExchangerInfo = 227,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnQualificationExchangerActivate = 228,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnQualificationExchangerExecute = 229,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnQualificationAssignItems = 230,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnQualificationAssignTargetGroups = 231,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		FcnQualificationEditPeriods = 232,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnInfoMandators = 233,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnHotelList = 234,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnHotelNew = 235,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnHotelEdit = 236,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnHotelDelete = 237,
		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnLocationList = 238,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnLocationNew = 239,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnLocationEdit = 240,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnLocationDelete = 241,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnManageRoomCategories = 242,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnManageLocationMediaTypes = 243,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnMediaList = 244,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnMediaNew = 245,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnMediaEdit = 246,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnMediaDelete = 247,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnResCalendarView = 248,
		/// <summary>
		/// This code and the two below it have no ACCESSLEVEL line.
		/// </summary>
		FcnResCalendarRoomBookings = 249,
		FcnResCalendarManualBookings = 250,

		FcnTrainingCalendarView = 251,

		//ACCESSLEVEL: SCHEDULING-RESOURCES
		FcnManageTrainingMainFocuses = 252,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnOrgUnitsList = 253,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnOrgUnitsNew = 254,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnOrgUnitsEdit = 255,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnOrgUnitsDelete = 256,

		/// Is this user authorized for all target groups in the current mandator resp. for all training titles (bookings)?
		/// Authorized users are the root or organisational units managers.
		FcnIsAuthorizedForAllTGs = 257,

		/// Is this user authorized for all organisational units in the current mandator?
		/// Authorized user is the root
		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnIsAuthorizedForAllOrgUnits = 258,

		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnIsAuthorizedForEvalOfOrgUnits = 259,

		/// Is this user authorized for generating user-related statistic tables
		/// from targetgroups of multiple mandators?
		//ACCESSLEVEL: ADMINISTRATION-ORGANISATION
		FcnIsAuthorizedForUserStatsExport = 260,

		// User is authorized for all learning items, all TITLES, all events resp. all bookings
		//ACCESSLEVEL: PLATFORM
		FcnIsAuthorizedForAllItems = 261,

		// User is authorized for multiple mandators (if this function allowed => 257.)
		//ACCESSLEVEL: PLATFORM
		FcnIsOrganizerForAllOrgUnits = 262,

		/// User is authorized for multiple mandators (if this function allowed => 257.)
		/// Authorized user is the root
		//ACCESSLEVEL: PLATFORM
		FcnIsOrganizerForAllMandators = 263,

		//ACCESSLEVEL: ADMINISTRATION-DISPLAY-SETTINGS
		//ACCESSLEVEL: PLATFORM
		FcnEditETProperty = 264,

		//ACCESSLEVEL: PLATFORM
		FcnIsAuthorizedForActionsOnAllOrgUnitUsers = 265,

		//ACCESSLEVEL: PLATFORM
		FcnAuthForActionsOnAllOUUsersForAvailableTrainings = 266,

		//ACCESSLEVEL: PLATFORM
		FcnIsAuthorizedForActionsOnAllMandatorUsers = 267,

		//ACCESSLEVEL: PLATFORM
		FcnIsAuthorizedForExternalActionsOnAllOrgUnitUsers = 268,

		// Qualification entity-authorization.isauthorizedforallcontent(regardlessoftargetgroup)
		//ACCESSLEVEL: PLATFORM
		FcnIsAuthorizedForAllContentRegardlessOfTG = 269,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnArchiveTraining = 270,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingReleaseSeatsOrgUnits = 271,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnImportTargetGroupAssigments = 272,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnAdministrateProtocolTypes = 273,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnModuleAvailibilityView = 274,

		/// <summary>
		/// The codes from 275 to 289, apart from 277, 278 and 284, have no ACCESSLEVEL line.
		/// </summary>
		FcnAdministrateNews = 275,

		FcnAdministrateFAQAndFAQCategories = 276,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnAdministrateTrainingAgendaSubjects = 277,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnPrintTrainingAgenda = 278,

		FcnManageMedia = 279,

		FcnAdministrateRatingCategories = 280,

		FcnEvaluateItemRatings = 281,

		FcnDeleteRatingComments = 282,

		FcnAdministrateTopicAreas = 283,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnAdministrateApprovals = 284,

		FcnAdministrateApprovalsForAllOrgUnitUsers = 285,

		FcnRetrieveApprovalHistory = 286,

		FcnItemBookingsOverview = 287,

		FcnPrintIddDocumentation = 288,

		FcnEduCatalogTextEdit = 289,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnStatusPreDeletion = 290,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnVideoList = 291,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnVideoImport = 292,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnVideoEdit = 293,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnVideoDelete = 294,

		//ACCESSLEVEL: PLATFORM
		FcnItemStatistics = 295,

		//ACCESSLEVEL: REPORTS-RENEWALS
		FcnReCertificationSetDate = 296,

		//ACCESSLEVEL: REPORTS-RENEWALS
		FcnQualificationEditNotifications = 297,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingUploadParticipants = 298,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingHybridCreate = 299,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingHybridEdit = 300,

		//ACCESSLEVEL: ADMINISTRATION-CONTENT
		FcnTrainingHybridDelete = 301,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnTrainingTitleFeedbackStats = 302,

		//ACCESSLEVEL: REPORTS-STATISCTICS
		FcnTrainingEventFeedbackStats = 303,

		/// <summary>
		/// The codes from 304 to 309 have no ACCESSLEVEL line.
		/// </summary>
		FcnIsAuthorizedForAllUsersSeminarPreRegistration = 304,

		FcnInfoMSTeamsChat = 305,
		FcnCreateMSTeamsChat = 306,
		FcnEditMSTeamsChat = 307,
		FcnDeleteMSTeamsChat = 308,
		/// <summary>
		/// This is the highest code, 309. A new permission should take 310 and be added below it.
		/// </summary>
		FcnStatsDigiCheck = 309
	}
}
