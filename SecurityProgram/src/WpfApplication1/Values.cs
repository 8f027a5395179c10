namespace WpfApplication1
{
    /// <summary>Sizes the live window's per-device arrays use.</summary>
    public static class Values
    {
        // The number of device slots is not readable from the uses; 64 is an assumed size.
        public const int maxDevice = 64;
    }
}
