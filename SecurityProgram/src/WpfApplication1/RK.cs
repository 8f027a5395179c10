namespace WpfApplication1
{
    /// <summary>Reads numbers from the store's text fields.</summary>
    public static class RK
    {
        /// <summary>The integer a text holds, 0 when it holds none.</summary>
        public static int ZSToInt(string text)
        {
            int value;
            return int.TryParse((text ?? "").Trim(), out value) ? value : 0;
        }
    }
}
