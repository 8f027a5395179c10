using System;

namespace WpfApplication1.equipawareness
{
    /// <summary>
    /// Made by MainWindow.InitializeWindow in the operation mode without a site tree, and then
    /// dropped. What it does with the window cannot be worked out from that one call, so like a
    /// proxy whose target cannot be read it throws.
    /// </summary>
    class EquipAwareness
    {
        public EquipAwareness(MainWindow window)
        {
            throw new NotSupportedException("equipawareness.EquipAwareness: what it does cannot be worked out from its caller");
        }
    }
}
