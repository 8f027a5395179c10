namespace WpfApplication1
{
    /// <summary>The live view's shared messages. The texts are written from the member names and their use.</summary>
    public static class GLOBAL
    {
        public static class res
        {
            // Shown when a device's channel table can't be read.
            public const string MW_JOB_MESSAGE0009 = "The device's channel list could not be read.";
            public const string COMM_MSG_INFO_1 = "Information";
        }
    }
}
