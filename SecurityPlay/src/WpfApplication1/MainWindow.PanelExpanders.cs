/*
 * Hosts an ActiveX configuration control in the main grid, adds three text columns to the channel
 * grid, and handles expand, collapse and mouse events for the window's side panels. The handlers
 * share window state: the ChannelFlags array indexed by TAB_* constants, the isConnected flag, and
 * lastSelectedItemUid, whose part at index 1 is parsed as a device or channel number. Several
 * handlers force SearchExpander, DetailsExpander and FilterExpander shut together, and the
 * collapse handlers reopen one of them while disconnected.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Forms.Integration;
using AxConfigOcxLib;
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Threading;
using System.Windows.Markup;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        private void SetupControls()
        {
            // The WinForms-based ActiveX control cannot sit in a WPF panel directly, so it is
            // wrapped in a WindowsFormsHost, which is then added to mainGrid.
            mConfigOcx = new AxConfigOcx();
            System.Windows.Forms.Integration.WindowsFormsHost pWindowsFormsHost = new System.Windows.Forms.Integration.WindowsFormsHost();

            pWindowsFormsHost.Child = mConfigOcx;

            int pIndex = mainGrid.Children.Add(pWindowsFormsHost);

            DataGridTextColumn pta1 = new DataGridTextColumn();
            DataGridTextColumn pta2 = new DataGridTextColumn();
            DataGridTextColumn pta3 = new DataGridTextColumn();


            channelGrid.Columns.Add(pta1);
            channelGrid.Columns.Add(pta2);
            channelGrid.Columns.Add(pta3);

            // Each column needs the style from the window resources; the cast throws if the
            // resource exists but is not a Style.
            pta1.ElementStyle = ((Style)(this.Resources["DataGridCenterTextStyle"]));
            pta2.ElementStyle = ((Style)(this.Resources["DataGridCenterTextStyle"]));
            pta3.ElementStyle = ((Style)(this.Resources["DataGridCenterTextStyle"]));

            channelGrid.Columns[5].Width = 180;
            channelGrid.Columns[6].Width = new DataGridLength(270, DataGridLengthUnitType.Pixel);
            channelGrid.Columns[7].Width = 35;

            // Binding paths are resolved by name against each row item, so rows need properties
            // with these names for the cells to show values.
            pta1.Binding = new Binding("eventname");
            pta2.Binding = new Binding("starttime");
            pta3.Binding = new Binding("endtime");

            pta1.Header = HeaderText;
            pta2.Header = FooterText;
            pta3.Header = SubtitleText;
        }

        private void CloseTab(object source, RoutedEventArgs args)
        {
            // Runs before the source check, so the viewer is reinitialized even when the event did
            // not come from a TabItem.
            InitializeViewer();
            var tabItem = args.Source as TabItem;

            if (tabItem != null)
            {
                var tabControl = tabItem.Parent as TabControl;

                if (tabControl != null)
                {
                    // The tab is removed first, then the close and add cores run with null
                    // arguments, so they see the tab control without the closed tab.
                    tabControl.Items.Remove(tabItem);

                    DVR_CloseOnSelectedItem_Core(null, null);

                    DVR_AddOnSelectedItem_Core(null, null);
                }
            }
        }

        private void Main_Expanded(object sender, RoutedEventArgs e)
        {
            // Expanded is a routed event that also bubbles up from nested expanders; comparing
            // sender with Source limits the handler to this expander's own events.
            if (sender == e.Source)
            {
                if (ChannelFlags[TAB_CONFIGOCX] == TABSTAT_VISIBLE)
                {
                    iconImage.Source = imgLeft_MouseLeaveSource;
                    arrowImage.Source = imgDown_MouseLeaveSource;
                    mainExpander.Opacity = 1;
                }

                ChannelFlags[TAB_MAIN] = TABSTAT_EXPANDED;
            }
        }

        private void Main_Collapsed(object sender, RoutedEventArgs e)
        {
            if (sender == e.Source)
            {
                if (ChannelFlags[TAB_CONFIGOCX] == 0)
                {
                    iconImage.Source = imgUp_MouseLeaveSource;
                    arrowImage.Source = imgRight_MouseLeaveSource;
                    mainExpander.Opacity = 0;
                }

                // The flag recorded here decides which arrow image set the mouse handlers below
                // choose.
                ChannelFlags[TAB_MAIN] = TABSTAT_COLLAPESED;
            }
        }

        private void imgArrow_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A zero flag selects the down-arrow image and any other value the right-arrow image;
            // the MouseDown and MouseMove handlers use the same test with their own image
            // variants.
            if (ChannelFlags[TAB_MAIN] == 0)
            {
                arrowImage.Source = imgDown_MouseLeaveSource;
            }
            else
            {

                arrowImage.Source = imgRight_MouseLeaveSource;
            }
        }

        private void imgArrow_MouseDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ChannelFlags[TAB_MAIN] == 0)
            {
                arrowImage.Source = imgDown_MouseDownSource;
            }
            else
            {

                arrowImage.Source = imgRight_MouseDownSource;
            }
        }

        private void imgArrow_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ChannelFlags[TAB_MAIN] == 0)
            {
                arrowImage.Source = imgDown_MouseOverSource;
            }
            else
            {

                arrowImage.Source = imgRight_MouseOverSource;
            }
        }

        private void DVR_List_Expanded(object sender, RoutedEventArgs e)
        {
            // Checking these expanders for null keeps the handler from failing if it runs before
            // they are assigned.
            if (DetailsExpander != null)
            {
                if (FilterExpander != null)
                {
                    SearchExpander.IsExpanded = false;
                    DetailsExpander.IsExpanded = false;
                    FilterExpander.IsExpanded = false;
                }
            }
        }

        private void DVR_List_Collapsed(object sender, RoutedEventArgs e)
        {
            // While disconnected, collapsing this panel reopens the search panel.
            if (isConnected == false)
            {
                SearchExpander.IsExpanded = true;
            }
        }

        private void Switch_Window_Expanded(object sender, RoutedEventArgs e)
        {
            SearchExpander.IsExpanded = false;
            DetailsExpander.IsExpanded = false;
            FilterExpander.IsExpanded = false;
        }

        private void PTZ_Control_Expanded(object sender, RoutedEventArgs e)
        {
            if (isConnected == false) return;

            // For any tab other than the system tab, the channel selected in lastSelectedItemUid
            // becomes DeviceChannel and both grids are emptied. int.Parse throws if that part is
            // not numeric.
            if (GetSelectedTabIndex() != CG_COMTYPE_SYSTEM)
            {
                SearchExpander.IsExpanded = false;
                FilterExpander.IsExpanded = false;

                DeviceChannel = int.Parse(SelectPart(lastSelectedItemUid, 1));

                ArchiveGrid.Items.Clear();
                channelGrid.Items.Clear();
            }

            // Resets any cursor change, such as the wait cursor.
            if (this.Cursor != null)
            {
                this.Cursor = null;
            }
        }

        private void PTZ_Control_Collapsed(object sender, RoutedEventArgs e)
        {
            if (isConnected == false)
            {
                DetailsExpander.IsExpanded = true;
            }
        }

        private void System_item_Expanded(object sender, RoutedEventArgs e)
        {
            if (isConnected == false) return;

            // A visible DVR management tab is closed before anything else runs, even if the
            // selection check below then returns early.
            if (ChannelFlags[TAB_DVRMGMT] == TABSTAT_VISIBLE)
            {
                DVR_CloseOnSelectedItem_Core(null, null);
            }

            if (!CheckArchiveSelection())
            {
                return;
            }

            int pos = int.Parse(SelectPart(lastSelectedItemUid, 1));

            // Positions below CONFIG_TAB_DEV_NAME are ignored, and no wait cursor is shown for
            // them.
            if (pos < CONFIG_TAB_DEV_NAME)
            {
                return;
            }

            // From here on, each exit path resets the cursor to null.
            this.Cursor = Cursors.Wait;

            // When deviceStat is zero for the selected device, all three panels close and no
            // archive details are loaded.
            if (deviceStat[int.Parse(SelectPart(lastSelectedItemUid, 1))] == 0)
            {
                SearchExpander.IsExpanded = false;
                DetailsExpander.IsExpanded = false;
                FilterExpander.IsExpanded = false;

                this.Cursor = null;
                return;
            }

            // LoadArchiveDetails runs at this point, and its return value picks the branch. When
            // it is not CG_COMTYPE_SYSTEM, the same reset as in PTZ_Control_Expanded follows.
            if (LoadArchiveDetails() != CG_COMTYPE_SYSTEM)
            {
                SearchExpander.IsExpanded = false;
                DetailsExpander.IsExpanded = false;
                FilterExpander.IsExpanded = false;

                DeviceChannel = int.Parse(SelectPart(lastSelectedItemUid, 1));

                ArchiveGrid.Items.Clear();
                channelGrid.Items.Clear();
            }

            if (this.Cursor != null)
            {
                this.Cursor = null;
            }
        }

        private void System_item_Collapsed(object sender, RoutedEventArgs e)
        {
            // While disconnected, collapsing this panel reopens the filter panel.
            if (isConnected == false)
            {
                FilterExpander.IsExpanded = true;
            }
        }

        private void Software_Info_Expanded(object sender, RoutedEventArgs e)
        {
            SearchExpander.IsExpanded = false;
            DetailsExpander.IsExpanded = false;
            FilterExpander.IsExpanded = false;
        }
    }
}
