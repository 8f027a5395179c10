namespace WpfApplication1
{
    /// <summary>Fields of a device record (DB_MGR.GetDvRecord).</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum DV_INFO
    {
        REGI,
        NAME,
        IP,
        PORT,
        ID
    }
}
