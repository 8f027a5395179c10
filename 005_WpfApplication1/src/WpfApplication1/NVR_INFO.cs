namespace WpfApplication1
{
    /// <summary>Fields of an NVR camera entry (ChannelInfoContainer.GetNvrCameraName).</summary>
    // The value can't be worked out from its use (only cast to int); 0 is assumed.
    public enum NVR_INFO
    {
        NAME
    }
}
