namespace WpfApplication1
{
    /// <summary>The live view's shared messages. No file in the tree holds the message's text, so it says that it is missing.</summary>
    public static class GLOBAL
    {
        public static class res
        {
            // Shown when a device's channel table can't be read.
            public const string MW_JOB_MESSAGE0009 = "[text missing: GLOBAL.res.MW_JOB_MESSAGE0009]";
            public const string COMM_MSG_INFO_1 = "Information";
        }
    }
}
