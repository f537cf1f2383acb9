/*
 * Builds the in-memory schedule that MainWindow displays. Three observable lists of resources,
 * calendars and appointments feed a ListScheduleDataConnector, which a XamScheduleDataManager uses
 * as its data source. The constructor first wires the lists, mappings, working hours and one
 * calendar group. It then fills the lists with one dispatcher resource, six tech calendars and
 * eleven appointments per calendar. MainWindow's load handler then hands the manager to its
 * calendar view and date navigator and binds its tech grid to the group's calendars, so all of
 * this must be in place once the constructor returns.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DalroTro.Core.Types;

using Infragistics;
using Infragistics.Controls.Schedules;


namespace DaldaTia
{
    public class ViewModel : BaseInfo
    {

        ListScheduleDataConnector MyListScheduleDataConnector;
        public XamScheduleDataManager MyXamScheduleDataManager;

        /// <summary>
        /// The connector is given these same collection instances, so items added later in the
        /// constructor end up in its sources.
        /// </summary>
        ObservableCollection<Resource> AllResources;
        ObservableCollection<ResourceCalendar> AllCalendars;
        ObservableCollection<DalroTroAppointment> AllAppointments;

        /// <summary>
        /// Registered with the manager while still empty; its Calendars are filled only at the end
        /// of the constructor.
        /// </summary>
        public CalendarGroup DefaultCalendarGroup;

        public ViewModel()
        {
            AllResources = new ObservableCollection<Resource>();
            AllCalendars = new ObservableCollection<ResourceCalendar>();
            AllAppointments = new ObservableCollection<DalroTroAppointment>();

            DefaultCalendarGroup = new CalendarGroup();

            MyListScheduleDataConnector = new ListScheduleDataConnector();
            MyListScheduleDataConnector.ResourceItemsSource = AllResources;
            MyListScheduleDataConnector.ResourceCalendarItemsSource = AllCalendars;
            MyListScheduleDataConnector.AppointmentItemsSource = AllAppointments;
            // The connector reads appointment fields only through these mappings. Each string must
            // match a DalroTroAppointment property name exactly, and only these eight fields are
            // mapped.
            MyListScheduleDataConnector.AppointmentPropertyMappings = new AppointmentPropertyMappingCollection();
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.Id, "Id");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.Start, "Start");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.End, "End");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.OwningResourceId, "OwningResourceId");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.OwningCalendarId, "OwningCalendarId");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.Subject, "Subject");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.Description, "Description");
            MyListScheduleDataConnector.AppointmentPropertyMappings.Add(AppointmentProperty.IsTimeZoneNeutral, "IsTimeZoneNeutral");
            MyXamScheduleDataManager = new XamScheduleDataManager();
            MyXamScheduleDataManager.DataConnector = MyListScheduleDataConnector;

            MyXamScheduleDataManager.Settings = new ScheduleSettings();
            // Working hours form a single range from 7:00 to 17:00, parsed from these strings.
            MyXamScheduleDataManager.Settings.WorkingHours = new WorkingHoursCollection(new TimeRange(TimeSpan.Parse("7:00:00"), TimeSpan.Parse("17:00:00")));
            MyXamScheduleDataManager.CalendarGroups.Add(DefaultCalendarGroup);


            // This one resource owns every tech calendar and appointment and is also the manager's
            // current user.
            Resource sDispatcher = new Resource();
            sDispatcher.Id = "DispatcherId";
            sDispatcher.Name = "My";   // just let user use "My" as his Name which Outlook uses.
            AllResources.Add(sDispatcher);
            this.MyXamScheduleDataManager.CurrentUser = sDispatcher;


            // Six calendars, Tech 0 to Tech 5, with ids such as "Tech3IdCalendar", all sharing one
            // base colour.
            for (int iTech = 0; iTech < 6; iTech++)
            {

                ResourceCalendar myResourceCalendar = new ResourceCalendar();
                myResourceCalendar.Id = "Tech" + iTech + "IdCalendar";
                myResourceCalendar.Name = "Tech " + iTech;
                myResourceCalendar.IsVisible = true;
                myResourceCalendar.OwningResourceId = sDispatcher.Id;
                myResourceCalendar.BaseColor = (Color)ColorConverter.ConvertFromString("#a6c0e0");

                for (int i = 0; i < 11; i++)
                {
                    DalroTroAppointment myDalroTroAppointment;
                    myDalroTroAppointment = new DalroTroAppointment();
                    myDalroTroAppointment.Id = Guid.NewGuid().ToString();
                    myDalroTroAppointment.Subject = myResourceCalendar.Name + " Service Call " + i;
                    myDalroTroAppointment.OwningCalendarId = myResourceCalendar.Id;
                    myDalroTroAppointment.OwningResourceId = sDispatcher.Id;
                    myDalroTroAppointment.IsTimeZoneNeutral = true;
                    // Today's date plus the time of day of 8:00 shifted by i*15 minutes. For
                    // example, i = 0 gives 8:00-8:15 and i = 10 gives 10:30-10:45, so the eleven
                    // appointments fill 8:00 to 10:45 back to back.
                    myDalroTroAppointment.Start = DateTime.Now.Date + DateTime.Parse("8:00:00").AddMinutes(i * 15).TimeOfDay;
                    myDalroTroAppointment.End = myDalroTroAppointment.Start.AddMinutes(15);
                    AllAppointments.Add(myDalroTroAppointment);
                }

                // The calendar is added after its appointments, which already carry its Id in
                // AllAppointments.
                AllCalendars.Add(myResourceCalendar);
            }

            // DO NOT :     Hard code adding ResourceCalendars.
            // INSTEAD :    Get enumerator, and use one that is not the PrimaryCalendar.

            foreach (ResourceCalendar rc in sDispatcher.Calendars)
            {
                // Reads the dispatcher's Calendars rather than AllCalendars and skips its
                // PrimaryCalendar, so the group, and MainWindow's tech grid bound to it, list the
                // remaining calendars.
                if (rc != sDispatcher.PrimaryCalendar)
                   DefaultCalendarGroup.Calendars.Add(rc);
            }


        }


    }
}
