namespace WpfApplication1
{
    /// <summary>The operation codes of the tree's node checks (rd_chk, rd_alert).</summary>
    public static class UpdateNodeNumber
    {
        // The value can't be worked out from its uses; 1 is assumed.
        public const int dragUpdate = 1;
    }
}
