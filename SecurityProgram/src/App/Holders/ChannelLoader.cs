/*
 * Loads one device's channel data on the UI thread and registers it with the main window.
 * BeginLoad runs LoadChannels through the dispatcher of dispatchItem. LoadChannels sends a start
 * message, queries the device through the main window and checks the reply. It then reads the
 * device status, reports it through DeviceStatusChanged and, when the status matches, reads the
 * device details. When SharedHolder041 returns false for the device, it builds a
 * ChannelInfoContainer with its paths, adds it to DeviceChannelInfo and raises ChannelAdded, and
 * it ends with a finish message.
 */
namespace App.Holders
{
  using System.Drawing.Printing;
  using System.Resources;
  using System.Runtime.CompilerServices;
  using System.Security.Cryptography;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Forms;
  using System.Windows.Interop;
  using System.Xml.Serialization;
  using UsbLibrary;
  using WpfApplication1;
  using MimeMex;

  internal class ChannelLoader
  {
    /// <summary>
    /// Receives the device id and the raw status value passed on by ReportStatus.
    /// </summary>
    public delegate void DeviceStatusHandler(int dId, int stat);

    /// <summary>
    /// ChannelAdded receives treeItem, deviceId, itemIndex and dispatchItem, in that order.
    /// </summary>
    public delegate void ChannelAddedHandler(System.Windows.Controls.TreeViewItem tv, int dvID, int i, System.Windows.Controls.TreeViewItem tvt);

    /// <summary>
    /// Lets LoadChannels be handed to Dispatcher.Invoke as a delegate.
    /// </summary>
    private delegate void LoadChannelsAction();

    private System.Windows.Controls.TreeViewItem treeItem;

    private System.Windows.Controls.TreeViewItem dispatchItem;

    private int deviceId;

    private int itemIndex;

    private Device_info deviceInfo;

    private MainWindow mainWindow;

    private int[] channelIds;

    public ChannelAddedHandler ChannelAdded;

    public DeviceStatusHandler DeviceStatusChanged;

    /// <summary>
    /// Only stores its arguments, and no device work happens until BeginLoad is called.
    /// </summary>
    public ChannelLoader(System.Windows.Controls.TreeViewItem treeItem, Device_info deviceInfo, int deviceId, int itemIndex, MainWindow mainWindow, System.Windows.Controls.TreeViewItem dispatchItem)
    {
      this.treeItem = treeItem;
      this.deviceInfo = deviceInfo;
      this.deviceId = deviceId;
      this.itemIndex = itemIndex;
      this.mainWindow = mainWindow;
      this.dispatchItem = dispatchItem;
    }

    public void BeginLoad()
    {
      // Dispatcher.Invoke is synchronous, so the caller blocks until LoadChannels has finished on
      // the dispatcher thread.
      dispatchItem.Dispatcher.Invoke(new LoadChannelsAction(this.LoadChannels), new object[ConstantTable.Get(16240)]);
    }

