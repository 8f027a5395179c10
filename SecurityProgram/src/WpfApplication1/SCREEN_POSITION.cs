namespace WpfApplication1
{
    /// <summary>Anchor positions for the viewer's SetPosition.</summary>
    // The value can't be worked out from its use (only cast to int); 0 is assumed.
    public enum SCREEN_POSITION
    {
        LEFT_TOP
    }
}
