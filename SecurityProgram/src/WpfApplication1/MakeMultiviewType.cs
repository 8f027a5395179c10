namespace WpfApplication1
{
    /// <summary>The multiview layouts the view can build.</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum MakeMultiviewType
    {
        No1Type,
        No2Type,
        No3Type,
        No4Type,
        No5Type
    }
}
