using System.Windows.Forms;
using AxConfigOcxLib;
using Xunit;

namespace Security.Tests
{
    public class AxConfigOcxTests
    {
        [Fact]
        public void WrapperCallBeforeControlIsAttachedThrows()
        {
            var ocx = new AxConfigOcx();
            object size = null, elements = null;
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ocx.GetConfigData(1, 0, 0, ref size, ref elements));
        }
    }
}
