namespace WpfApplication1
{
    /// <summary>
    /// Fields of a device: the device type is part 0 of a selection code (GetSelectionPart: "0
    /// device type"), and the channel count is field 6 of the store's device row
    /// (Device_info.get_device_info: ext_cam_count).
    /// </summary>
    public enum Tag_Device
    {
        tag_table_DevType = 0,
        tag_table_ChNum = 6
    }
}
