/*
 * Provides a one-way WPF value converter that tells whether a tree view item sits at a set
 * distance from the end of its parent's items. It also holds a plain holder pairing header text
 * with an Expander control, and an empty helper class. The types share no state.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Configuration.Assemblies;
using System.Media;
using System.Xaml;
using System.Net.NetworkInformation;
using MahApps.Metro.Controls;

namespace Singletons
{
    class IsLastItemConverter : System.Windows.Data.IValueConverter
    {

        public IsLastItemConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a TreeViewItem, or the cast throws.
            TreeViewItem container = (System.Windows.Controls.TreeViewItem)value;
            // If the container has no owning ItemsControl, control is null and the next line
            // throws.
            ItemsControl control = ItemsControl.ItemsControlFromItemContainer(container);
            // The container's index is compared with the item count minus an offset read from
            // IntConstants; an unknown container gives index -1.
            return ((ItemContainerGenerator)control.ItemContainerGenerator).IndexFromContainer(container) == control.Items.Count - IntConstants.GetValue(16700);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The returned exception is thrown, so converting back always fails.
            throw SingletonHolder1273.Call(ResourceLookup.GetString(21909));
        }
    }

    /// <summary>
    /// Stores a header string with its Expander, without syncing the two.
    /// </summary>
    class ExpanderItem
    {

        private string name;

        private System.Windows.Controls.Expander expander;

        public ExpanderItem()
        {
        }

        public string Header
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public System.Windows.Controls.Expander Expander
        {
            get
            {
                return expander;
            }
            set
            {
                expander = value;
            }
        }
    }

    class PlaceholderHelper
    {
        public PlaceholderHelper()
        {
        }
    }
}
