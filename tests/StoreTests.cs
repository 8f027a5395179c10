using System;
using System.IO;
using MimeMex;
using Xunit;

namespace Security.Tests
{
    public class StoreTests
    {
        // Mode 0 keeps the store in the INI file "<machine name>talritor\1", a path relative to the
        // current folder: each test runs in a fresh folder of its own.
        internal static void InStoreFolder(Action test)
        {
            string folder = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string old = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = folder;
                test();
            }
            finally
            {
                Environment.CurrentDirectory = old;
                Directory.Delete(folder, true);
            }
        }

        internal static void WriteStore(string ini)
        {
            File.WriteAllText(Environment.MachineName + "talritor\\1", ini);
        }

        [Fact]
        public void SnapshotRowsAndCameraModeComeFromTheStoreSettings()
        {
            InStoreFolder(() =>
            {
                WriteStore("[SOFTWARE\\talritor\\1\\taldaren]\ncid=C-17\nOPERATOR=anna\nCamera0=1\n");
                var info = new Device_info(0);
                int mode = 9;
                Assert.Equal("SESSION: -", info.getData(Device_info.Element.SESSION, "-", 50));
                Assert.False(info.GetCamera("Camera", 0).GetCameraMode(ref mode));
                Assert.Equal(9, mode);

                Assert.Equal(0, info.load());
                Assert.Equal("OPERATOR: anna", info.getData(Device_info.Element.OPERATOR, " ", 255));
                Assert.Equal("SESSION:  ", info.getData(Device_info.Element.SESSION, " ", 276));
                Assert.Equal("TIME: 12/1", info.getData(Device_info.Element.TIME, "12/14/2026", 10));
                Assert.True(info.GetCamera("Camera", 0).GetCameraMode(ref mode));
                Assert.Equal(1, mode);
                Assert.False(info.GetCamera("Camera", 1).GetCameraMode(ref mode));
                Assert.Equal(1, mode);
            });
        }
    }
}
