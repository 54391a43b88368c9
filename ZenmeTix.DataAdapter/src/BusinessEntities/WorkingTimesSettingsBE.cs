/*
 * Holds a weekly working-time pattern: for each of the seven days, an integer active flag and
 * three from/to time pairs. Every property is a field-backed getter and setter, and the field
 * initialisers supply the defaults: each day active (1) and each of the 21 pairs running 08:00 to
 * 18:00. Only the time of day varies between defaults; the date part is always 1 January 1900. No
 * setter validates, so out-of-order pairs or flag values other than 0 and 1 are stored as given.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class WorkingTimesSettingsBE
    {
        #region Properties

        /// <summary>
        /// Active flags are ints defaulting to 1, so a fresh object marks all seven days, Saturday
        /// and Sunday included, as active.
        /// </summary>
        private int _mondayActive = 1;
        /// <summary>
        /// Any int is accepted and never clamped to 0 or 1, so a reader testing == 1 and one
        /// testing != 0 disagree on a stored 2.
        /// </summary>
        public int MondayActive
        {
            get
            {
                return _mondayActive;
            }
            set
            {
                _mondayActive = value;
            }
        }

        /// <summary>
        /// Tuesday through Sunday repeat Monday's pattern: a private field initialised to 1 behind
        /// a pass-through property.
        /// </summary>
        private int _tuesdayActive = 1;
        public int TuesdayActive
        {
            get
            {
                return _tuesdayActive;
            }
            set
            {
                _tuesdayActive = value;
            }
        }

        private int _wednesdayActive = 1;
        public int WednesdayActive
        {
            get
            {
                return _wednesdayActive;
            }
            set
            {
                _wednesdayActive = value;
            }
        }

        private int _thursdayActive = 1;
        public int ThursdayActive
        {
            get
            {
                return _thursdayActive;
            }
            set
            {
                _thursdayActive = value;
            }
        }

        /// <summary>
        /// Each flag is independent of the time fields: setting FridayActive to 0 leaves Friday's
        /// six times untouched.
        /// </summary>
        private int _fridayActive = 1;
        public int FridayActive
        {
            get
            {
                return _fridayActive;
            }
            set
            {
                _fridayActive = value;
            }
        }

        private int _saturdayActive = 1;
        public int SaturdayActive
        {
            get
            {
                return _saturdayActive;
            }
            set
            {
                _saturdayActive = value;
            }
        }

        /// <summary>
        /// Sunday also starts at 1; a caller who wants a five-day week must set SaturdayActive and
        /// SundayActive to 0 explicitly.
        /// </summary>
        private int _sundayActive = 1;
        public int SundayActive
        {
            get
            {
                return _sundayActive;
            }
            set
            {
                _sundayActive = value;
            }
        }

        /// <summary>
        /// Time slots start here: each day has From1..3 and To1..3, and slot N is the pair
        /// FromN/ToN. Because the defaults are dated 1 January 1900, comparing against an
        /// appointment's DateTime should use TimeOfDay; comparing whole values puts every default
        /// before any real date.
        /// </summary>
        private DateTime _mondayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime MondayFrom1
        {
            get
            {
                return _mondayFrom1;
            }
            set
            {
                _mondayFrom1 = value;
            }
        }

        /// <summary>
        /// From2 and From3 default to the same 08:00 as From1, so a fresh object has three
        /// identical, fully overlapping slots rather than three separate periods.
        /// </summary>
        private DateTime _mondayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime MondayFrom2
        {
            get
            {
                return _mondayFrom2;
            }
            set
            {
                _mondayFrom2 = value;
            }
        }

        private DateTime _mondayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime MondayFrom3
        {
            get
            {
                return _mondayFrom3;
            }
            set
            {
                _mondayFrom3 = value;
            }
        }
        /// <summary>
        /// To values default to 18:00. Example: MondayTo1 - MondayFrom1 gives a TimeSpan of 10
        /// hours, and their TimeOfDay values are 18:00 and 08:00.
        /// </summary>
        private DateTime _mondayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime MondayTo1
        {
            get
            {
                return _mondayTo1;
            }
            set
            {
                _mondayTo1 = value;
            }
        }

        /// <summary>
        /// Nothing ties To2 to From2: a setter call can make a To earlier than its From, and the
        /// resulting negative span is stored without complaint.
        /// </summary>
        private DateTime _mondayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime MondayTo2
        {
            get
            {
                return _mondayTo2;
            }
            set
            {
                _mondayTo2 = value;
            }
        }

        /// <summary>
        /// All three From values of a day are declared before its three To values, so pairing is by
        /// number, not by position in the file.
        /// </summary>
        private DateTime _mondayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime MondayTo3
        {
            get
            {
                return _mondayTo3;
            }
            set
            {
                _mondayTo3 = value;
            }
        }
        /// <summary>
        /// Tuesday's six time fields copy Monday's layout and defaults: From1..3 at 08:00, To1..3
        /// at 18:00, all dated 1 January 1900.
        /// </summary>
        private DateTime _tuesdayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime TuesdayFrom1
        {
            get
            {
                return _tuesdayFrom1;
            }
            set
            {
                _tuesdayFrom1 = value;
            }
        }

        private DateTime _tuesdayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime TuesdayFrom2
        {
            get
            {
                return _tuesdayFrom2;
            }
            set
            {
                _tuesdayFrom2 = value;
            }
        }

        private DateTime _tuesdayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime TuesdayFrom3
        {
            get
            {
                return _tuesdayFrom3;
            }
            set
            {
                _tuesdayFrom3 = value;
            }
        }
        /// <summary>
        /// Setting TuesdayTo1 to new DateTime(1900, 1, 1, 12, 0, 0) shortens slot 1 to 4 hours,
        /// while slots 2 and 3 keep 08:00 to 18:00.
        /// </summary>
        private DateTime _tuesdayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime TuesdayTo1
        {
            get
            {
                return _tuesdayTo1;
            }
            set
            {
                _tuesdayTo1 = value;
            }
        }

        private DateTime _tuesdayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime TuesdayTo2
        {
            get
            {
                return _tuesdayTo2;
            }
            set
            {
                _tuesdayTo2 = value;
            }
        }

        private DateTime _tuesdayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime TuesdayTo3
        {
            get
            {
                return _tuesdayTo3;
            }
            set
            {
                _tuesdayTo3 = value;
            }
        }
        /// <summary>
        /// Wednesday follows the same layout; each day's fields are separate, so changing a Monday
        /// value never alters Wednesday.
        /// </summary>
        private DateTime _wednesdayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime WednesdayFrom1
        {
            get
            {
                return _wednesdayFrom1;
            }
            set
            {
                _wednesdayFrom1 = value;
            }
        }

        private DateTime _wednesdayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime WednesdayFrom2
        {
            get
            {
                return _wednesdayFrom2;
            }
            set
            {
                _wednesdayFrom2 = value;
            }
        }

        private DateTime _wednesdayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime WednesdayFrom3
        {
            get
            {
                return _wednesdayFrom3;
            }
            set
            {
                _wednesdayFrom3 = value;
            }
        }
        /// <summary>
        /// DateTime is a value type, so assigning WednesdayTo1 stores a copy; later changes to the
        /// caller's variable do not reach this object.
        /// </summary>
        private DateTime _wednesdayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime WednesdayTo1
        {
            get
            {
                return _wednesdayTo1;
            }
            set
            {
                _wednesdayTo1 = value;
            }
        }

        private DateTime _wednesdayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime WednesdayTo2
        {
            get
            {
                return _wednesdayTo2;
            }
            set
            {
                _wednesdayTo2 = value;
            }
        }

        private DateTime _wednesdayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime WednesdayTo3
        {
            get
            {
                return _wednesdayTo3;
            }
            set
            {
                _wednesdayTo3 = value;
            }
        }
        /// <summary>
        /// Thursday repeats the pattern with the same 08:00 and 18:00 defaults.
        /// </summary>
        private DateTime _thursdayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime ThursdayFrom1
        {
            get
            {
                return _thursdayFrom1;
            }
            set
            {
                _thursdayFrom1 = value;
            }
        }

        private DateTime _thursdayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime ThursdayFrom2
        {
            get
            {
                return _thursdayFrom2;
            }
            set
            {
                _thursdayFrom2 = value;
            }
        }

        private DateTime _thursdayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime ThursdayFrom3
        {
            get
            {
                return _thursdayFrom3;
            }
            set
            {
                _thursdayFrom3 = value;
            }
        }
        /// <summary>
        /// A To of midnight on the same 1900 date sorts before its From; the class does not roll it
        /// over to the next day.
        /// </summary>
        private DateTime _thursdayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime ThursdayTo1
        {
            get
            {
                return _thursdayTo1;
            }
            set
            {
                _thursdayTo1 = value;
            }
        }

        private DateTime _thursdayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime ThursdayTo2
        {
            get
            {
                return _thursdayTo2;
            }
            set
            {
                _thursdayTo2 = value;
            }
        }

        private DateTime _thursdayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime ThursdayTo3
        {
            get
            {
                return _thursdayTo3;
            }
            set
            {
                _thursdayTo3 = value;
            }
        }
        /// <summary>
        /// Friday's slots default the same as the other weekdays; no day has shorter defaults.
        /// </summary>
        private DateTime _fridayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime FridayFrom1
        {
            get
            {
                return _fridayFrom1;
            }
            set
            {
                _fridayFrom1 = value;
            }
        }

        private DateTime _fridayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime FridayFrom2
        {
            get
            {
                return _fridayFrom2;
            }
            set
            {
                _fridayFrom2 = value;
            }
        }

        private DateTime _fridayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime FridayFrom3
        {
            get
            {
                return _fridayFrom3;
            }
            set
            {
                _fridayFrom3 = value;
            }
        }
        /// <summary>
        /// If a caller assigns a real date, the date part is stored as well, and a span between a
        /// To and a From with different dates includes the whole days between them.
        /// </summary>
        private DateTime _fridayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime FridayTo1
        {
            get
            {
                return _fridayTo1;
            }
            set
            {
                _fridayTo1 = value;
            }
        }

        private DateTime _fridayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime FridayTo2
        {
            get
            {
                return _fridayTo2;
            }
            set
            {
                _fridayTo2 = value;
            }
        }

        private DateTime _fridayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime FridayTo3
        {
            get
            {
                return _fridayTo3;
            }
            set
            {
                _fridayTo3 = value;
            }
        }
        /// <summary>
        /// Saturday, active by default, gets the same 08:00 to 18:00 slots as a weekday.
        /// </summary>
        private DateTime _saturdayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SaturdayFrom1
        {
            get
            {
                return _saturdayFrom1;
            }
            set
            {
                _saturdayFrom1 = value;
            }
        }

        private DateTime _saturdayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SaturdayFrom2
        {
            get
            {
                return _saturdayFrom2;
            }
            set
            {
                _saturdayFrom2 = value;
            }
        }

        private DateTime _saturdayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SaturdayFrom3
        {
            get
            {
                return _saturdayFrom3;
            }
            set
            {
                _saturdayFrom3 = value;
            }
        }
        private DateTime _saturdayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SaturdayTo1
        {
            get
            {
                return _saturdayTo1;
            }
            set
            {
                _saturdayTo1 = value;
            }
        }

        private DateTime _saturdayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SaturdayTo2
        {
            get
            {
                return _saturdayTo2;
            }
            set
            {
                _saturdayTo2 = value;
            }
        }

        /// <summary>
        /// With all defaults, summing Saturday's three slots gives 30 hours even though they cover
        /// the same 10 hours.
        /// </summary>
        private DateTime _saturdayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SaturdayTo3
        {
            get
            {
                return _saturdayTo3;
            }
            set
            {
                _saturdayTo3 = value;
            }
        }

        /// <summary>
        /// Sunday's slots are the last group and follow the same defaults.
        /// </summary>
        private DateTime _sundayFrom1 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SundayFrom1
        {
            get
            {
                return _sundayFrom1;
            }
            set
            {
                _sundayFrom1 = value;
            }
        }

        private DateTime _sundayFrom2 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SundayFrom2
        {
            get
            {
                return _sundayFrom2;
            }
            set
            {
                _sundayFrom2 = value;
            }
        }

        private DateTime _sundayFrom3 = new DateTime(1900, 1, 1, 8, 0, 0);
        public DateTime SundayFrom3
        {
            get
            {
                return _sundayFrom3;
            }
            set
            {
                _sundayFrom3 = value;
            }
        }
        /// <summary>
        /// Counting only slot 1 on all seven active days, the defaults yield 7 × 10 = 70 hours.
        /// </summary>
        private DateTime _sundayTo1 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SundayTo1
        {
            get
            {
                return _sundayTo1;
            }
            set
            {
                _sundayTo1 = value;
            }
        }

        private DateTime _sundayTo2 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SundayTo2
        {
            get
            {
                return _sundayTo2;
            }
            set
            {
                _sundayTo2 = value;
            }
        }

        /// <summary>
        /// SundayTo3 is the last time value; the set is fixed at seven days by three slots, so a
        /// loop over days and slots runs 7 × 3 = 21 pairs.
        /// </summary>
        private DateTime _sundayTo3 = new DateTime(1900, 1, 1, 18, 0, 0);
        public DateTime SundayTo3
        {
            get
            {
                return _sundayTo3;
            }
            set
            {
                _sundayTo3 = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Adds nothing beyond the field initialisers, which run before it; the result is every day
        /// active with 08:00 to 18:00 in every slot.
        /// </summary>
        public WorkingTimesSettingsBE() { }

        #endregion
    }
}
