using System;
using System.IO;
using MimeMex;
using Xunit;

namespace Security.Tests
{
    public class MimeMexTests
    {
        [Fact]
        public void Mode0ReadsTheStoreFromTheIniFile()
        {
            StoreTests.InStoreFolder(() =>
            {
                var notSetUp = new Device_info(0);
                Assert.Equal(1, notSetUp.load());
                Assert.Equal("ERR", notSetUp.get_basic_info()[0]);

                StoreTests.WriteStore(
                    "[other]\ncid=wrong\n\n[SOFTWARE\\talritor\\1\\taldaren]\ncid = C-17\nevent_time=30\n" +
                    "api_version=2.1\n[SOFTWARE\\talritor\\1\\taldarendevice5]\next_cam_count=0\n");
                var info = new Device_info(0);
                Assert.Equal(0, info.load());
                Assert.Equal(new[] { "ERR", "C-17", "30", "2.1", null }, info.get_basic_info());
                Assert.Empty(info.get_device_camera_info(5));
                Assert.Equal(0, info.save(new string[0][]));
            });
        }

        [Fact]
        public void StoreRefusesWorkUntilLoaded()
        {
            var info = new Device_info(1);
            Assert.Equal(3, info.save(new string[0][]));
            Assert.Equal(3, info.save_group(new string[0][]));
            Assert.Equal("ERR", info.group_device_name_op(0, 0, "", 1));

            // An unknown mode fails to load and so stays unloaded.
            var unknown = new Device_info(2);
            Assert.Equal(1, unknown.load());
            Assert.Equal("ERR", unknown.get_device_info(1)[0]);
            Assert.Equal(3, unknown.save(new string[0][]));
        }

        [Fact]
        public void EncodedSecretsDecodeToThemselves()
        {
            var codec = new encrypt();
            foreach (string secret in new[] { "", "admin", "Pässwörd €", new string('x', 150) + "end" })
            {
                string encoded = codec.encode(secret);
                if (secret != "") Assert.DoesNotContain(secret, encoded);
                Assert.Equal(secret, codec.decode(encoded));
            }
        }

        [Fact]
        public void UnreadableCipherTextIsLoggedAndGivesNull()
        {
            var codec = new encrypt();
            Assert.Null(codec.decode(""));

            // One record puts '*' at the first data position; "*" is no Base64 text.
            string cipher = "2A020A" + string.Concat(System.Linq.Enumerable.Repeat("000000", 10));
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CALRENIA_LIVEVIEWER",
                string.Format("{0}.{1:D2}.SecureLive.log", DateTime.Now.Year, DateTime.Now.Month));
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            Assert.Null(codec.decode(cipher));
            Assert.Contains("ERROR_CODE_1001", File.ReadAllText(log).Substring((int)before));
        }
    }
}
