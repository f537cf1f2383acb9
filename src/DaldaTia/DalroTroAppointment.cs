/*
 * Holds one schedule appointment as a set of observable properties, each backed by a private field
 * with an initial value. Setters in the Properties region store the value and then call the
 * inherited OnPropertyChanged with the property name. Because they never compare old and new
 * values, listeners see every assignment, even one that repeats the current value. The four
 * trailing properties for driving time, mileage and the promise window store their value without
 * any notification. ViewModel creates instances, fills them, and hands them to a schedule data
 * connector, which reads them through name-based property mappings.
 */
using System;

using DalroTro.Core.Types;

namespace DaldaTia
{
    /// <summary>
    /// Derives from BaseInfo for the PropertyChanged event and its raising helper; the class itself
    /// only stores values.
    /// </summary>
    public class DalroTroAppointment : BaseInfo
    {

        /// <summary>
        /// Leaves every field at its initializer value; callers assign what they need afterwards.
        /// </summary>
        public DalroTroAppointment()
        { }
        #region "Properties"


        private string _description = null;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                // The string passed here must match the property name exactly, since listeners and
                // the connector's mappings locate properties by name; a mismatched string raises a
                // change that no binding reacts to.
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Read from the clock when the instance is built, as is _start further down. Field
        /// initializers run in declaration order, so End is taken first and the two defaults need
        /// not be equal.
        /// </summary>
        DateTime _end = DateTime.Now;
        public DateTime End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
                OnPropertyChanged("End");
            }
        }

        /// <summary>
        /// Start and end zone IDs default to the same string but are separate fields, so changing
        /// one leaves the other as it was.
        /// </summary>
        string _endTimeZoneId = "Eastern Standard Time";
        public string EndTimeZoneId
        {
            get
            {
                return _endTimeZoneId;
            }
            set
            {
                _endTimeZoneId = value;
                OnPropertyChanged("EndTimeZoneId");
            }
        }

        private string _id = null;
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Flags here are nullable, so a caller can store null as well as true or false; they
        /// default to false except IsTimeZoneNeutral and IsVisible, which start true.
        /// </summary>
        private bool? _isLocked = false;
        public bool? IsLocked
        {
            get
            {
                return _isLocked;
            }
            set
            {
                _isLocked = value;
                OnPropertyChanged("IsLocked");
            }
        }

        private bool? _isOccurrenceDeleted = false;
        public bool? IsOccurrenceDeleted
        {
            get
            {
                return _isOccurrenceDeleted;
            }
            set
            {
                _isOccurrenceDeleted = value;
                OnPropertyChanged("IsOccurrenceDeleted");
            }
        }

        /// <summary>
        /// ViewModel maps this property for the connector and also sets it to true on each
        /// appointment it creates, matching this default.
        /// </summary>
        private bool? _isTimeZoneNeutral = true;
        public bool? IsTimeZoneNeutral
        {
            get
            {
                return _isTimeZoneNeutral;
            }
            set
            {
                _isTimeZoneNeutral = value;
                OnPropertyChanged("IsTimeZoneNeutral");
            }
        }

        private bool? _isVisible = true;
        public bool? IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }
        private bool? _isHoliday = false;
        public bool? IsHoliday
        {
            get
            {
                return _isHoliday;
            }
            set
            {
                _isHoliday = value;
                OnPropertyChanged("IsHoliday");
            }
        }
        private bool? _isEndOfMarkingPeriod = false;
        public bool? IsEndOfMarkingPeriod
        {
            get
            {
                return _isEndOfMarkingPeriod;
            }
            set
            {
                _isEndOfMarkingPeriod = value;
                OnPropertyChanged("IsEndOfMarkingPeriod");
            }
        }

        private string _location = null;
        public string Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
                OnPropertyChanged("Location");
            }
        }

        /// <summary>
        /// Nullable dates here start as null and stay null until assigned; nothing in this class
        /// derives them from Start or End.
        /// </summary>
        private DateTime? _maxOccurrenceDateTime = null;
        public DateTime? MaxOccurrenceDateTime
        {
            get
            {
                return _maxOccurrenceDateTime;
            }
            set
            {
                _maxOccurrenceDateTime = value;
                OnPropertyChanged("MaxOccurrenceDateTime");
            }
        }

        private DateTime? _originalOccurrenceEnd = null;
        public DateTime? OriginalOccurrenceEnd
        {
            get
            {
                return _originalOccurrenceEnd;
            }
            set
            {
                _originalOccurrenceEnd = value;
                OnPropertyChanged("OriginalOccurrenceEnd");
            }
        }

        private DateTime? _originalOccurrenceStart = null;
        public DateTime? OriginalOccurrenceStart
        {
            get
            {
                return _originalOccurrenceStart;
            }
            set
            {
                _originalOccurrenceStart = value;
                OnPropertyChanged("OriginalOccurrenceStart");
            }
        }
        /// <summary>
        /// Holds the Id string of a ResourceCalendar; ViewModel sets values such as
        /// "Tech0IdCalendar" so each appointment belongs to one tech's calendar.
        /// </summary>
        private string _owningCalendarId = null;
        public string OwningCalendarId
        {
            get
            {
                return _owningCalendarId;
            }
            set
            {
                _owningCalendarId = value;
                OnPropertyChanged("OwningCalendarId");
            }
        }

        /// <summary>
        /// Holds a Resource Id; ViewModel sets it to the dispatcher's Id, the same owner it gives
        /// every tech calendar.
        /// </summary>
        private string _owningResourceId = null;
        public string OwningResourceId
        {
            get
            {
                return _owningResourceId;
            }
            set
            {
                _owningResourceId = value;
                OnPropertyChanged("OwningResourceId");
            }
        }

        /// <summary>
        /// Recurrence and Reminder start as empty strings rather than null, unlike the other string
        /// fields.
        /// </summary>
        private string _recurrence = "";
        public string Recurrence
        {
            get
            {
                return _recurrence;
            }
            set
            {
                _recurrence = value;
                OnPropertyChanged("Recurrence");
            }
        }

        private int? _recurrenceVersion = null;
        public int? RecurrenceVersion
        {
            get
            {
                return _recurrenceVersion;
            }
            set
            {
                _recurrenceVersion = value;
                OnPropertyChanged("RecurrenceVersion");
            }
        }

        private string _reminder = "";
        public string Reminder
        {
            get
            {
                return _reminder;
            }
            set
            {
                _reminder = value;
                OnPropertyChanged("Reminder");
            }
        }

        private bool? _reminderEnabled = false;
        public bool? ReminderEnabled
        {
            get
            {
                return _reminderEnabled;
            }
            set
            {
                _reminderEnabled = value;
                OnPropertyChanged("ReminderEnabled");
            }
        }

        /// <summary>
        /// Nullable, with no interval until one is assigned; ReminderEnabled keeps its own default
        /// of false regardless of this value.
        /// </summary>
        private TimeSpan? _reminderInterval = null;
        public TimeSpan? ReminderInterval
        {
            get
            {
                return _reminderInterval;
            }
            set
            {
                _reminderInterval = value;
                OnPropertyChanged("ReminderInterval");
            }
        }

        private string _rootActivityId = null;
        public string RootActivityId
        {
            get
            {
                return _rootActivityId;
            }
            set
            {
                _rootActivityId = value;
                OnPropertyChanged("RootActivityId");
            }
        }

        /// <summary>
        /// Like End, Start defaults to the construction time; ViewModel overwrites both so each
        /// generated appointment lasts 15 minutes.
        /// </summary>
        DateTime _start = DateTime.Now;
        public DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
                OnPropertyChanged("Start");
            }
        }

        string _startTimeZoneId = "Eastern Standard Time";
        public string StartTimeZoneId
        {
            get
            {
                return _startTimeZoneId;
            }
            set
            {
                _startTimeZoneId = value;
                OnPropertyChanged("StartTimeZoneId");
            }
        }


        private string _subject = null;
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
                OnPropertyChanged("Subject");
            }
        }

        private string _unmappedProperties = null;
        public string UnmappedProperties
        {
            get
            {
                return _unmappedProperties;
            }
            set
            {
                _unmappedProperties = value;
                OnPropertyChanged("UnmappedProperties");
            }
        }

        private long? _variantProperties = null;
        public long? VariantProperties
        {
            get
            {
                return _variantProperties;
            }
            set
            {
                _variantProperties = value;
                OnPropertyChanged("VariantProperties");
            }
        }
        #endregion

        /// <summary>
        /// From here on the setters only store the value and raise no PropertyChanged, so anything
        /// bound to these four is not refreshed when they change. None of them is among the fields
        /// ViewModel maps for the connector.
        /// </summary>
        private TimeSpan _DrivingTime = TimeSpan.Zero;
        public TimeSpan DrivingTime
        {
            get { return _DrivingTime; }
            set { _DrivingTime = value; }
        }

        private int _Mileage = 0;
        public int Mileage
        {
            get { return _Mileage; }
            set { _Mileage = value; }
        }

        /// <summary>
        /// new DateTime() yields DateTime.MinValue, which both promise bounds keep until a caller
        /// sets them.
        /// </summary>
        private DateTime _PromiseTimeStart = new DateTime();
        public DateTime PromiseTimeStart
        {
            get { return _PromiseTimeStart; }
            set { _PromiseTimeStart = value; }
        }
        private DateTime _PromiseTimeEnd = new DateTime();
        public DateTime PromiseTimeEnd
        {
            get { return _PromiseTimeEnd; }
            set { _PromiseTimeEnd = value; }
        }


    }


}
