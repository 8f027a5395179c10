/*
 * Fills a channel grid from a string array read out of BoxedRange, taking entries two at a time.
 * It gets the layout codes from deviceInfo, calls InitializeViewer and m_view_ocx.GetDeviceType,
 * then builds one display name per pair. The form of the name depends on controltype and
 * controlid. Each row is stored in gridRows, then turned into a MyData item and added to
 * channelGrid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using System.Timers;
using System.Runtime.InteropServices;
using MahApps.Metro.Controls;
using MahApps.Metro;
using System.Windows.Media.Animation;
using MessageBox = System.Windows.MessageBox;
namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        private void PopulateResultGrid()
        {
            int i = 0;
            // Row IDs count up from this value, one per pair. A start of 5 gives rows 5, 6, 7.
            int devicetype = ChannelStates[0];

            // The direct cast throws InvalidCastException if BoxedRange is not a string[]. Each
            // pair is an even-index entry and the entry after it.
            String[] myusers = (String[])BoxedRange;

            int userCount = 0;

            // Only the first 20 entries are used, so there are at most 10 rows.
            if (myusers.Length < 20)
            {
                userCount = myusers.Length;
            }
            else
            {
                userCount = 20;
            }

            // Integer division drops a trailing unpaired entry: 7 entries give 3 rows. The loop
            // condition i + 1 < userCount stops at the same point.
            gridRows = new String[userCount / 2][];

            // controltype picks the order of parts in the name, and controlid picks the suffix
            // branch below.
            int controltype = deviceInfo.dateTimeFormatOP(0, 0);
            int controlid = deviceInfo.dateTimeFormatOP(2, 0);
            InitializeViewer();

            m_view_ocx.GetDeviceType(controltype, controlid);

            for (i = 0; i + 1 < userCount; i += 2)
            {
                String devname = "";
                string[] data;

                // Cases 1 and 2 put the padded second entry in twice, then the first entry. Any
                // other value puts the first entry first, then the padded second entry twice.
                switch (controltype)
                {
                    case 1:
                        data = new string[6];
                        data[0] = devname;
                        data[1] = PadToLength(myusers[i + 1], 10);
                        data[2] = "-";
                        data[3] = PadToLength(myusers[i + 1], 10);
                        data[4] = "-";
                        data[5] = myusers[i];
                        devname = String.Concat(data);
                        break;
                    case 2:
                        data = new string[6];
                        data[0] = devname;
                        data[1] = PadToLength(myusers[i + 1], 10);
                        data[2] = "-";
                        data[3] = PadToLength(myusers[i + 1], 10);
                        data[4] = "-";
                        data[5] = myusers[i];
                        devname = String.Concat(data);
                        break;
                    case 0:
                    default:
                        data = new string[6];
                        data[0] = devname;
                        data[1] = myusers[i];
                        data[2] = "-";
                        data[3] = PadToLength(myusers[i + 1], 10);
                        data[4] = "-";
                        data[5] = PadToLength(myusers[i + 1], 10);
                        devname = String.Concat(data);
                        break;
                }

                // A space separates the first part of the name from the X[...] part.
                devname = devname + " ";
                if (controlid == 0)
                {
                    // int.Parse throws FormatException if the second entry is not numeric, and
                    // that exception ends the whole fill.
                    int[] mynum = mGetXYbyResID(int.Parse(myusers[i + 1]));
                    data = new string[6];
                    data[0] = devname;
                    data[1] = String.Format("X[{0}]", mynum[0]);
                    data[2] = "_";
                    data[3] = String.Format("X[{0}]", int.Parse(myusers[i + 1]));
                    data[4] = "_";
                    data[5] = String.Format("X[{0}]", int.Parse(myusers[i + 1]));

                    devname = String.Concat(data);


                    // The suffix depends only on whether the first value returned by mGetXYbyResID
                    // is zero.
                    if (mynum[0] == 0)
                    {
                        devname = devname + "(鍙傛暟涓嶆\u80fd涓洪浂)";
                    }
                    else
                    {
                        devname = devname + "(鍙傛暟姝ｇ‘)";
                    }

                }
                else
                {
                    data = new string[6];
                    data[0] = devname;
                    // In this branch the first entry must be numeric too, because it is parsed as
                    // well.
                    data[1] = String.Format("X[{0}]", int.Parse(myusers[i]));
                    data[2] = "_";
                    data[3] = String.Format("X[{0}]", int.Parse(myusers[i + 1]));
                    data[4] = "_";
                    data[5] = String.Format("X[{0}]", int.Parse(myusers[i]));
                    devname = String.Concat(data);

                }

                String devid = "DevID[";
                String[][] pszDev = gridRows;
                // The pair starting at i = 4 fills row 2.
                int num = i / 2;
                String[] tempArr = new String[4];

                tempArr[0] = devicetype.ToString();

                tempArr[1] = devname;
                tempArr[2] = devid;
                // Column 3 keeps the raw second entry, and the second pass reads it as DeviceID.
                tempArr[3] = myusers[i + 1];

                pszDev[num] = tempArr;
                devicetype = devicetype + 1;
            }

            int mycountnum = 0;

            // Column 0 is parsed back to an int for ID. Items are added to what is already in
            // channelGrid, which this method does not clear.
            for (mycountnum = 0; mycountnum < gridRows.Length; mycountnum++)
            {
                MyData mydata = new MyData();

                mydata.ID = int.Parse(gridRows[mycountnum][0]);
                mydata.DeviceName = gridRows[mycountnum][1];
                mydata.DeviceID = gridRows[mycountnum][3];

                channelGrid.Items.Add(mydata);
            }
        }
    }
}
