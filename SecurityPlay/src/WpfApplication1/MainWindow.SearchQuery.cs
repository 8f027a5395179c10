using System;

namespace WpfApplication1 {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void UpdateStatusLabel() {
            InitializeViewer();
            int mode = ModeSelector.SelectedIndex;
            string address;
            string user;
            string password;
            int port;
            int resultCount = Singletons.IntConstants.Value(8648);
            int pageCount = Singletons.IntConstants.Value(8652);
            int pageValue;
            string[] queryParts;
            string startText;
            string endText;
            string[] configEntry = deviceInfo.get_device_info(Convert.ToInt32(Convert.ToInt32(SelectPart(lastSelectedItemUid, Singletons.IntConstants.Value(8656)))), Convert.ToInt32(Singletons.IntConstants.Value(8660)), Singletons.IntConstants.Value(8664) != 0);
            if ((string.Compare(configEntry[Singletons.IntConstants.Value(8668)], Singletons.ResourceLookup.Text(471)) == 0)) {
                return;
            }
            address = configEntry[Singletons.IntConstants.Value(8672)];
            user = configEntry[Singletons.IntConstants.Value(8676)];
            password = configEntry[Singletons.IntConstants.Value(8680)];
            port = Convert.ToInt32(configEntry[Singletons.IntConstants.Value(8684)]);
            if ((ConfirmLogin(CountMatches(address, port, user, password)) 
                        == 0)) {
                return;
            }
            ResetChannelStates();
            int selection = mode;
            string[] fields;
            switch (selection) {
                case 0:
                    pageValue = Singletons.IntConstants.Value(8688);
                    BoxedPage = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(pageValue);
                    fields = new string[Singletons.IntConstants.Value(8692)];
                    string[] yearTarget = fields;
                    int yearIndex = Singletons.IntConstants.Value(8696);
                    System.Nullable<System.DateTime> yearDate = SearchCalendar.SelectedDate;
                    System.DateTime yearValue = yearDate.Value;
                    int year = yearValue.Year;
                    yearTarget[yearIndex] = year.ToString();
                    string[] monthTarget = fields;
                    int monthIndex = Singletons.IntConstants.Value(8700);
                    System.Nullable<System.DateTime> monthDate = SearchCalendar.SelectedDate;
                    System.DateTime monthValue = monthDate.Value;
                    int month = monthValue.Month;
                    monthTarget[monthIndex] = month.ToString();
                    string[] dayTarget = fields;
                    int dayIndex = Singletons.IntConstants.Value(8704);
                    System.Nullable<System.DateTime> dayDate = SearchCalendar.SelectedDate;
                    System.DateTime dayValue = dayDate.Value;
                    int day = dayValue.Day;
                    dayTarget[dayIndex] = day.ToString();
                    queryParts = fields;
                    BoxedRange = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(queryParts);
                    resultCount = QueryConfig(ZoomLevel);
                    if ((resultCount >= Singletons.IntConstants.Value(8708))) {
                        ChannelStates[Singletons.IntConstants.Value(8712)] = resultCount;
                        ChannelStates[Singletons.IntConstants.Value(8716)] = Singletons.IntConstants.Value(8720);
                        ChannelStates[Singletons.IntConstants.Value(8724)] = FrameRate;
                        pageCount = (ChannelStates[Singletons.IntConstants.Value(8728)] / FrameRate);
                        if ((ChannelStates[Singletons.IntConstants.Value(8732)] % FrameRate 
                                    != 0)) {
                            pageCount = (pageCount 
                                        + Singletons.IntConstants.Value(8736));
                        }
                        object[] labelParts = new object[Singletons.IntConstants.Value(8740)];
                        labelParts[Singletons.IntConstants.Value(8744)] = Singletons.ResourceLookup.Text(10724);
                        labelParts[Singletons.IntConstants.Value(8748)] = DefaultValueText;
                        labelParts[Singletons.IntConstants.Value(8752)] = Singletons.ResourceLookup.Text(10729);
                        labelParts[Singletons.IntConstants.Value(8756)] = ((object)(pageCount));
                        labelParts[Singletons.IntConstants.Value(8760)] = Singletons.ResourceLookup.Text(10738);
                        hostLabel.Content = string.Concat(labelParts);
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        PopulateResultGrid();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8764)] = Singletons.IntConstants.Value(8768);
                        ChannelStates[Singletons.IntConstants.Value(8772)] = Singletons.IntConstants.Value(8776);
                        ChannelStates[Singletons.IntConstants.Value(8780)] = Singletons.IntConstants.Value(8784);
                        hostLabel.Content = Singletons.ResourceLookup.Text(10741);
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                    }
                    break;
                case 1:
                    pageValue = Singletons.IntConstants.Value(8788);
                    BoxedPage = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(pageValue);
                    System.Nullable<System.DateTime> startYearDate1 = SearchCalendar.SelectedDate;
                    System.DateTime startYearValue1 = startYearDate1.Value;
                    int startYear1 = startYearValue1.Year;
                    string startYearText1 = startYear1.ToString();
                    string startMonthSeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startMonthDate1 = SearchCalendar.SelectedDate;
                    System.DateTime startMonthValue1 = startMonthDate1.Value;
                    int startMonth1 = startMonthValue1.Month;
                    string startMonthText1 = Singletons.SingletonHolder142.Invoke(startMonthSeparator1, ((object)(Convert.ToInt32(startMonth1.ToString()))));
                    string startDaySeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startDayDate1 = SearchCalendar.SelectedDate;
                    System.DateTime startDayValue1 = startDayDate1.Value;
                    int startDay1 = startDayValue1.Day;
                    startText = Singletons.OnyxMarker.Invoke(startYearText1, startMonthText1, Singletons.SingletonHolder142.Invoke(startDaySeparator1, ((object)(Convert.ToInt32(startDay1.ToString())))), Singletons.ResourceLookup.Text(10768));
                    System.Nullable<System.DateTime> endYearDate1 = SearchCalendar.SelectedDate;
                    System.DateTime endYearValue1 = endYearDate1.Value;
                    int endYear1 = endYearValue1.Year;
                    string endYearText1 = endYear1.ToString();
                    string endMonthSeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endMonthDate1 = SearchCalendar.SelectedDate;
                    System.DateTime endMonthValue1 = endMonthDate1.Value;
                    int endMonth1 = endMonthValue1.Month;
                    string endMonthText1 = Singletons.SingletonHolder142.Invoke(endMonthSeparator1, ((object)(Convert.ToInt32(endMonth1.ToString()))));
                    string endDaySeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endDayDate1 = SearchCalendar.SelectedDate;
                    System.DateTime endDayValue1 = endDayDate1.Value;
                    int endDay1 = endDayValue1.Day;
                    endText = Singletons.OnyxMarker.Invoke(endYearText1, endMonthText1, Singletons.SingletonHolder142.Invoke(endDaySeparator1, ((object)(Convert.ToInt32(endDay1.ToString())))), Singletons.ResourceLookup.Text(10781));
                    string[] request = new string[Singletons.IntConstants.Value(8792)];
                    request[Singletons.IntConstants.Value(8796)] = Singletons.ResourceLookup.Text(471);
                    request[Singletons.IntConstants.Value(8800)] = startText;
                    request[Singletons.IntConstants.Value(8804)] = endText;
                    request[Singletons.IntConstants.Value(8808)] = ChannelUrls[Singletons.IntConstants.Value(8812)];
                    request[Singletons.IntConstants.Value(8816)] = Singletons.ResourceLookup.Text(10794);
                    queryParts = request;
                    BoxedRange = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(queryParts);
                    resultCount = QueryConfig(PanOffsetX);
                    if ((resultCount >= Singletons.IntConstants.Value(8820))) {
                        ChannelStates[Singletons.IntConstants.Value(8824)] = resultCount;
                        ChannelStates[Singletons.IntConstants.Value(8828)] = Singletons.IntConstants.Value(8832);
                        ChannelStates[Singletons.IntConstants.Value(8836)] = FrameRate;
                        pageCount = (ChannelStates[Singletons.IntConstants.Value(8840)] / FrameRate);
                        if ((ChannelStates[Singletons.IntConstants.Value(8844)] % FrameRate 
                                    != 0)) {
                            pageCount = (pageCount 
                                        + Singletons.IntConstants.Value(8848));
                        }
                        hostLabel.Content = Singletons.SingletonHolder021.Invoke(Singletons.ResourceLookup.Text(10799), ((object)(pageCount)), Singletons.ResourceLookup.Text(10738));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        BuildPageTable();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8852)] = Singletons.IntConstants.Value(8856);
                        ChannelStates[Singletons.IntConstants.Value(8860)] = Singletons.IntConstants.Value(8864);
                        ChannelStates[Singletons.IntConstants.Value(8868)] = Singletons.IntConstants.Value(8872);
                        hostLabel.Content = Singletons.ResourceLookup.Text(10741);
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                    }
                    break;
                case 2:
                    pageValue = Singletons.IntConstants.Value(8876);
                    BoxedPage = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(pageValue);
                    string[] urls = ChannelUrls;
                    int urlIndex = Singletons.IntConstants.Value(8880);
                    int weightedTotal = ComputeWeightedTotal(PageNames);
                    urls[urlIndex] = weightedTotal.ToString();
                    ChannelUrls[Singletons.IntConstants.Value(8884)] = GetSelectedChannels();
                    System.Nullable<System.DateTime> startYearDate2 = SearchCalendar.SelectedDate;
                    System.DateTime startYearValue2 = startYearDate2.Value;
                    int startYear2 = startYearValue2.Year;
                    string startYearText2 = startYear2.ToString();
                    string startMonthSeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startMonthDate2 = SearchCalendar.SelectedDate;
                    System.DateTime startMonthValue2 = startMonthDate2.Value;
                    int startMonth2 = startMonthValue2.Month;
                    string startMonthText2 = Singletons.SingletonHolder142.Invoke(startMonthSeparator2, ((object)(Convert.ToInt32(startMonth2.ToString()))));
                    string startDaySeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startDayDate2 = SearchCalendar.SelectedDate;
                    System.DateTime startDayValue2 = startDayDate2.Value;
                    int startDay2 = startDayValue2.Day;
                    startText = Singletons.OnyxMarker.Invoke(startYearText2, startMonthText2, Singletons.SingletonHolder142.Invoke(startDaySeparator2, ((object)(Convert.ToInt32(startDay2.ToString())))), Singletons.ResourceLookup.Text(10768));
                    System.Nullable<System.DateTime> endYearDate2 = SearchCalendar.SelectedDate;
                    System.DateTime endYearValue2 = endYearDate2.Value;
                    int endYear2 = endYearValue2.Year;
                    string endYearText2 = endYear2.ToString();
                    string endMonthSeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endMonthDate2 = SearchCalendar.SelectedDate;
                    System.DateTime endMonthValue2 = endMonthDate2.Value;
                    int endMonth2 = endMonthValue2.Month;
                    string endMonthText2 = Singletons.SingletonHolder142.Invoke(endMonthSeparator2, ((object)(Convert.ToInt32(endMonth2.ToString()))));
                    string endDaySeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endDayDate2 = SearchCalendar.SelectedDate;
                    System.DateTime endDayValue2 = endDayDate2.Value;
                    selection = endDayValue2.Day;
                    endText = Singletons.OnyxMarker.Invoke(endYearText2, endMonthText2, Singletons.SingletonHolder142.Invoke(endDaySeparator2, ((object)(Convert.ToInt32(selection.ToString())))), Singletons.ResourceLookup.Text(10781));
                    fields = new string[Singletons.IntConstants.Value(8888)];
                    fields[Singletons.IntConstants.Value(8892)] = Singletons.ResourceLookup.Text(8995);
                    fields[Singletons.IntConstants.Value(8896)] = startText;
                    fields[Singletons.IntConstants.Value(8900)] = endText;
                    fields[Singletons.IntConstants.Value(8904)] = ChannelUrls[Singletons.IntConstants.Value(8908)];
                    fields[Singletons.IntConstants.Value(8912)] = ChannelUrls[Singletons.IntConstants.Value(8916)];
                    queryParts = fields;
                    BoxedRange = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(queryParts);
                    resultCount = QueryConfig(PanOffsetX);
                    if ((resultCount >= Singletons.IntConstants.Value(8920))) {
                        ChannelStates[Singletons.IntConstants.Value(8924)] = resultCount;
                        ChannelStates[Singletons.IntConstants.Value(8928)] = Singletons.IntConstants.Value(8932);
                        ChannelStates[Singletons.IntConstants.Value(8936)] = FrameRate;
                        pageCount = (ChannelStates[Singletons.IntConstants.Value(8940)] / FrameRate);
                        if ((ChannelStates[Singletons.IntConstants.Value(8944)] % FrameRate 
                                    != 0)) {
                            pageCount = (pageCount 
                                        + Singletons.IntConstants.Value(8948));
                        }
                        hostLabel.Content = Singletons.SingletonHolder021.Invoke(Singletons.ResourceLookup.Text(10799), ((object)(pageCount)), Singletons.ResourceLookup.Text(10738));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        BuildPageTable();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8952)] = Singletons.IntConstants.Value(8956);
                        ChannelStates[Singletons.IntConstants.Value(8960)] = Singletons.IntConstants.Value(8964);
                        ChannelStates[Singletons.IntConstants.Value(8968)] = Singletons.IntConstants.Value(8972);
                        hostLabel.Content = Singletons.ResourceLookup.Text(10741);
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                    }
                    break;
                default:
                    break;
            }
            UpdateNavigationPanels();
        }
    }
}
