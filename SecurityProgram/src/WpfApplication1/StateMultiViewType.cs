namespace WpfApplication1
{
    /// <summary>The multiview layout states, one per MakeMultiviewType.</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum StateMultiViewType
    {
        N1StType,
        N2StType,
        N3StType,
        N4StType,
        N5StType
    }
}
