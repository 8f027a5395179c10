using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using AxViewOCXLib;
using AxConfigOcxLib;
using Singletons;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        private void get_device_time(int i)
        {
            int iconId = GetStatusIconId(PageIndex);
            CurrentPageText = ChannelTitles[IntConstants.Get(10976)];
            int tabIndex = ReorderTabs(PageIndex, IntConstants.Get(10980), IntConstants.Get(10984) != 0);
            if (PageIndex == IntConstants.Get(10988))
            {
                SingletonHolder05.Invoke(this, null, null);
            }
            else if (PageIndex == IntConstants.Get(10992))
            {
                this.img9ch_MouseDown(null, null);
            }
            PreviousMode = IntConstants.Get(10996);
            DisplayStyle = IntConstants.Get(11000);
            HandleStateChange(IntConstants.Get(11004));
            ApplyStateImages(IntConstants.Get(11008));
        }

        private void update_timestamp_upload(long val, int v_id)
        {
            LastOffset = val;

            string timestamp_upload = val.ToString();

            ChannelTitles[IntConstants.Get(11012)] = timestamp_upload;
            get_device_time(v_id);
        }

        private void LoadPageRows()
        {
            int pageId = Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.Get(11016)));
            string[] archive = deviceInfo.get_device_info(Convert.ToInt32(Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.Get(11020)))), Convert.ToInt32(IntConstants.Get(11024)), IntConstants.Get(11028) != 0);
            int rowCount = Convert.ToInt32(archive[IntConstants.Get(11032)]);
            int g;
            if (LastPageId != pageId)
            {
                AltSuffix = "";
                ColumnTwo = "";
                ColumnThree = "";
                ColumnFour = "";
                ColumnFive = "";
                RowStride = IntConstants.Get(11036);
                for (g = IntConstants.Get(11040); g < rowCount; g += IntConstants.Get(11044))
                {
                    AltSuffix = string.Concat(AltSuffix, g.ToString(), ResourceLookup.GetString(10129));
                    ColumnTwo = string.Concat(ColumnTwo, g.ToString(), ResourceLookup.GetString(10129));
                    ColumnThree = string.Concat(ColumnThree, g.ToString(), ResourceLookup.GetString(10129));
                    ColumnFour = string.Concat(ColumnFour, g.ToString(), ResourceLookup.GetString(10129));
                    ColumnFive = string.Concat(ColumnFive, g.ToString(), ResourceLookup.GetString(10129));
                }
            }
            LastPageId = pageId;
            string[][] values = KestrelBeacon.Execute(deviceInfo, Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.Get(11048))));
            for (int i = IntConstants.Get(11052); i < rowCount; i += IntConstants.Get(11084))
            {
                pageRows[i] = new string[IntConstants.Get(11056)];
                pageRows[i][IntConstants.Get(11060)] = ResourceLookup.GetString(9845);
                pageRows[i][IntConstants.Get(11064)] = SelectPart(lastSelectedItemUid, IntConstants.Get(11068));
                pageRows[i][IntConstants.Get(11072)] = i.ToString();
                TitleBlocks[i].Text = DeviceNames[IntConstants.Get(11076)];
                ValueBlocks[i].Text = values[i][IntConstants.Get(11080)];
                Labels[i] = ResourceLookup.GetString(9845);
            }
        }

        private int QueryConfigRows(int channelCount)
        {
            return mConfigOcx.SearchRecordData(channelCount, ref BoxedPage, ref BoxedRange);
        }

        private void page_btn_click(object sender, RoutedEventArgs e) // pagenation
        {

            DockPanel dock = (DockPanel)sender;
            string dockType = dock.Name;
            int totalPage = ChannelStates[IntConstants.Get(11088)] / FrameRate;

            if (ChannelStates[IntConstants.Get(11092)] % FrameRate != 0)
                totalPage += IntConstants.Get(11096);

            int firstPage = IntConstants.Get(11100);
            BoxedPage = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(firstPage);

            if ((dockType = dock.Name) != null && SingletonHolder0092.Invoke(dockType, ResourceLookup.GetString(10913)))
            {
                ChannelStates[IntConstants.Get(11104)] = IntConstants.Get(11108);
                if (ChannelStates[IntConstants.Get(11112)] >= FrameRate)
                    ChannelStates[IntConstants.Get(11116)] = FrameRate;
                else
                    ChannelStates[IntConstants.Get(11120)] = ChannelStates[IntConstants.Get(11124)];
                SingletonHolder140.Execute(PageInput, ResourceLookup.GetString(8995));
            }
            else if (dockType != null && SingletonHolder0092.Invoke(dockType, ResourceLookup.GetString(10924)))
            {
                ChannelStates[IntConstants.Get(11128)] = ChannelStates[IntConstants.Get(11132)] - IntConstants.Get(11136);
                ChannelStates[IntConstants.Get(11140)] = ChannelStates[IntConstants.Get(11144)] - FrameRate;
                if (ChannelStates[IntConstants.Get(11148)] < IntConstants.Get(11152))
                {
                    ChannelStates[IntConstants.Get(11156)] = IntConstants.Get(11160);
                    ChannelStates[IntConstants.Get(11164)] = FrameRate;
                }
                int currentPage = ChannelStates[IntConstants.Get(11168)] / FrameRate;
                if (ChannelStates[IntConstants.Get(11172)] % FrameRate != 0)
                    currentPage += IntConstants.Get(11176);
                SingletonHolder140.Execute(PageInput, SingletonHolder004.Invoke(currentPage));
            }
            else if (dockType != null && SingletonHolder0092.Invoke(dockType, ResourceLookup.GetString(10433)))
            {
                if (SingletonHolder0122.Invoke(AmberAnchor.Execute(PageInput), ""))
                {
                    int mNumber = Convert.ToInt32(WillowToken.Execute(AmberAnchor.Execute(PageInput)));
                    if (mNumber <= IntConstants.Get(11180))
                        mNumber = IntConstants.Get(11184);
                    else if (mNumber > totalPage)
                        mNumber = totalPage;
                    ChannelStates[IntConstants.Get(11188)] = IntConstants.Get(11192) + (mNumber - IntConstants.Get(11196)) * FrameRate;
                    ChannelStates[IntConstants.Get(11200)] = mNumber * FrameRate;
                    SingletonHolder140.Execute(PageInput, SingletonHolder004.Invoke(mNumber));
                }
            }
            else if (dockType != null && SingletonHolder0092.Invoke(dockType, ResourceLookup.GetString(10941)))
            {
                ChannelStates[IntConstants.Get(11204)] = ChannelStates[IntConstants.Get(11208)] + IntConstants.Get(11212);
                ChannelStates[IntConstants.Get(11216)] = ChannelStates[IntConstants.Get(11220)] + FrameRate;
                if (ChannelStates[IntConstants.Get(11224)] > ChannelStates[IntConstants.Get(11228)])
                    ChannelStates[IntConstants.Get(11232)] = ChannelStates[IntConstants.Get(11236)];
                int currentPage = ChannelStates[IntConstants.Get(11240)] / FrameRate;
                if (ChannelStates[IntConstants.Get(11244)] % FrameRate != 0)
                    currentPage += IntConstants.Get(11248);
                SingletonHolder140.Execute(PageInput, SingletonHolder004.Invoke(currentPage));
            }
            else if (dockType != null && SingletonHolder0092.Invoke(dockType, ResourceLookup.GetString(10958)))
            {
                if (ChannelStates[IntConstants.Get(11252)] >= FrameRate)
                    ChannelStates[IntConstants.Get(11256)] = ChannelStates[IntConstants.Get(11260)] - ChannelStates[IntConstants.Get(11264)] % FrameRate + IntConstants.Get(11268);
                else
                    ChannelStates[IntConstants.Get(11272)] = IntConstants.Get(11276);
                ChannelStates[IntConstants.Get(11280)] = ChannelStates[IntConstants.Get(11284)];
                SingletonHolder140.Execute(PageInput, SingletonHolder004.Invoke(totalPage));
            }
            else
            {
                ChannelStates[IntConstants.Get(11288)] = IntConstants.Get(11292);
                if (ChannelStates[IntConstants.Get(11296)] >= FrameRate)
                    ChannelStates[IntConstants.Get(11300)] = FrameRate;
                else
                    ChannelStates[IntConstants.Get(11304)] = ChannelStates[IntConstants.Get(11308)];
            }

            string[] rangeArray = new string[IntConstants.Get(11312)];
            rangeArray[IntConstants.Get(11316)] = ChannelStates[IntConstants.Get(11320)].ToString();
            rangeArray[IntConstants.Get(11324)] = ChannelStates[IntConstants.Get(11328)].ToString();
            BoxedRange = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(rangeArray);

            ChannelStates[IntConstants.Get(11332)] = QueryConfigRows(ChannelCount);
            ClearGridItems();
            switch (ModeSelector.SelectedIndex)
            {
                case 0:
                    PopulateResultGrid();
                    break;
                case 1:
                case 2:
                    BuildPageTable();
                    break;
                default:
                    break;
            }
            UpdateNavigationPanels();
        }

    }
}
