using System;
using TALDARENPro;
using Xunit;

namespace Security.Tests
{
    public class LauncherTests
    {
        // The launcher's sign-in (002 Owner.xaml.cs button_Click): its Device_info, its account
        // check, its administrator answer. Here the store's key names are hidden (ResourceNames),
        // so the check cannot read the account; it must then refuse, never admit.
        [Fact]
        public void SignInWithoutReadableStoreIsRefused()
        {
            var di = new MimeMex.Device_info("TALDAREN_Pro Security Center");
            string answer = null;
            try
            {
                answer = di.chk_taldaren_user_passwd("admin", "admin");
            }
            catch (NotSupportedException)
            {
            }
            Assert.NotEqual(Authority._Admin, answer);
        }
    }
}
