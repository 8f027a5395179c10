/*
 * Two menu handlers on the main window add a device and delete the selected one, sharing the
 * fields deviceInfo, deviceCounts, pageRows, channelNames and pageIndexes. Both build a jagged
 * string array of request fields and pass it with deviceInfo to SharedHolder025.Invoke, then
 * branch on the integer it returns. On success, adding sizes deviceCounts, records the new entry,
 * reloads device info and loads the channels for the returned number. On success, deleting clears
 * the matching page rows, reloads device info and rebuilds the tree. Failures are reported through
 * message boxes.
 */
namespace WpfApplication1 {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using MahApps.Metro.Controls;
    using global::App.Holders;
    
    
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow {

        /// <summary>
        /// Handles the add-device menu item by opening a modal dialog and submitting its fields;
        /// nothing is submitted unless the dialog sets is_add.
        /// </summary>
        private void Menu_AddDevice_Click(object sender, RoutedEventArgs e) {
            int[] enable_array = InstanceHolder0762.Invoke(deviceInfo);
            // Checks one entry of the array derived from deviceInfo and stops with a message
            // before any dialog opens when it equals the blocking value.
            if ((enable_array[ConstantTable.Get(7388)] == ConstantTable.Get(7392))) {
                System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, StringTable.Get(21514));
                return;
            }
            PrepareDeviceDialog();
            Window1 window = new Window1(deviceInfo);
            // Gives the dialog a delegate back to HandleOcxFromWindow so it can call into this
            // window while it is open; this must be set before ShowDialog.
            window.ofm = new Window1.ocxFromMain(HandleOcxFromWindow);
            window.Owner = this;
            // ShowDialog blocks until the dialog closes, so the text boxes read below hold their
            // final values.
            bool? shown = window.ShowDialog();
            if (window.is_add) {
                // Each row of the request is allocated before any field is written, because
                // writing into an unallocated row would throw a NullReferenceException.
                string[][] parameters = new string[ConstantTable.Get(7396)][];
                parameters[ConstantTable.Get(7400)] = new string[ConstantTable.Get(7404)];
                parameters[ConstantTable.Get(7408)] = new string[ConstantTable.Get(7412)];
                parameters[ConstantTable.Get(7416)][ConstantTable.Get(7420)] = StringTable.Get(7686);
                parameters[ConstantTable.Get(7424)][ConstantTable.Get(7428)] = window.ipTextBox.Text;
                parameters[ConstantTable.Get(7432)][ConstantTable.Get(7436)] = window.userTextBox.Text;
                parameters[ConstantTable.Get(7440)][ConstantTable.Get(7444)] = window.passwordBox.Password;
                parameters[ConstantTable.Get(7448)][ConstantTable.Get(7452)] = StringTable.Get(7686);
                parameters[ConstantTable.Get(7456)][ConstantTable.Get(7460)] = window.portTextBox.Text;
                string[] row = parameters[ConstantTable.Get(7464)];
                int slot = ConstantTable.Get(7468);
                // The current page count from ReadPageCount is stored as text in one slot of the
                // request.
                int pageCount = ReadPageCount();
                row[slot] = pageCount.ToString();
                parameters[ConstantTable.Get(7472)][ConstantTable.Get(7476)] = window.nameTextBox.Text;
                // The returned number is the new device's number when it is at or above the
                // success threshold, or an error code below it.
                int n = SharedHolder025.Invoke(deviceInfo, parameters);
                if ((n >= ConstantTable.Get(7480))) {
                    try {
                        // Array.Resize copies existing entries into a larger array sized to n plus
                        // a fixed margin, so earlier device counts survive and slot n can be
                        // written.
                        if ((n >= deviceCounts.Length)) {
                            System.Array.Resize(ref deviceCounts, (n + ConstantTable.Get(7484)));
                        }
                        deviceCounts[n] = ConstantTable.Get(7488);
                        // The container carries the tree root, a parent name and the new device
                        // number into the following call.
                        paraContainer tag = new paraContainer();
                        tag.root = tRoot;
                        tag.parentname = StringTable.Get(13873);
                        tag.device_count = n;
                        string[] p = InstanceHolder90.Call(this, null, ConstantTable.Get(7492), tag);
                        // When the first field of the returned array compares as equal to the
                        // fixed text, a further notification is sent with two fixed strings.
                        if ((ValueHolder054.Call(p[ConstantTable.Get(7496)], StringTable.Get(7686)) == ConstantTable.Get(7500))) {
                            DualHolder062.Call(this, StringTable.Get(3200), StringTable.Get(21567));
                        }
                        int mmm = LoadDeviceInfo();
                        LoadChannel(n);
                    }
                    catch (System.Exception) {
                        System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, InstanceHolder58.Call());
                    }
                }
                else {
                    // Each known error code shows its own message and returns; any other code
                    // falls through to the generic failure message.
                    if ((n == ConstantTable.Get(7504))) {
                        System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, InstanceHolder099.Call());
                        return;
                    }
                    if ((n == ConstantTable.Get(7508))) {
                        System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, ValueHolder108.Call());
                        return;
                    }
                    if ((n == ConstantTable.Get(7512))) {
                        System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, StringTable.Get(21514));
                        return;
                    }
                    System.Windows.MessageBoxResult failed = System.Windows.MessageBox.Show(this, InstanceHolder58.Call());
                }
            }
        }

        /// <summary>
        /// Handles the delete-device menu item by asking for confirmation and then submitting a
        /// removal request for the current page count.
        /// </summary>
        private void MenuDeleteDeviceClick(object sender, RoutedEventArgs e) {
            // Looks up a label for the device chosen by the selection part of basePath; it is
            // inserted into the confirmation text.
            string retrun = InstanceHolder1262.Invoke(deviceInfo, SingletonHolder40.Call(GetSelectionPart(basePath, ConstantTable.Get(7516))), ConstantTable.Get(7520), "", ConstantTable.Get(7524));
            MainWindow owner = this;
            string[] text = new string[ConstantTable.Get(7528)];
            text[ConstantTable.Get(7532)] = SingletonHolder51.Call();
            text[ConstantTable.Get(7536)] = StringTable.Get(21644);
            text[ConstantTable.Get(7540)] = retrun;
            text[ConstantTable.Get(7544)] = StringTable.Get(21649);
            text[ConstantTable.Get(7548)] = ValueHolder141.Call();
            text[ConstantTable.Get(7552)] = StringTable.Get(21654);
            text[ConstantTable.Get(7556)] = Spring.Call();
            text[ConstantTable.Get(7560)] = StringTable.Get(21659);
            // The dialog result is cast to int and compared with a fixed value, so only that
            // button proceeds with the deletion.
            if (((int)System.Windows.MessageBox.Show(owner, string.Concat(text), ValueHolder050.Call(), (System.Windows.MessageBoxButton)ConstantTable.Get(7564)) == ConstantTable.Get(7568))) {
                // The same page count n is sent in the request and later used to find the rows
                // that belong to the removed device.
                int n = ReadPageCount();
                string[][] parameters = new string[ConstantTable.Get(7572)][];
                parameters[ConstantTable.Get(7576)] = new string[ConstantTable.Get(7580)];
                parameters[ConstantTable.Get(7584)] = new string[ConstantTable.Get(7588)];
                // Only the first field and the page count carry values; every other field is sent
                // as an empty string.
                parameters[ConstantTable.Get(7592)][ConstantTable.Get(7596)] = StringTable.Get(6936);
                parameters[ConstantTable.Get(7600)][ConstantTable.Get(7604)] = "";
                parameters[ConstantTable.Get(7608)][ConstantTable.Get(7612)] = "";
                parameters[ConstantTable.Get(7616)][ConstantTable.Get(7620)] = "";
                parameters[ConstantTable.Get(7624)][ConstantTable.Get(7628)] = "";
                parameters[ConstantTable.Get(7632)][ConstantTable.Get(7636)] = "";
                parameters[ConstantTable.Get(7640)][ConstantTable.Get(7644)] = n.ToString();
                if ((SharedHolder025.Invoke(deviceInfo, parameters) == ConstantTable.Get(7648))) {
                    try {
                        SingletonHolder85.Call(this, null, null);
                        UpdateIconsForDevice(n);
                        // The parent item is looked up from the current tree selection before the
                        // tree is reloaded, and is used after the rows are cleared.
                        System.Windows.Controls.TreeViewItem parentitem = InstanceHolder89.Invoke(SingletonHolder082.Invoke(deviceTree) as System.Windows.Controls.TreeViewItem) as System.Windows.Controls.TreeViewItem;
                        string[] p = TreeItemHolder.Call(this, SingletonHolder082.Invoke(deviceTree) as System.Windows.Controls.TreeViewItem, ConstantTable.Get(7652), null);
                        if ((ValueHolder054.Call(p[ConstantTable.Get(7656)], StringTable.Get(6944)) == 0)) {
                            // Scans every page row, skipping null slots, and clears both the row
                            // and its channel name when the row's converted field equals n.
                            for (int i = ConstantTable.Get(7660); (i < pageRows.Length); i = (i + ConstantTable.Get(7672))) {
                                if ((pageRows[i] != null)) {
                                    if ((SingletonHolder40.Call(pageRows[i][ConstantTable.Get(7664)]) == n)) {
                                        pageRows[i] = null;
                                        channelNames[i] = null;
                                        // Only slots below the bound held in pageIndexes get their
                                        // view window refreshed.
                                        if ((i < pageIndexes[ConstantTable.Get(7668)])) {
                                            UpdateViewWindow(i);
                                        }
                                    }
                                }
                            }
                            string[] p2 = InstanceHolder0912.Call(this, parentitem, ConstantTable.Get(7676), null);
                            if ((ValueHolder054.Call(p2[ConstantTable.Get(7680)], StringTable.Get(7686)) == 0)) {
                                DualHolder062.Call(this, StringTable.Get(20697), StringTable.Get(21662));
                            }
                            // Device info is reloaded and the tree rebuilt only after the stale
                            // rows are gone.
                            int mmm = LoadDeviceInfo();
                            BuildTree();
                        }
                        else {
                            System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, InstanceHolder58.Call());
                        }
                    }
                    catch (System.Exception) {
                        System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, InstanceHolder58.Call());
                    }
                }
                else {
                    // A return value other than the success code leaves pageRows and the tree
                    // untouched and shows the generic failure message.
                    System.Windows.MessageBoxResult af = System.Windows.MessageBox.Show(this, InstanceHolder58.Call());
                }
            }
        }
    }
}
