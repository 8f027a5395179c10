namespace TALDARENPro
{
    /// <summary>
    /// The region values of the login window's combo box, in the order of its items and of the
    /// cultures comboBox_SelectionChanged picks for keys 0 to 22 (af-ZA ... zh-HK). The launcher
    /// passes the chosen value to the client as its first argument.
    /// </summary>
    public enum TZ
    {
        TZ_ZA,
        TZ_ZA_AL,
        TZ_ZA_AR_DZ,
        TZ_ZA_AR_BH,
        TZ_ZA_AR_EG,
        TZ_ZA_AR_IQ,
        TZ_ZA_AR_JO,
        TZ_ZA_AR_KW,
        TZ_ZA_AR_LB,
        TZ_ZA_AR_LY,
        TZ_ZA_AR_MA,
        TZ_ZA_AR_OM,
        TZ_ZA_AR_QA,
        TZ_ZA_AR_SA,
        TZ_ZA_AR_SY,
        TZ_ZA_AR_TN,
        TZ_ZA_AR_AE,
        TZ_ZA_AR_YE,
        TZ_ZA_EU_ES,
        TZ_ZA_BE_BY,
        TZ_ZA_BG_BG,
        TZ_ZA_CA_ES,
        TZ_ZA_ZH_HK
    }
}
