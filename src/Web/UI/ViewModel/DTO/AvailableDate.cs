/*
 * Combines an optional module date and an optional item date into one effective date.
 * AvailableFrom takes the later of the two and AvailableTo the earlier, and a side left null is
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class AvailableDate
    {
        public DateTime? Module { get; set; }
        public DateTime? Item { get; set; }

        private Func<IEnumerable<long>, long> _function;

        protected AvailableDate(Func<IEnumerable<long>, long> function)
        {
            _function = function;
        }

        public DateTime? Value
        {
            get
            {
                // Only non-null dates enter the list as ticks. With one date set, the result is
                // that date, and with neither set it is null.
                List<long> values = new List<long>();
                
                if (Module != null)
                    values.Add(Module.Value.Ticks);
                if (Item != null)
                    values.Add(Item.Value.Ticks);

                // The count check keeps _function from running on an empty list, where the Max and
                // Min used below would throw.
                if (values.Count > 0)
                {
                    // The rebuilt DateTime has Kind Unspecified, whatever Kind the inputs had.
                    return new DateTime(_function(values));
                }
                return null;
            }
        }

        public class AvailableFrom : AvailableDate
        {
            /// <summary>
            /// Example: Module at day 10 and Item at day 20 give day 20 here and day 10 in
            /// AvailableTo.
            /// </summary>
            public AvailableFrom() : base(f => f.Max())
            {
            }
        }

        public class AvailableTo : AvailableDate
        {
            public AvailableTo() : base(f => f.Min())
            {
            }
        }
    }
}
