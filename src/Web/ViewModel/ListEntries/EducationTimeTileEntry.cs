using System;
using System.Linq;
using Newtonsoft.Json;
using WELRODOR.Utils;
using Veldabex.Core.Enums;
using Veldabex.Web.UI.ViewModel.DTO;

namespace Veldabex.Web.ViewModel.ListEntries
{
    /// <summary>
    /// Class is used to show tile for the EducationTime.cshtml
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationTimeTileEntry : BaseTileEntry<Guid>
    {

        /// <summary>
        /// Each constant is a resource key passed to the resource lookup function, not display
        /// text; renaming a key here breaks the lookup.
        /// </summary>
        private const string EDUCATIONTIME = "LearnerDesktop.Stats.History.EducationTimeFormat";
        private const string EDUCATIONTIMETOOLTIP = "LearnerDesktop.Stats.History.Caption.EducationTime.ToolTip";
        private const string TRAININGS = "LearnerDesktop.TrainingTitleInfo.TrainingEvents";
        private const string EDUCATIONTIMEFUTURETOOLTIP = "LearnerDesktop.Generic.AvailableCreditPointsNext";
        private const string TRAININGTITLEEDUCATIONTIME = "LearnerDesktop.TrainingTitleInfo.EducationTimeFormat";
        private const string EDUCATIONTIMENOWTOOLTIP = "LearnerDesktop.Generic.AvailableCreditPointsSince";
 

        #region "Data Members"

       
        /// <summary>
        /// store the EducationTime data 
        /// </summary>
        private readonly int _educationTime;

        /// <summary>
        /// store the ReQualificationDate
        /// </summary>
        private readonly DateTime? _reQualificationDate;

        /// <summary>
        /// store the NumOfTrainings data
        /// </summary>
        private readonly int? _numOfTrainings;

       
        /// <summary>
        /// Private variable used to to hold the  _resourceString reference to function, getting the string from Resource file using the name passed to it
        /// </summary>
        private readonly Func<string, string> _resourceString;


        #endregion  "Data Members"


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resourceString">Func</param>
        /// <param name="id">Guid</param>
        /// <param name="itemType">ItemType</param>
        /// <param name="iconUrl">string</param>
        /// <param name="title">string</param>
        /// <param name="description">string</param>
        /// <param name="linkUrl">string</param>
        /// <param name="educationTime">int</param>
        /// <param name="reQualificationDate">DateTime</param>
        /// <param name="numOfTrainings">int</param>
        public EducationTimeTileEntry(Func<string, string> resourceString, Guid id, ItemType itemType, string iconUrl, string title, string description, string linkUrl, int educationTime, DateTime? reQualificationDate, int? numOfTrainings)
            : base(id, itemType, iconUrl, title, description, linkUrl)
        {
            // The lookup function is stored and called on every property read, so the text follows
            // whatever culture that function resolves at render time.
            this._resourceString = resourceString;
            this._educationTime = educationTime;
            this._reQualificationDate = reQualificationDate;
            this._numOfTrainings = numOfTrainings;

            // Title and Description are read from the base after the base constructor has run, so
            // they hold the values passed to it.
            _imageToolTipInformation.Add(Title);
            _imageToolTipInformation.Add(Description);
        }


        #region "Properties"
        /// <summary>
        /// Form the textview for the EducationTime, according to the ItemType
        /// </summary>
        public string EducationTime        {
            get
            {
                // Training titles use their own format key; every other item type shares the
                // general education time format.
                if (Type == ItemType.TrainingTitle)  {
                    // The formatted duration string is the single format argument, so the resource
                    // text is expected to hold one placeholder.
                    return string.Format(_resourceString(TRAININGTITLEEDUCATIONTIME), CommonHelper.GetDurationString(_educationTime, true));
                }
                else {
                    return string.Format(_resourceString(EDUCATIONTIME), CommonHelper.GetDurationString(_educationTime, true));
                }
            }
        }

        /// <summary>
        /// Form the textview for the EducationTimeToolTip, according to the ItemType
        /// </summary>
        public string EducationTimeToolTip
        {
            get
            {
                // The stored total is split into hours and minutes for the general tooltip.
                EducationTimeInfo.EducationTimeStructure educationTime = EducationTimeInfo.EducationTimeStructure.ConvertEducationTime(_educationTime);

                string tooltip;
                if (Type == ItemType.TrainingTitle)
                {
                    // The key is shared with EducationTime, so it gets the same duration string.
                    tooltip = string.Format(_resourceString(TRAININGTITLEEDUCATIONTIME), CommonHelper.GetDurationString(_educationTime, true));
                }
                else
                {
                    tooltip = string.Format(_resourceString(EDUCATIONTIMETOOLTIP), educationTime.Hours, educationTime.Minutes);
                }

                return tooltip;
            }
        }

        /// <summary>
        /// Re-Qualification date
        /// </summary>
        public string ReQualificationDate
        {
            get
            {
                // A missing date yields an empty string rather than null, so views can bind it
                // without a null check.
                if (!_reQualificationDate.HasValue)
                {
                    return string.Empty;
                }

                // The date pattern itself is a resource entry, so the output follows the resource
                // culture, not the thread culture.
                return _reQualificationDate.Value.ToString(_resourceString("ShortDateFormatString"));
            }
        }

        /// <summary>
        /// Display tooltip on Re-Qualification date 
        /// </summary>
        public string ReQualificationDateToolTip
        {
            get
            {
                if (_reQualificationDate.HasValue)
                {
                    // Both sides are cut down to the calendar day, so a date equal to today counts
                    // as not in the future and takes the "since" text.
                    if (new DateTime(_reQualificationDate.Value.Year, _reQualificationDate.Value.Month, _reQualificationDate.Value.Day) > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                    {
                        // Brackets are removed from the finished text, including any that the
                        // resource text or the formatted date contains.
                        return string.Format(_resourceString(EDUCATIONTIMEFUTURETOOLTIP), ReQualificationDate).Replace("(", "").Replace(")", "");
                    }
                    else
                    {
                        return string.Format(_resourceString(EDUCATIONTIMENOWTOOLTIP), ReQualificationDate).Replace("(", "").Replace(")", "");
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Number of Trainings element will be dispalyed
        /// </summary>
        public string Trainings
        {
            get
            {
                // The count and the resource label are joined with a single space. For example, 3
                // gives "3 " followed by the label; no value gives an empty string.
                return _numOfTrainings.HasValue ? _numOfTrainings.Value.ToString() + " " + _resourceString(TRAININGS) : string.Empty;
            }
        }

        /// <summary>
        /// Display tooltip for TrainingEvent count
        /// </summary>
        public string TrainingsToolTip
        {
            get
            {
                // The tooltip is always the same text as the visible trainings label.
                return Trainings;
            }

        }

        /// <summary>
        /// Check wheather the itemtype is of Trainingtitle or not 
        /// </summary>
        public bool IsTrainingTitle
        {
            get
            {
                return Type == ItemType.TrainingTitle;
            }
        }

        /// <summary>
        /// Check wheather the ReQaulification date is exist or not 
        /// </summary>
        public bool HasReQualification
        {
            get
            {
                // Training titles never show a requalification date, even when one was supplied.
                return _reQualificationDate.HasValue && !IsTrainingTitle;
            }
        }

        #endregion

    }
}
