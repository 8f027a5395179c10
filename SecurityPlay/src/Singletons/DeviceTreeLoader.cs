/*
 * Keeps a WPF device tree and the main window's per-device status arrays in step with a device
 * registry read through Device_info. PollDevices runs an endless loop on whatever thread calls it.
 * Each pass sleeps, re-reads the device count, grows the status arrays when devices appear, then
 * queries each device's state and row and pushes changes to the tree. Every tree edit runs on the
 * UI thread through Dispatcher.Invoke, and small nested context objects carry the index, mode and
 * rows into those parameterless delegates. RebuildTree recreates the whole tree from the device
 * type list, while AddDevice and RefreshDeviceItem patch a single node.
 */
namespace Singletons
{
    using System;
    using MimeMex;
    using System.Collections;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using WpfApplication1;

    /// <summary>
    /// The polling thread reads and resizes the main window's deviceStat, deviceIpStat and
    /// deviceNameStat arrays. They must hold at least as many entries as the registry reports, or
    /// the status pass indexes past their ends.
    /// </summary>
    internal class DeviceTreeLoader
    {
        private MainWindow mainWindow;

        /// <summary>
        /// Registry access object whose device count and rows drive every decision. The nested
        /// contexts also read it on the UI thread.
        /// </summary>
        private Device_info deviceInfo;

        /// <summary>
        /// Parent of the device-group nodes; RebuildTree clears and refills it and the nested
        /// contexts search it. Its Dispatcher serves single-node updates, while full rebuilds go
        /// through the main window's Dispatcher.
        /// </summary>
        private TreeViewItem rootItem;

        /// <summary>
        /// PollDevices compares only the Length of this array with the registry count, so it
        /// records how many devices have already been accounted for.
        /// </summary>
        private int[] deviceStates;

        /// <summary>
        /// Milliseconds passed to Thread.Sleep between passes; the default of 10000 gives one pass
        /// roughly every ten seconds plus the time the pass itself takes.
        /// </summary>
        private int pollInterval;

        /// <summary>
        /// Sizes deviceStates from the current registry count, so the first poll sees growth only
        /// for devices added after construction. Each slot gets the same starting constant.
        /// </summary>
        public DeviceTreeLoader(MainWindow mainWindow, Device_info deviceInfo, TreeViewItem rootItem, int pollInterval = 10000)
        {
            this.mainWindow = mainWindow;
            this.deviceInfo = deviceInfo;
            this.pollInterval = pollInterval;
            this.rootItem = rootItem;
            int deviceCount = this.deviceInfo.getDeviceCountInReg();
            this.deviceStates = new int[deviceCount];
            for (int i = IntConstants.Get(16976); i < deviceCount; i += IntConstants.Get(16984))
            {
                this.deviceStates[i] = IntConstants.Get(16980);
            }
        }

