namespace WpfApplication1
{
    /// <summary>The operation code the device dialog passes to the tree operations (tvOP_update, tvOP_create).</summary>
    public static class UpdateNodeNumber
    {
        // Mode 0: tvOP_update renames the node to the bag's text, tvOP_create rebuilds the
        // device's channel nodes, which is what the settings dialog does after a save.
        public const int dragUpdate = 0;
    }
}
