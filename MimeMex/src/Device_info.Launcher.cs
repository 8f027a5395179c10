namespace MimeMex
{
    public partial class Device_info
    {
        /// <summary>
        /// The launcher's form (002 Owner.xaml.cs): it names its application rather than a mode,
        /// and calls nothing else to open the store. Its calls (chk_taldaren_user_passwd,
        /// invalid_group_ch_check, langIDop) read the registry store, so this opens mode 1; if that
        /// fails the store stays unloaded and refuses them. No member of the store reads the name.
        /// </summary>
        public Device_info(string applicationName) : this(1)
        {
            load();
        }
    }
}
