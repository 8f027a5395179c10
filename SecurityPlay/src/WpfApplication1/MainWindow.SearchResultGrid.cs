using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Singletons;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private void BuildPageTable()
        {
            int index = ChannelStates[IntConstants.Get(9764)];
            string[] devList = (string[])BoxedRange;

            int nDevSize;
            if (devList.Length < FrameRate * IntConstants.Get(9768))
                nDevSize = devList.Length;
            else
                nDevSize = FrameRate * IntConstants.Get(9772);

            gridRows = new string[nDevSize / IntConstants.Get(9776)][];

            int M = UmberSlot.Invoke(deviceInfo, IntConstants.Get(9780), IntConstants.Get(9784));
            int N = UmberSlot.Invoke(deviceInfo, IntConstants.Get(9788), IntConstants.Get(9792));

            InitializeViewer();

            int nRet = SingletonHolder52.Invoke(m_view_ocx, M, N);

            #region
            for (int i = IntConstants.Get(9796); i < nDevSize; i += IntConstants.Get(10068))
            {
                string deviceId = "";
                switch (M)
                {
                    case 1:
                        deviceId = deviceId
                            + PadToLength(devList[i + IntConstants.Get(9812)], IntConstants.Get(9816))
                            + ResourceLookup.GetString(10677)
                            + PadToLength(devList[i + IntConstants.Get(9828)], IntConstants.Get(9832))
                            + ResourceLookup.GetString(10677)
                            + devList[i];
                        break;
                    case 2:
                        deviceId = deviceId
                            + PadToLength(devList[i + IntConstants.Get(9856)], IntConstants.Get(9860))
                            + ResourceLookup.GetString(10677)
                            + PadToLength(devList[i + IntConstants.Get(9872)], IntConstants.Get(9876))
                            + ResourceLookup.GetString(10677)
                            + devList[i];
                        break;
                    default:
                        deviceId = deviceId
                            + devList[i]
                            + ResourceLookup.GetString(10677)
                            + PadToLength(devList[i + IntConstants.Get(9908)], IntConstants.Get(9912))
                            + ResourceLookup.GetString(10677)
                            + PadToLength(devList[i + IntConstants.Get(9924)], IntConstants.Get(9928));
                        break;
                }

                deviceId = deviceId + ResourceLookup.GetString(227);

                if (N == 0)
                {
                    int[] parts = mGetXYbyResID(Convert.ToInt32(devList[i + IntConstants.Get(9932)]));
                    deviceId = deviceId
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), parts[IntConstants.Get(9948)])
                        + ResourceLookup.GetString(10721)
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(9960)]))
                        + ResourceLookup.GetString(10721)
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(9972)]));
                    if (parts[IntConstants.Get(9976)] == 0)
                    {
                        deviceId = deviceId + ResourceLookup.GetString(10822);
                    }
                    else
                    {
                        deviceId = deviceId + ResourceLookup.GetString(10829);
                    }
                }
                else
                {
                    deviceId = deviceId
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(9992)]))
                        + ResourceLookup.GetString(10721)
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(10004)]))
                        + ResourceLookup.GetString(10721)
                        + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(10016)]));
                }

                string label = GetLabelText(devList[i + IntConstants.Get(10020)])
                    + ResourceLookup.GetString(227)
                    + SingletonHolder142.Invoke(ResourceLookup.GetString(635), Convert.ToInt32(devList[i + IntConstants.Get(10024)]) + IntConstants.Get(10028));

                string[] row = new string[IntConstants.Get(10036)];
                row[IntConstants.Get(10040)] = index.ToString();
                row[IntConstants.Get(10044)] = deviceId;
                row[IntConstants.Get(10048)] = label;
                row[IntConstants.Get(10052)] = devList[i + IntConstants.Get(10056)];
                gridRows[i / IntConstants.Get(10032)] = row;

                index += IntConstants.Get(10060);
                CurrentPageText = devList[i + IntConstants.Get(10064)];
            }
            #endregion

            for (int j = IntConstants.Get(10072); j < gridRows.Length; j += IntConstants.Get(10088))
            {
                ItemCollection item = channelGrid.Items;

                MyData myData = default(MyData);
                FlintMarker.Invoke(ref myData, Convert.ToInt32(gridRows[j][IntConstants.Get(10076)]));
                RowDataWriter.Invoke(ref myData, gridRows[j][IntConstants.Get(10080)]);
                SingletonHolder1452.Invoke(ref myData, gridRows[j][IntConstants.Get(10084)]);

                int a = item.Add(myData);
            }
        }

        private string GetLabelText(string p)
        {
            string result;
            switch (Convert.ToInt32(p) - IntConstants.Get(10092))
            {
                case 0:
                    result = ButtonApplyText + ResourceLookup.GetString(227);
                    break;
                case 1:
                    result = ButtonCloseText + ResourceLookup.GetString(227);
                    break;
                case 2:
                    result = LabelNameText + ResourceLookup.GetString(227);
                    break;
                case 3:
                    result = LabelValueText + ResourceLookup.GetString(227);
                    break;
                case 4:
                    result = LabelDescriptionText + ResourceLookup.GetString(227);
                    break;
                default:
                    result = PlaceholderText;
                    break;
            }

            return result;
        }

        private void ClearGridItems()
        {
            channelGrid.Items.Clear();
        }

        private int QueryConfig(int index)
        {
            return mConfigOcx.SearchRecordData(index, ref BoxedPage, ref BoxedRange);
        }

        private int CountMatches(string address, int port, string userId, string password)
        {
            if (address == RecordNames[IntConstants.Get(10096)])
            {
                if (port.ToString() == RecordNames[IntConstants.Get(10100)])
                {
                    if (userId == RecordNames[IntConstants.Get(10104)])
                    {
                        if (password == RecordNames[IntConstants.Get(10108)])
                        {
                            return IntConstants.Get(10112);
                        }
                    }
                }
            }

            int result = mConfigOcx.SetParameter(address, port, userId, password);
            if (result >= IntConstants.Get(10116))
            {
                RecordNames[IntConstants.Get(10120)] = address;
                RecordNames[IntConstants.Get(10124)] = port.ToString();
                RecordNames[IntConstants.Get(10128)] = userId;
                RecordNames[IntConstants.Get(10132)] = password;
            }

            return result;
        }

        private void searchCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (ChannelFlags[IntConstants.Get(10136)] == IntConstants.Get(10140))
            {
                switch (SingletonHolder1343.Invoke(comboBox.SelectedIndex))
                {
                    case 1:
                        RadioPanel.Visibility = (Visibility)IntConstants.Get(10144);
                        CheckPanel.Visibility = (Visibility)IntConstants.Get(10148);
                        hintLabel.Visibility = (Visibility)IntConstants.Get(10152);
                        hintLabel.Content = SingletonHolder0472.Invoke();
                        return;
                    case 2:
                        RadioPanel.Visibility = (Visibility)IntConstants.Get(10156);
                        CheckPanel.Visibility = (Visibility)IntConstants.Get(10160);
                        hintLabel.Visibility = (Visibility)IntConstants.Get(10164);
                        hintLabel.Content = SingletonHolder1003.Invoke();
                        return;
                    default:
                        RadioPanel.Visibility = (Visibility)IntConstants.Get(10168);
                        CheckPanel.Visibility = (Visibility)IntConstants.Get(10172);
                        hintLabel.Visibility = (Visibility)IntConstants.Get(10176);
                        return;
                }
            }

            ChannelFlags[IntConstants.Get(10180)] = IntConstants.Get(10184);
        }
    }
}
