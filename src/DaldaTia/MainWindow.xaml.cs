using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SqlClient ;

using DalroTro.Core.Types;

using Infragistics.Controls.Schedules;
using Infragistics.Windows.DataPresenter;

using DaldaTia;
using DaldaTia.Properties;

namespace DaldaTia
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
        /// <summary>
        /// The window keeps this view model for its lifetime; it is created in Window_Loaded, not
        /// in the constructor, so it is null until the window has loaded.
        /// </summary>
        ViewModel MyViewModel;

        // ------------------------------------------------------------------------

        public MainWindow()
        {
            InitializeComponent();
        }

        // ------------------------------------------------------------------------

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // NOTE :   Setting DataContext will cause this Window to inherit via Binding
            //          to *anything* in the ViewModel whose name matches the same thing located on
            //          any element within this Window that uses Binding and does not explicitly override it.

            MyViewModel = new ViewModel();
            this.DataContext = MyViewModel;

            // The calendar view and the date navigator get the same data manager, so they show the
            // same calendars, appointments and working hours.
            MyXamOutlookCalendarView.DataManager = MyViewModel.MyXamScheduleDataManager;
            MyXamDateNavigator.DataManager = MyViewModel.MyXamScheduleDataManager;


            // The grid lists the group's calendars, which the ViewModel constructor has already
            // filled, so the grid has rows on first display.
            this.TechsDataGrid.DataSource = MyViewModel.DefaultCalendarGroup.Calendars;
        }


        // ------------------------------------------------------------------------

        private void MyXamOutlookCalendarView_CurrentViewModeChanging(object sender, CurrentViewModeChangingEventArgs e)
        {
            // Cancelling every mode change keeps the calendar view in its starting mode.
            e.Cancel = true;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }


    }
}
