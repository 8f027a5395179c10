// 005's own classes (WpfApplication1) that run without WPF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WpfApplication1;
using Xunit;

namespace Security.Tests
{
    public class LiveClassesTests
    {
        [Fact]
        public void ConfigReaderReadsDeviceXmlOverHttpByNameAndPosition()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var server = new Thread(() =>
            {
                var ctx = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("<STATIC><CH><S>2</S><S>0</S></CH><NAME>cam</NAME></STATIC>");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            server.Start();
            try
            {
                RecursiveDictionary reply = new ConfigReader().get_config("127.0.0.1:" + port, "/cfg", "admin", "pw");
                Assert.Equal("0", reply["STATIC"]["CH"]["1"].ToString());
                Assert.Equal("2", reply["STATIC"]["0"]["S"].ToString());
                Assert.Equal("cam", reply["STATIC"]["NAME"].ToString());
            }
            finally
            {
                server.Join(5000);
                listener.Close();
            }
        }

        [Fact]
        public void ChannelRefreshDropsEntriesWithoutIdAndRepeatedIds()
        {
            var list = new List<env_CCTV>
            {
                new env_CCTV { DeviceID = "3", DeviceName = "a" },
                new env_CCTV { DeviceID = "" },
                new env_CCTV { DeviceID = "3", DeviceName = "b" },
                new env_CCTV { DeviceID = "5" }
            };
            List<env_CCTV> kept = new cls_BackThread().removing_Event(list);
            Assert.Equal(new[] { "3", "5" }, kept.ConvertAll(c => c.DeviceID).ToArray());
            Assert.Equal("a", kept[0].DeviceName);
        }

        [Fact]
        public void StatusIconBlinksItsTypeThenShowsAndStops()
        {
            var calls = new List<bool>();
            var icon = new eMap_statIcon_Control { ch_num = 4, lastStat = 0xb, twinkle_type = 2, blink_count = 2, interval_ms = 1 };
            icon.cIco = (type, ch, hide) =>
            {
                Assert.Equal(2, type);
                Assert.Equal(4, ch);
                lock (calls) calls.Add(hide);
            };
            icon.start_twinkle();
            for (int i = 0; i < 500 && icon.is_running != 0; i++)
                Thread.Sleep(10);
            Assert.Equal(0, icon.is_running);
            Assert.Equal(new[] { true, false, true, false, false }, calls.ToArray());
        }

        [Fact]
        public void DeviceDialogTextsLoadPerLanguageFromWindow1Xml()
        {
            // Shipped beside the program, and so beside the tests that reference it.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Window1.xml");
            Dictionary<string, string> zh = XmlLoader.LoadFromFile(Lang.Zh_Cn, file, Lang.Tag);
            Dictionary<string, string> en = XmlLoader.LoadFromFile(Lang.En_Us, file, Lang.Tag);
            Assert.Equal("OK", en["okButton"]);
            Assert.Empty(zh);
            Assert.Empty(XmlLoader.LoadFromFile(Lang.En_Us, file + ".missing", Lang.Tag));
        }
    }
}
