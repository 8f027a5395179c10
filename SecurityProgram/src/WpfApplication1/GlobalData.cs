namespace WpfApplication1
{
    /// <summary>Shared values of the live view.</summary>
    public static class GlobalData
    {
        // The device id meaning "no device"; device ids start at 1 (the store rejects id 0).
        public const int c_InvalidDeviceID = 0;
    }
}
