/*
 * Declares a string dependency property GroupTitle, defaulting to "Group Title", which the static
 * accessors read and write on any UIElement.
 */
using System.Windows;

namespace DalroTro.WPF4.UserControls.Controls
{
    public class GroupBox : DependencyObject
    {
        public static readonly DependencyProperty GroupTitleProperty =
            DependencyProperty.Register("GroupTitle", typeof(string), typeof(GroupBox), new PropertyMetadata("Group Title"));
        public static void SetGroupTitle(UIElement element, string value)
        {
            element.SetValue(GroupTitleProperty, value);
        }
        public static string GetGroupTitle(UIElement element)
        {
            // The cast assumes a string value.
            return (string)element.GetValue(GroupTitleProperty);
        }

    }
}
