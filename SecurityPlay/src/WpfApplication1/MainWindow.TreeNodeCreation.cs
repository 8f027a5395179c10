/*
 * Builds device and category nodes for the main window's tree view, and runs a small status-driven
 * command loop for auto-play. tvOP_create picks one of three node-building paths by mode, filling
 * new TreeViewItems from deviceInfo data and giving them slash-joined Uids. The command loop
 * shares the statusText field: ScheduleCommand stores a status, and setTimeout calls
 * DispatchPendingCommand a second later on a timer thread. That method posts the matching handler
 * to the UI dispatcher and clears the status. OnAutoPlayNext, reached from the "loading" status,
 * shows the wait cursor, starts the next auto-play and schedules "normal", which restores the
 * arrow cursor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Input;
using System.Timers;
using System.Windows.Interop;
using System.Windows.Input.StylusPlugIns;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Net.NetworkInformation;
using System.Media;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms.Integration;
using System.Windows.Shapes;
using Path = System.IO.Path;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    #region Data Definitions.

    public partial class MainWindow : MetroWindow
    {
        #region Commons method

        /// <summary>
        /// When reached through setTimeout this runs on a thread pool thread, so each handler is
        /// posted with Dispatcher.BeginInvoke rather than called directly. Statuses are matched
        /// against localized resource strings, except "stream error", which is a literal.
        /// </summary>
        private void DispatchPendingCommand()
        {
            if (statusText != null)
            {
                if (statusText == Winform_lngsClass.ResMsg.GetString("loading"))
                {
                    Dispatcher.BeginInvoke(new Action(OnAutoPlayNext));
                }
                else if (statusText == Winform_lngsClass.ResMsg.GetString("normal"))
                {
                    Dispatcher.BeginInvoke(new Action(ShowSettingsView));
                }
                else if (statusText == "stream error")
                {
                    Dispatcher.BeginInvoke(new Action(ShowPlayerView));
                }
                else if (statusText == Winform_lngsClass.ResMsg.GetString("no_signal_acc"))
                {
                    Dispatcher.BeginInvoke(new Action(ResetView));
                }
            }
            // The status is cleared whether or not it matched, so each stored status acts at most
            // once and an unmatched one is dropped.
            statusText = null;
        }

        /// <summary>
        /// One-shot delay: interval is in milliseconds, and the action runs on a thread pool
        /// thread, not on the UI thread.
        /// </summary>
        public static void setTimeout(double interval, Action action)
        {
            var timer = new System.Timers.Timer(interval);
            timer.Elapsed += (sender, e) =>
            {
                // The timer is disabled before the action runs, so it does not repeat, even when
                // the action is slow.
                timer.Enabled = false;
                action();
            };
            timer.Enabled = true;
        }

        /// <summary>
        /// Every path returns a one-element array holding an empty string, including a caught
        /// exception, so callers cannot tell success from failure by the result. Modes 0 to 2 read
        /// paraC, and any other mode only returns.
        /// </summary>
        public string[] tvOP_create(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] rtn = { "" };
            try
            {
                switch (mode)
                {
                    case 0:
                        // obj[0] holds the camera count, and matrix has one row per camera with
                        // the display name in column 1.
                        var obj = deviceInfo.get_device_info(paraC.orderc, 0, true);
                        string[][] matrix = deviceInfo.get_device_camera_info(paraC.orderc);
                        for (var i = 0; i < Convert.ToInt32(obj[0]); i++)
                        {
                            var node = new TreeViewItem();
                            node.Header = matrix[i][1];
                            // Camera Uids extend SelectPart's result with the device order and the
                            // index; for example, order "5" and index 2 give "<part>/5/2".
                            node.Uid = SelectPart(lastSelectedItemUid, 0) + "/" + paraC.orderc + "/" + i;
                            node.ToolTip = "";
                            node.Cursor = System.Windows.Input.Cursors.Arrow;
                            node.MouseDoubleClick += tDvCamera_MouseDoubleClick;
                            int add = tv.Items.Add(node);
                        }
                        rtn[0] = "";
                        break;
                    case 1:
                        var obj0 = deviceInfo.get_device_info(paraC.orderc, 0, true);
                        // A device listed under the picklist category is given another category:
                        // obj0[1] when obj0[0] is empty, otherwise obj0[2].
                        if (string.Compare(paraC.node_cate, DatacollectionClass.TreeCategory.picklist.ToString()) == 0)
                        {
                            if (string.Compare(obj0[0], "") == 0)
                            {
                                paraC.node_cate = obj0[1];
                            }
                            else
                            {
                                paraC.node_cate = obj0[2];
                            }
                        }
                        // The device node is added only when TreeItemCreate returns an empty first
                        // element; an empty second element also triggers a table replace with no
                        // node.
                        string[] cg = TreeItemCreate(this, paraC.parent, 0, paraC);
                        if (string.Compare(cg[0], "") == 0)
                        {
                            if (string.Compare(cg[1], "") == 0)
                            {
                                string[] replaced = DatacollectionClass.DataTableReplace(this, null, 0, paraC);
                            }
                            TreeViewItem node = findTvItemByHeaderName(paraC.parent, paraC.node_cate);
                            if (node != null)
                            {
                                var newChildnode = new TreeViewItem();
                                // Both branches build the same node. A nonzero obj0[3] also sets
                                // an empty tooltip, tags the node with obj0[4] and runs a table
                                // replace for it; only the zero branch swallows its own errors.
                                if (Convert.ToInt32(obj0[3]) == 0)
                                {
                                    try
                                    {
                                        setDeviceStat(paraC.orderc, 0);
                                        addIconTreeview(newChildnode, obj0[1], 0, true);
                                        newChildnode.Uid = node.Uid + "/" + paraC.orderc;
                                        newChildnode.Tag = "";
                                        newChildnode.MouseDoubleClick += tDvt_MouseDoubleClick;
                                        DeviceStat_SetStat(paraC.orderc, true);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    setDeviceStat(paraC.orderc, 0);
                                    addIconTreeview(newChildnode, obj0[1], 0, true);
                                    newChildnode.Uid = node.Uid + "/" + paraC.orderc;
                                    newChildnode.ToolTip = "";
                                    newChildnode.Tag = obj0[4];
                                    newChildnode.MouseDoubleClick += tDvt_MouseDoubleClick;
                                    DeviceStat_SetStat(paraC.orderc, true);
                                    string[] replacedChild = DatacollectionClass.DataTableReplace(this, newChildnode, 0, paraC);
                                }
                                // Reselecting by Uid restores the earlier selection when the node
                                // is rebuilt, because the Uid is always the category Uid plus "/"
                                // plus the device order.
                                if (lastSelectedItemUid != null)
                                {
                                    if (string.Compare(lastSelectedItemUid, newChildnode.Uid) == 0)
                                    {
                                        newChildnode.IsSelected = true;
                                    }
                                }
                                int added = node.Items.Add(newChildnode);
                                node.IsExpanded = true;
                                rtn[0] = "";
                            }
                            else
                            {
                                rtn[0] = "";
                            }
                        }
                        else
                        {
                            rtn[0] = "";
                        }
                        break;
                    case 2:
                        TreeViewItem node0 = new TreeViewItem();
                        // The Uid is the item count of tRoot, not of paraC.parent, so it equals
                        // the new node's position only when the parent is tRoot.
                        node0.Uid = tRoot.Items.Count.ToString();
                        node0.Tag = paraC.node_cate;
                        addIconTreeview(node0, paraC.node_cate, 0, false);
                        int add2 = paraC.parent.Items.Add(node0);
                        // An empty property name sorts the items by themselves; each call adds one
                        // more SortDescription.
                        paraC.parent.Items.SortDescriptions.Add(new SortDescription("", ListSortDirection.Ascending));
                        rtn[0] = "";
                        break;
                    default:
                        rtn[0] = "";
                        break;
                }
            }
            catch (Exception)
            {
                rtn[0] = "";
            }
            return rtn;
        }
        #endregion
        #region Interactive environment

        /// <summary>
        /// Auto-play uses ModeIndex only on page 1 and mode 0 otherwise. It then schedules
        /// "normal", so about a second later ShowSettingsView turns the wait cursor set here back
        /// into the arrow.
        /// </summary>
        private void OnAutoPlayNext()
        {
            ShowPlayerView();
            int mode_sel = AutoPlayNext_parameter;
            CloseViewIfOpen();
            lastPlayTicks = 0;
            if (PageIndex == 1)
            {
                AutoPlay_mode(mode_sel, ModeIndex);
            }
            else
            {
                AutoPlay_mode(mode_sel, 0);
            }
            ScheduleCommand();
        }

        private void ShowPlayerView()
        {
            Cursor = System.Windows.Input.Cursors.Wait;
        }

        private void ShowSettingsView()
        {
            Cursor = System.Windows.Input.Cursors.Arrow;
        }

        /// <summary>
        /// Overwrites any status not yet dispatched, so the first timer to fire handles only the
        /// latest status and later timers find null.
        /// </summary>
        private void ScheduleCommand()
        {
            statusText = Winform_lngsClass.ResMsg.GetString("normal");
            setTimeout(1000, new Action(DispatchPendingCommand));
        }

        #endregion
    }
    #endregion
}