        /// <summary>
        /// Never returns: after a fixed initial sleep it repeats a sleep, a growth check and a
        /// status pass, so it needs a dedicated thread and must not run on the UI thread.
        /// Dispatcher.Invoke is synchronous, so each pass waits for its tree updates to finish.
        /// Nothing here catches exceptions, so one escaping from a rebuild or an IP reset ends
        /// polling.
        /// </summary>
        public void PollDevices()
        {
            RefreshDelegate rebuildHandler = null;
            Thread.Sleep(IntConstants.Get(16728));
            while (true)
            {
                Thread.Sleep(this.pollInterval);
                int deviceCount = this.deviceInfo.getDeviceCountInReg();
                // A lower count than before leaves every array at its old size; the status loop
                // below then covers only the first deviceCount entries.
                if (deviceCount > this.deviceStates.Length)
                {
                    // Chooses between appending a single node and a full rebuild. When the growth
                    // equals a fixed step, the new device is appended with AddDevice; otherwise
                    // the whole tree is rebuilt on the UI thread.
                    int addMode = IntConstants.Get(16732);
                    if (this.deviceStates.Length + IntConstants.Get(16736) == deviceCount)
                    {
                        addMode = IntConstants.Get(16740);
                    }
                    else
                    {
                        addMode = IntConstants.Get(16744);
                    }

                    // All four arrays grow to the new count together, and only the slot computed
                    // from deviceCount gets a starting value. Going from 3 to 5 devices resizes
                    // each array to 5 entries, and Array.Resize leaves any other new slots at 0 or
                    // null.
                    Array.Resize<int>(ref this.deviceStates, deviceCount);
                    this.deviceStates[deviceCount - IntConstants.Get(16748)] = IntConstants.Get(16752);
                    Array.Resize<int>(ref this.mainWindow.deviceStat, deviceCount);
                    this.mainWindow.deviceStat[deviceCount - IntConstants.Get(16756)] = IntConstants.Get(16760);
                    Array.Resize<string>(ref this.mainWindow.deviceIpStat, deviceCount);
                    // An empty IP and a null name are the values the first status pass compares
                    // this device's reported IP and name against.
                    this.mainWindow.deviceIpStat[deviceCount - IntConstants.Get(16764)] = "";
                    Array.Resize<string>(ref this.mainWindow.deviceNameStat, deviceCount);
                    this.mainWindow.deviceNameStat[deviceCount - IntConstants.Get(16768)] = null;
                    if (addMode == IntConstants.Get(16772))
                    {
                        this.AddDevice(deviceCount - IntConstants.Get(16776));
                    }
                    else
                    {
                        Dispatcher dispatcher = this.mainWindow.Dispatcher;
                        if (rebuildHandler == null)
                        {
                            rebuildHandler = new RefreshDelegate(this.OnRebuildTree);
                        }

                        // Runs RebuildTree on the main window's dispatcher and blocks until it
                        // finishes. The delegate is created once per PollDevices call and reused
                        // on later passes.
                        object obj = dispatcher.Invoke(rebuildHandler, new object[IntConstants.Get(16780)]);
                    }
                }

                int state = IntConstants.Get(16784);
                // For each registry index, SingletonHolder96 yields a state. One state value is
                // only reported through Vortex and skips the row lookup; otherwise the row is
                // fetched and one field is compared with a resource string.
                for (int i = IntConstants.Get(16788); i < deviceCount; i += IntConstants.Get(16824))
                {
                    state = SingletonHolder96.Invoke(this.deviceInfo, i, IntConstants.Get(16792), IntConstants.Get(16796));
                    if (state == IntConstants.Get(16800))
                    {
                        Vortex.Invoke(this.mainWindow, ResourceLookup.GetString(3576), ResourceLookup.GetString(22044));
                    }
                    else
                    {
                        string[] deviceRow = this.deviceInfo.get_device_info(Convert.ToInt32(i), Convert.ToInt32(IntConstants.Get(16804)), IntConstants.Get(16808) != 0);
                        // On a match, the IP is synced before the state, so an IP change runs
                        // ResetDeviceStat and its full rebuild before UpdateDeviceState reads
                        // deviceStat. On a mismatch, the state is still updated, but with a null
                        // name.
                        if (string.Compare(deviceRow[IntConstants.Get(16812)], ResourceLookup.GetString(8995)) == 0)
                        {
                            this.UpdateDeviceIp(i, deviceRow[IntConstants.Get(16816)]);
                            this.UpdateDeviceState(i, state, deviceRow[IntConstants.Get(16820)]);
                        }
                        else
                        {
                            Vortex.Invoke(this.mainWindow, ResourceLookup.GetString(3576), ResourceLookup.GetString(22109));
                            this.UpdateDeviceState(i, state, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once when the stored and reported IPs compare equal (two nulls also compare
        /// equal). Otherwise it runs ResetDeviceStat on the UI thread, which calls
        /// SingletonHolder0942 for the index and rebuilds the whole tree, and only then stores the
        /// new IP.
        /// </summary>
        private void UpdateDeviceIp(int deviceIndex, string deviceIp)
        {
            RefreshDelegate resetHandler = null;
            // RefreshDelegate takes no parameters, so the index and owner travel to the UI thread
            // in this context object.
            DeviceIndexContext indexContext = new DeviceIndexContext();
            indexContext.deviceIndex = deviceIndex;
            indexContext.owner = this;
            string previousIp = this.mainWindow.deviceIpStat[indexContext.deviceIndex];
            if (string.Compare(previousIp, deviceIp) == 0)
            {
                return;
            }

            Dispatcher dispatcher = this.mainWindow.Dispatcher;
            if (resetHandler == null)
            {
                resetHandler = new RefreshDelegate(indexContext.ResetDeviceStat);
            }

            object obj = dispatcher.Invoke(resetHandler, new object[IntConstants.Get(16828)]);
            // Written only after the UI-thread reset has returned, so that reset still sees the
            // previous IP in deviceIpStat.
            this.mainWindow.deviceIpStat[indexContext.deviceIndex] = deviceIp;
        }

        /// <summary>
        /// Reads the previous state and name from the main window, not from deviceStates. With an
        /// unchanged state, only a name change refreshes the node, using one of two modes chosen by
        /// the state. With a changed state, only three transitions act: into one specific state,
        /// from one specific state to 0, and from 0 to a specific state. Each calls
        /// SingletonHolder118 and then refreshes the node. Other transitions do nothing, and this
        /// method never writes deviceStat or deviceNameStat itself.
        /// </summary>
        private void UpdateDeviceState(int deviceIndex, int state, string deviceName)
        {
            string previousName = this.mainWindow.deviceNameStat[deviceIndex];
            int previousState = this.mainWindow.deviceStat[deviceIndex];
            if (previousState == state)
            {
                // string.Compare treats two nulls as equal, so repeated passes that supply a null
                // name for an unchanged state cause no refresh.
                if (string.Compare(previousName, deviceName) != 0)
                {
                    if (state == IntConstants.Get(16832))
                    {
                        this.RefreshDeviceItem(IntConstants.Get(16836), deviceIndex);
                        return;
                    }

                    this.RefreshDeviceItem(IntConstants.Get(16840), deviceIndex);
                    return;
                }
            }
            else
            {
                if (state == IntConstants.Get(16844))
                {
                    SingletonHolder118.Invoke(this.mainWindow, deviceIndex, IntConstants.Get(16848));
                    this.RefreshDeviceItem(IntConstants.Get(16852), deviceIndex);
                    return;
                }

                if (state == 0 && previousState == IntConstants.Get(16856))
                {
                    SingletonHolder118.Invoke(this.mainWindow, deviceIndex, IntConstants.Get(16860));
                    this.RefreshDeviceItem(IntConstants.Get(16864), deviceIndex);
                    return;
                }

                if (state == IntConstants.Get(16868) && previousState == 0)
                {
                    SingletonHolder118.Invoke(this.mainWindow, deviceIndex, IntConstants.Get(16872));
                    this.RefreshDeviceItem(IntConstants.Get(16876), deviceIndex);
                }
            }
        }

        /// <summary>
        /// Builds a TreeItemContext and runs its BindTreeItems on the root node's dispatcher,
        /// waiting for it to finish. Any exception raised there, including parse failures during
        /// the tree walk, is swallowed here so that polling continues.
        /// </summary>
        private void RefreshDeviceItem(int mode, int deviceIndex)
        {
            RefreshDelegate bindHandler = null;
            TreeItemContext itemContext = new TreeItemContext();
            itemContext.mode = mode;
            itemContext.deviceIndex = deviceIndex;
            itemContext.owner = this;
            try
            {
                Dispatcher dispatcher = this.rootItem.Dispatcher;
                if (bindHandler == null)
                {
                    bindHandler = new RefreshDelegate(itemContext.BindTreeItems);
                }

                object obj = dispatcher.Invoke(bindHandler, new object[IntConstants.Get(16880)]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the row for the new index on the polling thread. When the checked field converts
        /// to 0, the device is skipped and no node is added. Otherwise the name field selects the
        /// group, and AddDeviceItems builds the nodes on the UI thread, with its exceptions
        /// swallowed here.
        /// </summary>
        private void AddDevice(int deviceIndex)
        {
            RefreshDelegate addHandler = null;
            NodeLookupContext lookupContext = new NodeLookupContext();
            lookupContext.rowContext = new DeviceRowContext();
            lookupContext.rowContext.deviceIndex = deviceIndex;
            lookupContext.rowContext.owner = this;
            lookupContext.rowContext.deviceRow = this.deviceInfo.get_device_info(Convert.ToInt32(lookupContext.rowContext.deviceIndex), Convert.ToInt32(IntConstants.Get(16884)), IntConstants.Get(16888) != 0);
            if (Convert.ToInt32(lookupContext.rowContext.deviceRow[IntConstants.Get(16892)]) == 0)
            {
                return;
            }

            lookupContext.deviceName = lookupContext.rowContext.deviceRow[IntConstants.Get(16896)];
            lookupContext.matchedItem = null;
            try
            {
                Dispatcher dispatcher = this.rootItem.Dispatcher;
                if (addHandler == null)
                {
                    addHandler = new RefreshDelegate(lookupContext.AddDeviceItems);
                }

                object obj = dispatcher.Invoke(addHandler, new object[IntConstants.Get(16900)]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Walks the header panel's children and returns the SingletonHolder1292 value of the last
        /// child that passes the SingletonHolder08 test, or null when none passes. A passing child
        /// that is not a TextBlock throws on the cast. The enumerator is disposed in finally when
        /// it implements IDisposable.
        /// </summary>
        private string GetHeaderName(StackPanel header)
        {
            string result = null;
            IEnumerator enumerator = header.Children.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    object obj = enumerator.Current;
                    if (SingletonHolder08.Invoke(WillowToken.Invoke(obj), ResourceLookup.GetString(423)) > IntConstants.Get(16904))
                    {
                        result = SingletonHolder1292.Invoke((TextBlock)obj);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the root's children from get_device_type_list. Each outer entry becomes a group
        /// node whose uid is the loop index as text, the same positional scheme AddDeviceItems
        /// continues when it appends a group.
        /// </summary>
        private void RebuildTree()
        {
            string lastSelectedItemUid = null;
            // The value read from DeviceTree through SingletonHolder0372 and SingletonHolder0052
            // is taken before the tree is cleared; any exception while reading it yields null.
            try
            {
                lastSelectedItemUid = SingletonHolder0052.Invoke(SingletonHolder0372.Invoke(this.mainWindow.DeviceTree) as TreeViewItem);
            }
            catch (Exception)
            {
                lastSelectedItemUid = null;
            }

            // The saved value refers to the tree as it was before this clear, and it is handed to
            // mainWindow.lastSelectedItemUid afterwards.
            this.rootItem.Items.Clear();
            this.mainWindow.lastSelectedItemUid = lastSelectedItemUid;
            Device_info[] channelInfos;
            string[][][] deviceGroups = this.deviceInfo.get_device_type_list();
            int i = IntConstants.Get(16908);
            int j = IntConstants.Get(16912);
            i = IntConstants.Get(16916);
            for (; i < deviceGroups.Length; i += IntConstants.Get(16972))
            {
                TreeViewItem treeViewItem = new TreeViewItem();
                SingletonHolder0022.Invoke(this.mainWindow, treeViewItem, deviceGroups[i][IntConstants.Get(16920)][IntConstants.Get(16924)], IntConstants.Get(16928), IntConstants.Get(16932) != 0);
                SingletonHolder60.Invoke(treeViewItem, i.ToString());
                SingletonHolder1232.Invoke(treeViewItem, deviceGroups[i][IntConstants.Get(16936)][IntConstants.Get(16940)]);
                // One Device_info is created per entry in the group's list, and each gets a
                // ChannelNodeLoader on its own new thread. Those threads are started and never
                // joined, so RebuildTree returns without waiting for them.
                channelInfos = new Device_info[deviceGroups[i][IntConstants.Get(16944)].Length];
                j = IntConstants.Get(16948);
                for (; j < deviceGroups[i][IntConstants.Get(16964)].Length; j += IntConstants.Get(16960))
                {
                    channelInfos[j] = new MimeMex.Device_info(Convert.ToInt32(IntConstants.Get(16952)));
                    int count = channelInfos[j].getDeviceCountInReg();
                    // The entry's value goes through Convert.ToInt32, so a non-numeric entry
                    // throws and stops the rebuild of the remaining groups.
                    ChannelNodeLoader loader = new ChannelNodeLoader(treeViewItem, channelInfos[j], Convert.ToInt32(deviceGroups[i][IntConstants.Get(16956)][j]), i, this.mainWindow, new TreeViewItem());
                    Thread thread = new Thread(new ThreadStart(loader.DispatchLoad));
                    thread.Start();
                }

                // After each group is appended, a SortDescription on the property named by a
                // resource string is added to the root's items, with its direction taken from
                // IntConstants.
                int index = this.rootItem.Items.Add(treeViewItem);
                this.rootItem.Items.SortDescriptions.Add(new SortDescription(ResourceLookup.GetString(8980), (ListSortDirection)IntConstants.Get(16968)));
            }
        }

        /// <summary>
        /// Parameterless wrapper so that RebuildTree can be passed as a RefreshDelegate to
        /// Dispatcher.Invoke.
        /// </summary>
        private void OnRebuildTree()
        {
            this.RebuildTree();
        }

        /// <summary>
        /// Shared signature for every delegate marshalled to the UI thread; all arguments travel in
        /// the context objects instead.
        /// </summary>
        private delegate void RefreshDelegate();

        /// <summary>
        /// Carries the device index into ResetDeviceStat, which UpdateDeviceIp runs on the UI
        /// thread.
        /// </summary>
        private sealed class DeviceIndexContext
        {
            public DeviceTreeLoader owner;

            public int deviceIndex;

            public DeviceIndexContext()
            {
            }

            /// <summary>
            /// Calls SingletonHolder0942 for the index and then rebuilds the entire tree, so every
            /// IP change costs a full rebuild.
            /// </summary>
            public void ResetDeviceStat()
            {
                SingletonHolder0942.Invoke(this.owner.mainWindow, this.deviceIndex);
                this.owner.RebuildTree();
            }
        }

        /// <summary>
        /// Holds the mode and index that RefreshDeviceItem hands to BindTreeItems. BindTreeItems
        /// may overwrite mode during its walk.
        /// </summary>
        private sealed class TreeItemContext
        {
            public DeviceTreeLoader owner;

            public int mode;

            public int deviceIndex;

            public TreeItemContext()
            {
            }

            /// <summary>
            /// Walks every group and device node on the UI thread and acts on those whose uid names
            /// this device index. One mode only records the matching node and its group for
            /// Pillar.Invoke after the walk. Mode 0 passes the double-click handler to
            /// SingletonHolder0572, sets values through SingletonHolder1232 and
            /// SingletonHolder0022, and clears the node's children. Another mode does similar work
            /// with row values and refills the channel nodes. Any other mode is reported through
            /// Vortex.
            /// </summary>
            public void BindTreeItems()
            {
                TreeViewItem rootItem = this.owner.rootItem;
                TreeViewItem childItem = null;
                TreeViewItem parentItem = null;
                IEnumerator enumerator = ((IEnumerable)rootItem.Items).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TreeViewItem groupItem = (TreeViewItem)enumerator.Current;
                        IEnumerator enumerator2 = ((IEnumerable)groupItem.Items).GetEnumerator();
                        try
                        {
                            while (enumerator2.MoveNext())
                            {
                                TreeViewItem deviceItem = (TreeViewItem)enumerator2.Current;
                                // The row is read again for every device node visited, matching or
                                // not, so the cost grows with the size of the tree.
                                string[] deviceRow = this.owner.deviceInfo.get_device_info(Convert.ToInt32(this.deviceIndex), Convert.ToInt32(IntConstants.Get(17740)), IntConstants.Get(17744) != 0);
                                string itemUid = SingletonHolder0052.Invoke(deviceItem);
                                // The uid is split on a single character, and the selected part
                                // must be numeric. Device uids must carry the index at that
                                // position, or Convert.ToInt32 throws and RefreshDeviceItem
                                // swallows the exception.
                                char[] separators = new char[IntConstants.Get(17748)];
                                separators[IntConstants.Get(17752)] = (char)IntConstants.Get(17756);
                                string[] array = itemUid.Split(separators);
                                // When the row's checked field is 0, mode is forced to one
                                // constant for this node and every node visited after it.
                                if (Convert.ToInt32(deviceRow[IntConstants.Get(17760)]) == 0)
                                {
                                    this.mode = IntConstants.Get(17764);
                                }

                                if (Convert.ToInt32(array[IntConstants.Get(17768)]) == this.deviceIndex)
                                {
                                    if (this.mode == IntConstants.Get(17772))
                                    {
                                        parentItem = groupItem;
                                        childItem = deviceItem;
                                    }
                                    else
                                    {
                                        if (this.mode == 0)
                                        {
                                            // A failure in this branch is caught per node, and the
                                            // walk moves on to the next node.
                                            try
                                            {
                                                SingletonHolder0572.Invoke(deviceItem, new MouseButtonEventHandler(this.owner.mainWindow.tDvt_MouseDoubleClick));
                                                SingletonHolder1232.Invoke(deviceItem, ResourceLookup.GetString(15285));
                                                SingletonHolder0022.Invoke(this.owner.mainWindow, deviceItem, deviceRow[IntConstants.Get(17776)], IntConstants.Get(17780), IntConstants.Get(17784) != 0);
                                                deviceItem.Items.Clear();
                                                continue;
                                            }
                                            catch (Exception)
                                            {
                                                continue;
                                            }
                                        }

                                        if (this.mode == IntConstants.Get(17788))
                                        {
                                            deviceItem.MouseDoubleClick += new MouseButtonEventHandler(this.owner.mainWindow.tDvt_MouseDoubleClick);
                                            SingletonHolder1232.Invoke(deviceItem, deviceRow[IntConstants.Get(17792)]);
                                            SingletonHolder0022.Invoke(this.owner.mainWindow, deviceItem, deviceRow[IntConstants.Get(17796)], IntConstants.Get(17800), IntConstants.Get(17804) != 0);
                                            deviceItem.Items.Clear();
                                            // Each channel node gets a uid made of a resource
                                            // prefix, the device index, the separator and the
                                            // channel index, and it uses the camera double-click
                                            // handler. The loop runs up to the count in the row,
                                            // so channels must have at least that many entries or
                                            // the indexing throws.
                                            string[][] channels = KestrelBeacon.Invoke(this.owner.deviceInfo, this.deviceIndex);
                                            if (channels[IntConstants.Get(17808)] != null)
                                            {
                                                for (int i = IntConstants.Get(17812); i < Convert.ToInt32(deviceRow[IntConstants.Get(17824)]); i += IntConstants.Get(17820))
                                                {
                                                    TreeViewItem channelItem = new TreeViewItem();
                                                    WillowSentinel.Invoke(channelItem, channels[i][IntConstants.Get(17816)]);
                                                    SingletonHolder60.Invoke(channelItem, OnyxMarker.Call(ResourceLookup.GetString(19549), this.deviceIndex.ToString(), ResourceLookup.GetString(10129), i.ToString()));
                                                    SingletonHolder044.Invoke(channelItem, ResourceLookup.GetString(15267));
                                                    SingletonHolder1153.Invoke(channelItem, SingletonHolder36.Call());
                                                    channelItem.MouseDoubleClick += new MouseButtonEventHandler(this.owner.mainWindow.tDvCamera_MouseDoubleClick);
                                                    int index = deviceItem.Items.Add(channelItem);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Vortex.Invoke(this.owner.mainWindow, ResourceLookup.GetString(3576), ResourceLookup.GetString(61127));
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            IDisposable disposable = enumerator2 as IDisposable;
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable2 = enumerator as IDisposable;
                    if (disposable2 != null)
                    {
                        disposable2.Dispose();
                    }
                }

                // After the walk, Pillar.Invoke is applied to the recorded group's items and
                // device node. If nothing matched, parentItem is still null and the resulting
                // exception is swallowed.
                if (this.mode == IntConstants.Get(17828))
                {
                    try
                    {
                        Pillar.Invoke(((ItemsControl)parentItem).Items, childItem);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Row, index and owner for the device that AddDevice is adding; NodeLookupContext reads
        /// them on the UI thread.
        /// </summary>
        private sealed class DeviceRowContext
        {
            public string[] deviceRow;
            public DeviceTreeLoader owner;
            public int deviceIndex;

            public DeviceRowContext()
            {
            }
        }

        /// <summary>
        /// Adds the group search state: the name to match and the group node that was found or
        /// created.
        /// </summary>
        private sealed class NodeLookupContext
        {
            public DeviceRowContext rowContext;
            public string deviceName;
            public TreeViewItem matchedItem;

            public NodeLookupContext()
            {
            }

            /// <summary>
            /// Finds the group node whose header name equals deviceName, creating and appending one
            /// if none does. It then builds the device node and its channel children under that
            /// group. When several groups match, the last one wins.
            /// </summary>
            public void AddDeviceItems()
            {
                TreeViewItem rootItem = this.rowContext.owner.rootItem;
                TreeViewItem treeViewItem;
                int i;
                TreeViewItem deviceItem;
                string[][] channels;
                TreeViewItem channelItem;
                IEnumerator enumerator = ((IEnumerable)rootItem.Items).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        treeViewItem = (TreeViewItem)enumerator.Current;
                        if (string.Compare(this.rowContext.owner.GetHeaderName((StackPanel)SingletonHolder131.Invoke(treeViewItem)), this.deviceName) == 0)
                        {
                            this.matchedItem = treeViewItem;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // A new group's uid is the root's child count before the Add; with two groups
                // already present, it becomes "2".
                if (this.matchedItem == null)
                {
                    this.matchedItem = new TreeViewItem();
                    TreeViewItem newItem = this.matchedItem;
                    int itemCount = rootItem.Items.Count;
                    SingletonHolder60.Invoke(newItem, itemCount.ToString());
                    SingletonHolder0022.Invoke(this.rowContext.owner.mainWindow, this.matchedItem, this.deviceName, IntConstants.Get(17832), IntConstants.Get(17836) != 0);
                    SingletonHolder1232.Invoke(this.matchedItem, this.deviceName);
                    int index = rootItem.Items.Add(this.matchedItem);
                }

                i = IntConstants.Get(17840);
                deviceItem = new TreeViewItem();
                // Calls SingletonHolder118 for the device index before building the node, the same
                // call UpdateDeviceState makes on state transitions.
                SingletonHolder118.Invoke(this.rowContext.owner.mainWindow, this.rowContext.deviceIndex, IntConstants.Get(17844));
                SingletonHolder0022.Invoke(this.rowContext.owner.mainWindow, deviceItem, this.rowContext.deviceRow[IntConstants.Get(17848)], IntConstants.Get(17852), IntConstants.Get(17856) != 0);
                // The device uid is the group uid, the resource separator and the device index:
                // group "2" with device 5 gives "2", then the separator, then "5". Channel uids
                // below extend this with another separator and the channel index.
                SingletonHolder60.Invoke(deviceItem, string.Concat(SingletonHolder0052.Invoke(this.matchedItem), ResourceLookup.GetString(10129), this.rowContext.deviceIndex.ToString()));
                SingletonHolder044.Invoke(deviceItem, ResourceLookup.GetString(15267));
                SingletonHolder1232.Invoke(deviceItem, this.rowContext.deviceRow[IntConstants.Get(17860)]);
                deviceItem.MouseDoubleClick += new MouseButtonEventHandler(this.rowContext.owner.mainWindow.tDvt_MouseDoubleClick);
                channels = KestrelBeacon.Invoke(this.rowContext.owner.deviceInfo, this.rowContext.deviceIndex);
                i = IntConstants.Get(17864);
                // The channel count comes from a row field, so channels must have at least that
                // many entries. Otherwise the indexing throws, AddDevice swallows it, and a newly
                // created group is left without the device node.
                while (i < Convert.ToInt32(this.rowContext.deviceRow[IntConstants.Get(17900)]))
                {
                    channelItem = new TreeViewItem();
                    WillowSentinel.Invoke(channelItem, channels[i][IntConstants.Get(17868)]);
                    TreeViewItem uidTarget = channelItem;
                    string[] uidParts = new string[IntConstants.Get(17872)];
                    uidParts[IntConstants.Get(17876)] = SingletonHolder0052.Invoke(this.matchedItem);
                    uidParts[IntConstants.Get(17880)] = ResourceLookup.GetString(10129);
                    uidParts[IntConstants.Get(17884)] = this.rowContext.deviceIndex.ToString();
                    uidParts[IntConstants.Get(17888)] = ResourceLookup.GetString(10129);
                    uidParts[IntConstants.Get(17892)] = i.ToString();
                    SingletonHolder60.Invoke(uidTarget, string.Concat(uidParts));
                    SingletonHolder044.Invoke(channelItem, ResourceLookup.GetString(15267));
                    channelItem.MouseDoubleClick += new MouseButtonEventHandler(this.rowContext.owner.mainWindow.tDvCamera_MouseDoubleClick);
                    int index2 = deviceItem.Items.Add(channelItem);
                    i += IntConstants.Get(17896);
                }

                int index3 = this.matchedItem.Items.Add(deviceItem);
                // Adds another SortDescription to the root, then calls GraniteSlot on the group
                // with a flag taken from IntConstants.
                rootItem.Items.SortDescriptions.Add(new SortDescription(ResourceLookup.GetString(8980), (ListSortDirection)IntConstants.Get(17904)));
                GraniteSlot.Invoke(this.matchedItem, IntConstants.Get(17908) != 0);
            }
        }
    }
}
