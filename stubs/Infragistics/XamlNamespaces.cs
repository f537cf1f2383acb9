// Stand-in for Infragistics' WPF schedule and data-presenter controls, which can't be had here.
// Maps the XAML namespaces that MainWindow.xaml uses to the stand-in's CLR namespaces.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Schedules")]
[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