    private void LoadChannels()
    {
      // Builds the start message from table strings around deviceId and the value of
      // InstanceHolder090, and it has the same shape as finishParts below.
      object[] startParts = new object[ConstantTable.Get(16244)];
      startParts[ConstantTable.Get(16248)] = StringTable.Get(25902);
      startParts[ConstantTable.Get(16252)] = this.deviceId;
      startParts[ConstantTable.Get(16256)] = StringTable.Get(25977);
      startParts[ConstantTable.Get(16260)] = InstanceHolder090.InvokeStatic();
      DualHolder062.Invoke(this.mainWindow, StringTable.Get(19923), InstanceHolder010.InvokeStatic(startParts));
      paraContainer parameters = new paraContainer();
      ValueHolder099.Invoke(parameters, this.mainWindow.tRoot);
      InstanceHolder1362.Invoke(parameters, StringTable.Get(13873));
      TagSetter.Invoke(parameters, this.deviceId);
      string[] result = InstanceHolder90.Invoke(this.mainWindow, null, ConstantTable.Get(16264), parameters);
      // A zero comparison on the reply takes the message branch, and then no status or detail
      // reads are made.
      if (ValueHolder054.InvokeStatic(result[ConstantTable.Get(16268)], StringTable.Get(7686)) == 0)
      {
        DualHolder062.Invoke(this.mainWindow, StringTable.Get(3200), StringTable.Get(25994));
      }
      else if (ReportStatus(ValueHolder134.Invoke(this.deviceInfo, this.deviceId, ConstantTable.Get(16272), ConstantTable.Get(16276))) == ConstantTable.Get(16280))
      {
        // Reached only when the status that ReportStatus has already passed to DeviceStatusChanged
        // equals the table constant.
        string[] details = SharedHolder052.Invoke(this.deviceInfo, this.deviceId, ConstantTable.Get(16284), ConstantTable.Get(16288) != 0);
        if (ValueHolder054.InvokeStatic(details[ConstantTable.Get(16292)], StringTable.Get(6944)) == 0)
        {
          // Only the container building and ChannelAdded depend on this check, while the
          // InstanceHolder125 call below runs whenever the details check passes.
          if (!SharedHolder041.Invoke(this.mainWindow, this.deviceId))
          {
            ChannelInfoContainer channelInfo = new ChannelInfoContainer();
            SharedHolder088.Invoke(channelInfo, this.deviceId);
            Upland.Invoke(channelInfo, details[ConstantTable.Get(16296)]);
            Sable.Invoke(channelInfo, details[ConstantTable.Get(16300)]);
            SingletonHolder62.Invoke(channelInfo, details[ConstantTable.Get(16304)]);
            InstanceHolder038.Invoke(channelInfo, details[ConstantTable.Get(16308)]);
            ValueHolder101.Invoke(channelInfo, details[ConstantTable.Get(16312)]);
            Haze.Invoke(channelInfo, details[ConstantTable.Get(16316)]);
            Clearing.Invoke(channelInfo, details[ConstantTable.Get(16320)]);
            ChannelStateHolder.Invoke(channelInfo, ValueHolder125.Invoke(this.deviceInfo, this.deviceId));
            // ChPath starts empty for each load and is filled in the order the path rows are read.
            channelInfo.ChPath = new System.Collections.Generic.List<ChannelPathInfo>();
            string[][] paths = Vortex.Invoke(this.deviceInfo, this.deviceId);
            // Each ChannelPathInfo records its own pathIndex, and the fields set from the row's
            // entries come from fixed indexes into each row.
            for (int pathIndex = ConstantTable.Get(16324); pathIndex < paths.Length; pathIndex += ConstantTable.Get(16340))
            {
              ChannelPathInfo pathInfo = new ChannelPathInfo();
              SingletonHolder08.Invoke(pathInfo, pathIndex);
              SingletonHolder77.Invoke(pathInfo, this.deviceId);
              SharedHolder030.Invoke(pathInfo, paths[pathIndex][ConstantTable.Get(16328)]);
              ValueHolder026.Invoke(pathInfo, paths[pathIndex][ConstantTable.Get(16332)]);
              InstanceHolder060.Invoke(pathInfo, paths[pathIndex][ConstantTable.Get(16336)]);
              channelInfo.ChPath.Add(pathInfo);
            }
            // Init_ChannelMap is given paths.Length, the number of rows returned by Vortex.
            channelInfo.Init_ChannelMap(paths.Length, null);
            this.mainWindow.DeviceChannelInfo.Add(channelInfo);
            // ChannelAdded fires after the add, so DeviceChannelInfo already holds this container
            // when handlers run.
            this.ChannelAdded?.Invoke(this.treeItem, this.deviceId, this.itemIndex, this.dispatchItem);
          }
          InstanceHolder125.Invoke(this.mainWindow, details[ConstantTable.Get(16344)], details[ConstantTable.Get(16348)], details[ConstantTable.Get(16352)], details[ConstantTable.Get(16356)], details[ConstantTable.Get(16360)], this.deviceId);
        }
      }
      // The finish message is sent on every path through LoadChannels that does not throw,
      // including the early message branch.
      object[] finishParts = new object[ConstantTable.Get(16364)];
      finishParts[ConstantTable.Get(16368)] = StringTable.Get(26057);
      finishParts[ConstantTable.Get(16372)] = this.deviceId;
      finishParts[ConstantTable.Get(16376)] = StringTable.Get(25977);
      finishParts[ConstantTable.Get(16380)] = InstanceHolder090.InvokeStatic();
      DualHolder062.Invoke(this.mainWindow, StringTable.Get(19923), InstanceHolder010.InvokeStatic(finishParts));
    }

    /// <summary>Hands the device status just read to DeviceStatusChanged and returns it.</summary>
    private int ReportStatus(int stat)
    {
      // With no subscriber the status is only returned, which still lets LoadChannels compare it.
      this.DeviceStatusChanged?.Invoke(this.deviceId, stat);
      return stat;
    }
  }
}
