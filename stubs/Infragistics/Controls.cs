// Stand-in for Infragistics' WPF schedule and data-presenter controls, which can't be had here.
// The controls are plain WPF controls that hold what they are given and draw nothing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Controls;

namespace Infragistics.Controls.Schedules
{
    public enum CalendarViewMode
    {
        Day,
        WorkWeek,
        Week,
        Month
    }

    public class CurrentViewModeChangingEventArgs : CancelEventArgs
    {
    }

    public class XamOutlookCalendarView : Control
    {
        private CalendarViewMode _currentViewMode = CalendarViewMode.Day;

        /// <summary>
        /// Raised before the view mode changes; a handler that sets Cancel keeps the current mode.
        /// </summary>
        public event EventHandler<CurrentViewModeChangingEventArgs> CurrentViewModeChanging;

        public XamScheduleDataManager DataManager { get; set; }

        public CalendarViewMode CurrentViewMode
        {
            get
            {
                return _currentViewMode;
            }
            set
            {
                if (value == _currentViewMode)
                {
                    return;
                }

                CurrentViewModeChangingEventArgs args = new CurrentViewModeChangingEventArgs();
                CurrentViewModeChanging?.Invoke(this, args);
                if (!args.Cancel)
                {
                    _currentViewMode = value;
                }
            }
        }
    }

    public class XamDateNavigator : Control
    {
        public XamScheduleDataManager DataManager { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : Control
    {
        public IEnumerable DataSource { get; set; }
    }
}
