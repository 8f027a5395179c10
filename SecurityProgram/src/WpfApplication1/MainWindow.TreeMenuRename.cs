/*
 * Reacts to the tree and tab views of the main window: it decides whether focusing a tab should
 * reload its document, opens context menus on a tree right-click, and renames a device through a
 * dialog. The selected tree node is identified by an underscore-separated code in basePath, which
 * GetSelectionPart splits into indexed fields; both the right-click menu choice and the rename use
 * field 2 of that code. Whether a reload is needed comes from RegisterLookupKeys comparing the
 * requested tab with the keys stored in lookupKeys, which persist between calls. The rename runs a
 * modal dialog first, then pushes the new name through deviceInfo, and updates the tree and tab
 * headers only if that call reports "0".
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using MahApps.Metro.Controls;
using Microsoft.Win32;

using UsbLibrary;

using App.Holders;
using Point = System.Windows.Point;
using Image = System.Windows.Controls.Image;

using System.Windows.Threading;
using System.Windows.Automation.Peers;
using Application = System.Windows.Application;
using System.Windows.Automation;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        #region tool

        /// <summary>
        /// Scans the tabs for the selected one, then returns early, stops, or shows the animation
        /// and loads that tab's document, depending on newTabData and RegisterLookupKeys.
        /// </summary>
        private void newTab_GotFocus(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < mainTabControl.Items.Count; i++)
            {
                CloseableTabItem item = (CloseableTabItem)mainTabControl.Items[i];
                if (item.IsSelected)
                {
                    string tag = item.tvItem;
                    int tagid = Convert.ToInt32(item.DVid);
                    int layout = Convert.ToInt32(item.layout);
                    // A match on both tvItem (newTabData[1]) and DVid (newTabData[2]) means this
                    // tab is already the one described by newTabData, so nothing is reloaded;
                    // newTabData[0] is never compared.
                    if (newTabData != null)
                    {
                        //Name
                        if (tag.CompareTo(newTabData[1]) == 0)
                        {
                            if (tagid.ToString().CompareTo(newTabData[2]) == 0)
                            {
                                return;
                            }
                        }
                    }

                    // Only a result of 1 means a reload is needed; any other value breaks out of
                    // the loop, so no animation starts and no document loads.
                    int needReCreate = RegisterLookupKeys(vms_LiveView, tag, tagid.ToString());
                    if (needReCreate != 1)
                    {
                        break;
                    }

                    StartAnimation();

                    int layoutId = LoadDocument(tag, tagid, layout);

                    return;
                }

            }
        }

        /// <summary>
        /// Returns 1 when the caller should rebuild and 0 otherwise. Example: if lookupKeys holds
        /// {LiveView, "A", "5"}, a call with ("A", "6") stores the new keys and returns 1. A call
        /// with ("A", "5") returns 1 only while pageIndexes[0] is 0.
        /// </summary>
        private int RegisterLookupKeys(string OpenWin, string type, string id)
        {
            int layoutId = 0;
            if (lookupKeys == null)
            {
                // On the first call, keys are stored only for the two live-view window names; any
                // other window leaves an empty array and returns 0.
                if (OpenWin.CompareTo(vms_LiveView) == 0 || OpenWin.CompareTo(vms_Live_Map) == 0)
                {
                    lookupKeys = new string[3] { OpenWin, type, id };
                    layoutId = 1;
                }
                else
                {
                    lookupKeys = new string[0];
                }
            }
            else if (lookupKeys[1].CompareTo(type) != 0 || lookupKeys[2].CompareTo(id) != 0)
            {
                lookupKeys = new string[3] { OpenWin, type, id };
                layoutId = 1;
            }
            else if (pageIndexes[0] == 0)
            {
                layoutId = 1;
            }
            return layoutId;
        }
        #endregion

        /// <summary>
        /// Returns the tvItem, DVid and layout of the first selected tab, or three empty strings
        /// when no tab is selected.
        /// </summary>
        private string[] GetActiveTabInfo()
        {
            string[] info = new string[3] { "", "", "" };
            for (int i = 0; i < mainTabControl.Items.Count; i++)
            {
                CloseableTabItem item = (CloseableTabItem)mainTabControl.Items[i];
                if (item.IsSelected)
                {
                    info[0] = item.tvItem;
                    info[1] = item.DVid;
                    info[2] = item.layout;
                    break;
                }
            }
            return info;
        }

        public void tDvt_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        public void tDvt_MouseRightButtonUp_do(object sender, MouseButtonEventArgs e)
        {
        }

        private void tDvn_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // In mode 1 a right-click closes all six context menus instead of opening one.
            if (currentMode == 1)
            {
                treeItemMenu.IsOpen = false;
                folderContextMenu.IsOpen = false;
                deviceMenu.IsOpen = false;
                emptyContextMenu.IsOpen = false;
                pageContextMenu.IsOpen = false;
                rootMenu.IsOpen = false;
            }
            else
            {
                treeItemMenu.Placement = PlacementMode.Center;
                folderContextMenu.Placement = PlacementMode.Center;
                // Field 2 of the selected code picks the menu: 1 opens treeItemMenu, 2 opens
                // folderContextMenu, and other values open nothing. Convert.ToInt32 throws a
                // FormatException if the field is not numeric.
                int devicetype = Convert.ToInt32(GetSelectionPart(basePath, 2));
                switch (devicetype)
                {
                    case 1:
                        treeItemMenu.IsOpen = true;
                        break;
                    case 2:
                        folderContextMenu.IsOpen = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Splits the code on '_' and returns the field at index key. Key 3 instead returns a
        /// localized string chosen by the number of parts, and key 4 exists only for four-part
        /// codes. Example: "7_12_2" gives "12" for key 1 and "2" for key 2, while "7" gives
        /// Notinitialized() for key 1.
        /// </summary>
        private string GetSelectionPart(string DeviceCode, int key)//key:0 device type;1 device  DVR number;2 vms  device type
        {
            // A null or empty code returns Notinitialized() before any split is tried.
            if (DeviceCode == null || String.Equals(DeviceCode, "") == true)
            {
                return Notinitialized();
            }
            string str = DeviceCode;

            string[] sArray = str.Split(new char[] { '_' });
            if (sArray.Length == 1)
            {
                switch (key)
                {
                    case 0://device type
                        return sArray[0];
                    case 3:
                        return StringTable.Get(6944);
                    case 2://VMS device type
                        return Notinitialized();
                    default:
                        return Notinitialized();
                }
            }
            else if (sArray.Length == 2)
            {
                switch (key)
                {
                    case 0://device type
                        return sArray[0];
                    case 1://device  DVR number
                        return sArray[1];
                    case 3:
                        return StringTable.Get(6936);
                    default:
                        return Notinitialized();
                }
            }
            else if (sArray.Length == 3)
            {
                switch (key)
                {
                    case 0://device type
                        return sArray[0];
                    case 1://device  DVR number
                        return sArray[1];
                    case 2://VMS device type
                        return sArray[2];
                    case 3:
                        return StringTable.Get(22166);
                    default:
                        return Notinitialized();
                }
            }
            else if (sArray.Length == 4)
            {
                switch (key)
                {
                    case 0://device type
                        return sArray[0];
                    case 1://device  DVR number
                        return sArray[1];
                    case 2://VMS device type
                        return sArray[2];
                    case 3:
                        return StringTable.Get(23165);
                    case 4:
                        return sArray[3];
                    default:
                        return Notinitialized();
                }
            }
            // Reached only for codes with five or more parts, which get the same result as an
            // unknown key.
            return Notinitialized();
        }
        #region Edit Device Name

        private void Menu_EditDeviceName_Click(object sender, RoutedEventArgs e)
        {
            // A device type of -1 ends the rename before any dialog is shown.
            int devicetype = Convert.ToInt32(GetSelectionPart(basePath, 2));
            if (devicetype == -1)
            {
                return;
            }
            edit edittt = new edit(deviceInfo);
            edittt.Owner = this;
            // The dialog is prefilled with the current name, read through group_device_name_op
            // with operation 8.
            string oldName = deviceInfo.group_device_name_op(devicetype, 8, "", 2);

            // The mouse position is relative to the window, so it is converted to screen
            // coordinates before placing the dialog 10 pixels up and left of the cursor.
            Point p = this.PointToScreen(Mouse.GetPosition(this));
            edittt.pathTextBox.Text = oldName;
            edittt.oName = oldName;
            // The text is focused and fully selected, so typing replaces the old name.
            Boolean bv = edittt.pathTextBox.Focus();
            edittt.pathTextBox.SelectAll();
            edittt.Title = "Edit";
            edittt.Left = p.X - 10;
            edittt.Top = p.Y - 10;
            // ShowDialog blocks until the dialog closes; is_edit equal to 1 is the only case that
            // applies the new name.
            bool? ss = edittt.ShowDialog();
            //Edit Tree Info
            if (edittt.is_edit == 1)
            {
                string groupKey = GetSelectionPart(basePath, 0);
                // Operation 17 submits the new name, and a result of "0" means success; any other
                // numeric result shows the failure message.
                string nameStr = deviceInfo.group_device_name_op(devicetype, 17, edittt.pathTextBox.Text, 2);
                if (Convert.ToInt32(nameStr) == 0)
                {
                    #region allEditName
                    // Walks the top-level tree nodes whose Name equals field 0 of the selected
                    // code, then their children whose field 2 matches the device type, so every
                    // matching child is renamed.
                    foreach (TreeViewItem item in tRoot.Items)
                    {
                        if (item.Name.CompareTo(groupKey) == 0)
                        {
                            foreach (TreeViewItem cItem in item.Items)
                            {
                                if (Convert.ToInt32(GetSelectionPart(cItem.Name, 2)) == devicetype)
                                {
                                    StackPanel stackPanel = (StackPanel)cItem.Header;
                                    foreach (var itemCC in stackPanel.Children)
                                    {
                                        // A header child is treated as the label only if its
                                        // ToString text contains "TextBlock" after the first
                                        // character; all other children are skipped.
                                        if (itemCC.ToString().IndexOf("TextBlock") <= 0)
                                        {
                                            continue;
                                        }
                                        ((TextBlock)itemCC).Text = edittt.pathTextBox.Text;


                                        // The tab header is set again for each matching label,
                                        // using the tab returned by FindTabItem.
                                        TabItem tabItem = FindTabItem(mainTabControl);
                                        if (tabItem != null)
                                        {
                                            ((CloseableTabItem)tabItem).Header = edittt.pathTextBox.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    MessageBoxResult result = MessageBox.Show(this, "Edit failed");
                }
            }
        }
        #endregion
    }
}
