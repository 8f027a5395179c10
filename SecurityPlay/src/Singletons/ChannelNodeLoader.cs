/*
 * Builds one channel record for a device and appends it to the main window's channel list, on the
 * thread that owns a tree node. The constructor stores the device, window and nodes, and
 * DispatchLoad runs LoadChannel through that node's Dispatcher. LoadChannel sends an opening text
 * to Vortex and builds a paraContainer under the window's tRoot. It then checks the ParaLoader
 * result for "ASSIGN": on a match it only warns; otherwise it fills a ChannelInfoContainer from
 * device data and path rows and appends it. A closing text goes to Vortex in both cases.
 */
using System.Windows.Controls;
using MimeMex;
using WpfApplication1;
using System.Windows;
using System.Windows.Interop;
using System.Collections.Generic;
using System;

namespace Singletons
{
    /// <summary>
    /// LoadChannel reads only fields set in the constructor, so one instance stands for one
    /// device's channel load.
    /// </summary>
    class ChannelNodeLoader
    {
        private TreeViewItem treeNode;
        private TreeViewItem targetNode;
        private int dvrId;
        private int channelIndex;
        private Device_info deviceInfo;
        private MainWindow mainWindow;
        public ChannelNodeLoader.ChannelVisitor Callback;

        public ChannelNodeLoader(TreeViewItem treeNode, Device_info deviceInfo, int dvrId, int channelIndex, MainWindow mainWindow, TreeViewItem targetNode)
        {
            this.treeNode = treeNode;
            this.deviceInfo = deviceInfo;
            this.dvrId = dvrId;
            this.channelIndex = channelIndex;
            this.mainWindow = mainWindow;
            this.targetNode = targetNode;
        }

        public void DispatchLoad()
        {
            // Dispatcher.Invoke runs LoadChannel synchronously on targetNode's UI thread, so the
            // caller waits until the channel is added before going on.
            targetNode.Dispatcher.Invoke(new ChannelNodeLoader.LoadAction(LoadChannel), new object[IntConstants.Value(17572)]);
        }

        private void LoadChannel()
        {
            MainWindow owner = mainWindow;
            string title = "Add New Channel";
            paraContainer para;
            string[] result, channelData;
            ChannelInfoContainer channel;
            string[][] paths;
            int i;
            ChannelPathInfo path;
            // string.Concat(object[]) turns each slot into text and joins the slots with no
            // separator, so each label is directly followed by its value.
            object[] details = new object[IntConstants.Value(17576)];
            details[IntConstants.Value(17580)] = "dvrId";
            details[IntConstants.Value(17584)] = dvrId;
            details[IntConstants.Value(17588)] = "dvrName";
            // Element 1 of the one-argument device record is the text placed with the "dvrName"
            // label.
            details[IntConstants.Value(17592)] = deviceInfo.get_device_info(dvrId)[1];
            Vortex.Invoke(owner, title, string.Concat(details));
            para = new paraContainer();
            para.parent = mainWindow.tRoot;
            SingletonHolder85.Invoke(para, "NVR Access");
            PineAnchor.Invoke(para, dvrId);
            result = ParaLoader.Invoke(mainWindow, null, IntConstants.Value(17596), para);
            // string.Compare returns 0 only on an exact, case-sensitive match; a null element
            // compares as unequal, so the channel is built.
            if (string.Compare(result[IntConstants.Value(17600)], "ASSIGN") == 0)
                Vortex.Invoke(mainWindow, "Channel Name Already Assigned", "WARNING.....");
            else
            {
                // The fields below are read from this array at fixed positions, so it must be long
                // enough for the largest position used.
                channelData = deviceInfo.get_device_info(Convert.ToInt32(dvrId), Convert.ToInt32(IntConstants.Value(17604)), IntConstants.Value(17608) != 0);
                channel = new ChannelInfoContainer();
                NimbusBeacon.Invoke(channel, dvrId);
                SingletonHolder46.Invoke(channel, channelData[IntConstants.Value(17612)]);
                SingletonHolder136.Invoke(channel, channelData[IntConstants.Value(17616)]);
                SingletonHolder011.Invoke(channel, channelData[IntConstants.Value(17620)]);
                Tundra.Invoke(channel, channelData[IntConstants.Value(17624)]);
                SingletonHolder0712.Invoke(channel, channelData[IntConstants.Value(17628)]);
                ChannelOwnerSetter.Invoke(channel, channelData[IntConstants.Value(17632)]);
                FlintSentinel.Invoke(channel, channelData[IntConstants.Value(17636)]);
                channel.ChPath = (List<ChannelPathInfo>)ChannelPathResolver.Invoke(deviceInfo, dvrId);
                channel.ChPath = new List<ChannelPathInfo>();
                paths = KestrelBeacon.Invoke(deviceInfo, dvrId);
                if (paths != null)
                {
                    for (i = IntConstants.Value(17640); i < paths.Length; i += IntConstants.Value(17656))
                    {
                        if (paths[i] != null)
                        {
                            path = new ChannelPathInfo();
                            // The loop position is stored as the path index, so a skipped null row
                            // leaves a gap and does not renumber later paths.
                            PathIndexSetter.Invoke(path, i);
                            path.ChID = dvrId;
                            SingletonHolder070.Invoke(path, paths[i][IntConstants.Value(17644)]);
                            PathValueSetter.Invoke(path, paths[i][IntConstants.Value(17648)]);
                            Lantern.Invoke(path, paths[i][IntConstants.Value(17652)]);
                            channel.ChPath.Add(path);
                        }
                    }
                }
                // The count is the full array length, null rows included, and is 0 when there are
                // no path rows.
                SingletonHolder23.Invoke(channel, paths == null ? 0 : paths.Length, null);
                mainWindow.DeviceChannelInfo.Add(channel);
            }
            // Runs after both branches, with the label "dvrChId" in place of "dvrId".
            MainWindow closingOwner = mainWindow;
            string closingTitle = "Add New Channel";
            object[] closingDetails = new object[IntConstants.Value(17660)];
            closingDetails[IntConstants.Value(17664)] = "dvrChId";
            closingDetails[IntConstants.Value(17668)] = dvrId;
            closingDetails[IntConstants.Value(17672)] = "dvrName";
            closingDetails[IntConstants.Value(17676)] = deviceInfo.get_device_info(dvrId)[1];
            Vortex.Invoke(closingOwner, closingTitle, string.Concat(closingDetails));
        }

        /// <summary>
        /// Takes no parameters, which matches LoadChannel, so DispatchLoad can wrap it for
        /// Dispatcher.Invoke.
        /// </summary>
        private delegate void LoadAction();
        public delegate void ChannelVisitor(TreeViewItem tv, int dvID, int i, TreeViewItem tvt);
    }
}
