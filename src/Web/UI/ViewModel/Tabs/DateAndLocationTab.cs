/*
 * Describes the date-and-location tab for a single item by caption key and control path. Its
 * nested Properties holds the date and location as string values, plus tables of related hotels,
 * trainers, locations, rooms, overnight dates and contact persons.
 */
using System.Data;
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DateAndLocationTab : ItemInfoTab
    {
        public DateAndLocationTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.ToolTip.DateAndlocationSingular";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\DateAndLocationTab.ascx";
        }

        public class Properties
        {
            public Properties()
            {
                Date = new StringPropertyValue();
                Location = new StringPropertyValue();
            }
            public StringPropertyValue Location { get; set; }
            public StringPropertyValue Date { get; set; }

            /// <summary>
            /// The constructor does not create these tables, so each one stays null until a caller
            /// assigns it.
            /// </summary>
            public DataTable Hotels { get; set; }
            public DataTable Trainers { get; set; }
            public DataTable Locations { get; set; }
            public DataTable TrainingRooms { get; set; }
            public DataTable OvernightDates { get; set; }
            public DataTable ContactPersons { get; set; }
        }
    }
}
