namespace TALDARENPro
{
    /// <summary>
    /// Answers of the account check MimeMex.Device_info.chk_taldaren_user_passwd. The store holds
    /// one account, the administrator's; it answers "ok" for it, anything else is refused.
    /// </summary>
    public static class Authority
    {
        public const string _Admin = "ok";
    }
}
