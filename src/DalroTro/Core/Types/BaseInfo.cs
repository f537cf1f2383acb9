/*
 * Base for observable objects: a DependencyObject implementing INotifyPropertyChanged, whose
 * OnPropertyChanged lets subclass setters announce a changed property by name.
 */
using System.ComponentModel;
using System.Windows;

using DalroTro.WPF4.UserControls.Controls;

namespace DalroTro.Core.Types
{
    /// <summary>
    /// Summary description for BaseInfo.
    /// </summary>
    public abstract class BaseInfo : DependencyObject, INotifyPropertyChanged
    {
        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events
        #region Protected Methods
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Protected Methods
    }
}
