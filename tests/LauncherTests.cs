using System;
using TALDARENPro;
using Xunit;

namespace Security.Tests
{
    public class LauncherTests
    {
        // The launcher's sign-in as 002 Owner.xaml.cs joins it: its Device_info (which opens the
        // registry store), the account check, the administrator's answer. Here the store's key
        // names are hidden (NumberLiterals, ResourceNames), so the store cannot be opened or read;
        // the sign-in must then fail, never admit.
        [Fact]
        public void SignInWithoutReadableStoreIsRefused()
        {
            string answer = null;
            try
            {
                var di = new MimeMex.Device_info("TALDAREN_Pro Security Center");
                answer = di.chk_taldaren_user_passwd("admin", "admin");
            }
            catch (NotSupportedException)
            {
            }
            Assert.NotEqual(Authority._Admin, answer);
        }
    }
}
