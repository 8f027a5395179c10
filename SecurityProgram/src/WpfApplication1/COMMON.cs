namespace WpfApplication1
{
    /// <summary>Common flag values (cast to int and compared with record fields).</summary>
    public enum COMMON
    {
        FALSE = 0
    }
}
