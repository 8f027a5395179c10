namespace WpfApplication1
{
    /// <summary>The device dialog's (Window1) messages. The texts are written from the member names.</summary>
    public static class Res
    {
        public static class Tips
        {
            public const string TipInput = "Please fill in every field.";
            public const string tips_devname = "This device name is already in use.";
            public const string TipIpAddrError = "The IP address is not valid.";
            public const string TipPortEmpty = "Please enter the port.";
            public const string TipDevNameEmpty = "Please enter the device name.";
            public const string Port_Erro = "The port must be between 1 and 65535.";
            public const string UserNameOrPwdIsEmpty = "Please enter the user name and password.";
            public const string connecting = "Connecting...";
            public const string TipAscllIputError = "Only ASCII characters are allowed.";
            public const string network_error = "Network error.";
            public const string TipUserOrPwdError = "Wrong user name or password.";
            public const string TipConnectFailed = "Could not connect to the device.";
        }
    }
}
