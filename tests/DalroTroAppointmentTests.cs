/*
 * Checks that DalroTroAppointment works as a data item for the appointment mapping. Each of the
 * eight mapped names is set and read back through reflection while PropertyChanged is recorded,
 * and a setter with no subscriber still stores its value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Xunit;

namespace DaldaTia.Tests
{
    public class DalroTroAppointmentTests
    {
        /// <summary>
        /// The connector reads an appointment through the eight property names that ViewModel maps,
        /// so each must be a property that gives its value back and raises PropertyChanged under
        /// that name.
        /// </summary>
        [Fact]
        public void MappedPropertiesRaisePropertyChangedUnderTheirNames()
        {
            DateTime start = new DateTime(2026, 12, 14, 8, 45, 0);
            Dictionary<string, object> mapped = new Dictionary<string, object>
            {
                { "Id", "call-3" },
                { "Start", start },
                { "End", start.AddMinutes(15) },
                { "OwningResourceId", "DispatcherId" },
                { "OwningCalendarId", "Tech0IdCalendar" },
                { "Subject", "Tech 0 Service Call 3" },
                { "Description", "Boiler check" },
                { "IsTimeZoneNeutral", false }
            };
            DalroTroAppointment appointment = new DalroTroAppointment();
            List<string> raised = new List<string>();
            appointment.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            foreach (KeyValuePair<string, object> field in mapped)
            {
                // GetProperty returns null for a missing or misnamed public property, which the
                // NotNull assertion reports before SetValue is reached.
                PropertyInfo property = typeof(DalroTroAppointment).GetProperty(field.Key);
                Assert.NotNull(property);
                property.SetValue(appointment, field.Value);
                Assert.Equal(field.Value, property.GetValue(appointment));
            }

            // The comparison is by sequence, so each setter must raise exactly once, under its own
            // name, with no extra notifications.
            Assert.Equal(mapped.Keys, raised);
        }

        [Fact]
        public void SetWithoutHandlerKeepsValue()
        {
            // No handler is attached here, so the setter must cope with an empty PropertyChanged
            // event.
            DalroTroAppointment appointment = new DalroTroAppointment();

            appointment.Subject = "Tech 1 Service Call 0";

            Assert.Equal("Tech 1 Service Call 0", appointment.Subject);
        }
    }
}
