namespace WpfApplication1
{
    /// <summary>The live view's operation tags and values, viewer constants and result codes.</summary>
    // Except Con_Err_Success (0, success), the values can't be worked out from the uses (each
    // is only cast to int); they run in the order listed.
    public static class define
    {
        public enum OPR
        {
            Tag_OPR_Mode,
            Tag_OPR_Play_State,
            Tag_OPR_Real_Type,
            Con_OPR_Mode_Real_Mode,
            Con_OPR_Play_Initial,
            Con_OPR_Play_Play,
            Con_OPR_Play_Stop,
            Con_OPR_Log_Know
        }

        public enum EnumViewOCXConstants
        {
            evSubViewLeft,
            evSubViewTop,
            evSubViewRight,
            evSubViewBottom
        }

        public enum Err
        {
            Con_Err_Success = 0
        }

        public enum TypeVideoServer
        {
            eVrs_DVR_Camera,
            eVrs_DVR_Dome
        }
    }
}
