/*
 * Defines the tutors tab and its visibility test: CheckVisibility shows the tab only when the item
 * has tutors and the static Visible delegate returns true. The nested Properties holds one tutor's
 * title, names, email, online state and user id. It builds FullName from the title and names on
 * every read.
 */
using System;

using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TutorItemInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel TutorItemInfo;
        /// </summary>
        public TutorItemInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Navigation.LinkTutors.Title";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemTutors.ascx";
            this.Parameters.Add("mode", "tutors");
        }


        public static bool CheckVisibility(bool hasTutors)
        {
            // The && short-circuits, so when hasTutors is false the delegate is never read and an
            // unassigned Visible does not throw.
            return hasTutors && Visible.Invoke();
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for TutorItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }

        public class Properties
        {
            public Properties()
            {
                this.Title = new StringPropertyValue();
                this.FirstName = new StringPropertyValue();
                this.LastName = new StringPropertyValue();
                this.Email = new StringPropertyValue();
                this.IsOnline = new BoolPropertyValue();
                // IsOnline starts with the offline resource key as its label, and nothing in this
                // class changes it.
                this.IsOnline.Label = new PropertyValue<bool?, bool>.Resources("LearnerDesktop.Communication.Users.Offline");
                this.UserId = new IntPropertyValue();
            }

            public StringPropertyValue Title { get; set; }

            public StringPropertyValue FirstName { get; set; }

            public StringPropertyValue LastName { get; set; }

            public StringPropertyValue FullName
            {
                get
                {
                    // The parts are joined with single spaces and no trimming, so an empty title
                    // with names A and B gives " A B".
                    var value = this.Title.Value + " " + this.FirstName.Value + " " + this.LastName.Value;

                    // Each read builds a new StringPropertyValue, so changes to the returned
                    // object never reach Title, FirstName or LastName.
                    var prop = new StringPropertyValue();
                    prop.SetValue(value);

                    return prop;
                }
            }

            public StringPropertyValue Email { get; set; }

            public BoolPropertyValue IsOnline { get; set; }

            public IntPropertyValue UserId { get; set; }
        }
    }
}
