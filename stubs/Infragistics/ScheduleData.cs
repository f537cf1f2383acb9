// Stand-in for Infragistics' WPF schedule and data-presenter controls, which can't be had here.
// Holds the schedule's data as it is given; the connector keeps each resource's calendars in step
// with its item sources.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Media;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// A person or thing that owns calendars.
    /// </summary>
    public class Resource
    {
        private readonly ObservableCollection<ResourceCalendar> _calendars = new ObservableCollection<ResourceCalendar>();

        public Resource()
        {
            Calendars = new ReadOnlyObservableCollection<ResourceCalendar>(_calendars);
        }

        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The resource's own calendar, with the resource's Id and Name; made when a connector first
        /// lists the resource.
        /// </summary>
        public ResourceCalendar PrimaryCalendar { get; private set; }

        /// <summary>
        /// The primary calendar first, then every calendar of the connector whose OwningResourceId
        /// is this resource's Id.
        /// </summary>
        public ReadOnlyObservableCollection<ResourceCalendar> Calendars { get; }

        internal void SetCalendars(IEnumerable<ResourceCalendar> allCalendars)
        {
            if (PrimaryCalendar == null)
            {
                PrimaryCalendar = new ResourceCalendar { Id = Id, Name = Name, OwningResourceId = Id, IsVisible = true };
            }

            _calendars.Clear();
            _calendars.Add(PrimaryCalendar);
            foreach (ResourceCalendar calendar in allCalendars)
            {
                if (calendar.OwningResourceId == Id)
                {
                    _calendars.Add(calendar);
                }
            }
        }
    }

    public class ResourceCalendar
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool IsVisible { get; set; }

        public string OwningResourceId { get; set; }

        public Color BaseColor { get; set; }
    }

    public class CalendarGroup
    {
        public ObservableCollection<ResourceCalendar> Calendars { get; } = new ObservableCollection<ResourceCalendar>();
    }

    /// <summary>
    /// The appointment fields that a data item's properties can be mapped to.
    /// </summary>
    public enum AppointmentProperty
    {
        Id,
        Start,
        End,
        OwningResourceId,
        OwningCalendarId,
        Subject,
        Description,
        IsTimeZoneNeutral
    }

    /// <summary>
    /// Maps each appointment field to the name of the data item's property that holds it.
    /// </summary>
    public class AppointmentPropertyMappingCollection : Dictionary<AppointmentProperty, string>
    {
    }

    /// <summary>
    /// Reads resources, calendars and appointments from plain lists. While a resource is in
    /// ResourceItemsSource, its Calendars follow ResourceCalendarItemsSource, as items are added to
    /// or removed from either list.
    /// </summary>
    public class ListScheduleDataConnector
    {
        private IEnumerable _resourceItemsSource;
        private IEnumerable _resourceCalendarItemsSource;

        public IEnumerable ResourceItemsSource
        {
            get
            {
                return _resourceItemsSource;
            }
            set
            {
                Follow(_resourceItemsSource, value);
                _resourceItemsSource = value;
                SyncCalendars();
            }
        }

        public IEnumerable ResourceCalendarItemsSource
        {
            get
            {
                return _resourceCalendarItemsSource;
            }
            set
            {
                Follow(_resourceCalendarItemsSource, value);
                _resourceCalendarItemsSource = value;
                SyncCalendars();
            }
        }

        public IEnumerable AppointmentItemsSource { get; set; }

        public AppointmentPropertyMappingCollection AppointmentPropertyMappings { get; set; }

        private void Follow(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldNotifier)
            {
                oldNotifier.CollectionChanged -= Source_CollectionChanged;
            }
            if (newSource is INotifyCollectionChanged newNotifier)
            {
                newNotifier.CollectionChanged += Source_CollectionChanged;
            }
        }

        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncCalendars();
        }

        private void SyncCalendars()
        {
            if (_resourceItemsSource == null)
            {
                return;
            }

            IEnumerable<ResourceCalendar> calendars = _resourceCalendarItemsSource == null
                ? Enumerable.Empty<ResourceCalendar>()
                : _resourceCalendarItemsSource.OfType<ResourceCalendar>();
            foreach (Resource resource in _resourceItemsSource.OfType<Resource>())
            {
                resource.SetCalendars(calendars);
            }
        }
    }

    public class WorkingHoursCollection : ObservableCollection<TimeRange>
    {
        public WorkingHoursCollection(params TimeRange[] ranges)
            : base(ranges)
        {
        }
    }

    public class ScheduleSettings
    {
        public WorkingHoursCollection WorkingHours { get; set; }
    }

    /// <summary>
    /// What the schedule controls share: the data, its settings, the calendar groups shown and the
    /// current user.
    /// </summary>
    public class XamScheduleDataManager
    {
        public ListScheduleDataConnector DataConnector { get; set; }

        public ScheduleSettings Settings { get; set; }

        public ObservableCollection<CalendarGroup> CalendarGroups { get; } = new ObservableCollection<CalendarGroup>();

        public Resource CurrentUser { get; set; }
    }
}
