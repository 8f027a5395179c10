namespace WpfApplication1 {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void UpdateStatusLabel() {
            InitializeViewer();
            int mode = Singletons.SingletonHolder0202.Apply(ModeSelector);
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
            string[] configEntry = Singletons.ArchiveReader.Apply(deviceInfo, Singletons.SingletonHolder1422.Invoke(SelectPart(lastSelectedItemUid, Singletons.IntConstants.Value(8656))), Singletons.IntConstants.Value(8660), Singletons.IntConstants.Value(8664) != 0);
            if ((Singletons.SingletonHolder0272.Invoke(configEntry[Singletons.IntConstants.Value(8668)], Singletons.ResourceLookup.Text(471)) == 0)) {
                return;
            }
            address = configEntry[Singletons.IntConstants.Value(8672)];
            user = configEntry[Singletons.IntConstants.Value(8676)];
            password = configEntry[Singletons.IntConstants.Value(8680)];
            port = Singletons.SingletonHolder1422.Invoke(configEntry[Singletons.IntConstants.Value(8684)]);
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
                    BoxedPage = Singletons.SingletonHolder1033.Invoke(((object)(pageValue)));
                    fields = new string[Singletons.IntConstants.Value(8692)];
                    string[] yearTarget = fields;
                    int yearIndex = Singletons.IntConstants.Value(8696);
                    System.Nullable<System.DateTime> yearDate = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime yearValue = Singletons.SingletonHolder119.Invoke(ref yearDate);
                    int year = Singletons.SingletonHolder050.Invoke(ref yearValue);
                    yearTarget[yearIndex] = Singletons.IntToString.Invoke(ref year);
                    string[] monthTarget = fields;
                    int monthIndex = Singletons.IntConstants.Value(8700);
                    System.Nullable<System.DateTime> monthDate = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime monthValue = Singletons.SingletonHolder119.Invoke(ref monthDate);
                    int month = Singletons.SingletonHolder14.Invoke(ref monthValue);
                    monthTarget[monthIndex] = Singletons.IntToString.Invoke(ref month);
                    string[] dayTarget = fields;
                    int dayIndex = Singletons.IntConstants.Value(8704);
                    System.Nullable<System.DateTime> dayDate = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime dayValue = Singletons.SingletonHolder119.Invoke(ref dayDate);
                    int day = Singletons.SingletonHolder150.Invoke(ref dayValue);
                    dayTarget[dayIndex] = Singletons.IntToString.Invoke(ref day);
                    queryParts = fields;
                    BoxedRange = Singletons.SingletonHolder1033.Invoke(queryParts);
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
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.SingletonHolder041.Invoke(labelParts));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        PopulateResultGrid();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8764)] = Singletons.IntConstants.Value(8768);
                        ChannelStates[Singletons.IntConstants.Value(8772)] = Singletons.IntConstants.Value(8776);
                        ChannelStates[Singletons.IntConstants.Value(8780)] = Singletons.IntConstants.Value(8784);
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.ResourceLookup.Text(10741));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                    }
                    break;
                case 1:
                    pageValue = Singletons.IntConstants.Value(8788);
                    BoxedPage = Singletons.SingletonHolder1033.Invoke(((object)(pageValue)));
                    System.Nullable<System.DateTime> startYearDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startYearValue1 = Singletons.SingletonHolder119.Invoke(ref startYearDate1);
                    int startYear1 = Singletons.SingletonHolder050.Invoke(ref startYearValue1);
                    string startYearText1 = Singletons.IntToString.Invoke(ref startYear1);
                    string startMonthSeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startMonthDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startMonthValue1 = Singletons.SingletonHolder119.Invoke(ref startMonthDate1);
                    int startMonth1 = Singletons.SingletonHolder14.Invoke(ref startMonthValue1);
                    string startMonthText1 = Singletons.SingletonHolder142.Invoke(startMonthSeparator1, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref startMonth1)))));
                    string startDaySeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startDayDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startDayValue1 = Singletons.SingletonHolder119.Invoke(ref startDayDate1);
                    int startDay1 = Singletons.SingletonHolder150.Invoke(ref startDayValue1);
                    startText = Singletons.OnyxMarker.Invoke(startYearText1, startMonthText1, Singletons.SingletonHolder142.Invoke(startDaySeparator1, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref startDay1))))), Singletons.ResourceLookup.Text(10768));
                    System.Nullable<System.DateTime> endYearDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endYearValue1 = Singletons.SingletonHolder119.Invoke(ref endYearDate1);
                    int endYear1 = Singletons.SingletonHolder050.Invoke(ref endYearValue1);
                    string endYearText1 = Singletons.IntToString.Invoke(ref endYear1);
                    string endMonthSeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endMonthDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endMonthValue1 = Singletons.SingletonHolder119.Invoke(ref endMonthDate1);
                    int endMonth1 = Singletons.SingletonHolder14.Invoke(ref endMonthValue1);
                    string endMonthText1 = Singletons.SingletonHolder142.Invoke(endMonthSeparator1, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref endMonth1)))));
                    string endDaySeparator1 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endDayDate1 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endDayValue1 = Singletons.SingletonHolder119.Invoke(ref endDayDate1);
                    int endDay1 = Singletons.SingletonHolder150.Invoke(ref endDayValue1);
                    endText = Singletons.OnyxMarker.Invoke(endYearText1, endMonthText1, Singletons.SingletonHolder142.Invoke(endDaySeparator1, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref endDay1))))), Singletons.ResourceLookup.Text(10781));
                    string[] request = new string[Singletons.IntConstants.Value(8792)];
                    request[Singletons.IntConstants.Value(8796)] = Singletons.ResourceLookup.Text(471);
                    request[Singletons.IntConstants.Value(8800)] = startText;
                    request[Singletons.IntConstants.Value(8804)] = endText;
                    request[Singletons.IntConstants.Value(8808)] = ChannelUrls[Singletons.IntConstants.Value(8812)];
                    request[Singletons.IntConstants.Value(8816)] = Singletons.ResourceLookup.Text(10794);
                    queryParts = request;
                    BoxedRange = Singletons.SingletonHolder1033.Invoke(queryParts);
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
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.SingletonHolder021.Invoke(Singletons.ResourceLookup.Text(10799), ((object)(pageCount)), Singletons.ResourceLookup.Text(10738)));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        BuildPageTable();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8852)] = Singletons.IntConstants.Value(8856);
                        ChannelStates[Singletons.IntConstants.Value(8860)] = Singletons.IntConstants.Value(8864);
                        ChannelStates[Singletons.IntConstants.Value(8868)] = Singletons.IntConstants.Value(8872);
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.ResourceLookup.Text(10741));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                    }
                    break;
                case 2:
                    pageValue = Singletons.IntConstants.Value(8876);
                    BoxedPage = Singletons.SingletonHolder1033.Invoke(((object)(pageValue)));
                    string[] urls = ChannelUrls;
                    int urlIndex = Singletons.IntConstants.Value(8880);
                    int weightedTotal = ComputeWeightedTotal(PageNames);
                    urls[urlIndex] = Singletons.IntToString.Invoke(ref weightedTotal);
                    ChannelUrls[Singletons.IntConstants.Value(8884)] = GetSelectedChannels();
                    System.Nullable<System.DateTime> startYearDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startYearValue2 = Singletons.SingletonHolder119.Invoke(ref startYearDate2);
                    int startYear2 = Singletons.SingletonHolder050.Invoke(ref startYearValue2);
                    string startYearText2 = Singletons.IntToString.Invoke(ref startYear2);
                    string startMonthSeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startMonthDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startMonthValue2 = Singletons.SingletonHolder119.Invoke(ref startMonthDate2);
                    int startMonth2 = Singletons.SingletonHolder14.Invoke(ref startMonthValue2);
                    string startMonthText2 = Singletons.SingletonHolder142.Invoke(startMonthSeparator2, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref startMonth2)))));
                    string startDaySeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> startDayDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime startDayValue2 = Singletons.SingletonHolder119.Invoke(ref startDayDate2);
                    int startDay2 = Singletons.SingletonHolder150.Invoke(ref startDayValue2);
                    startText = Singletons.OnyxMarker.Invoke(startYearText2, startMonthText2, Singletons.SingletonHolder142.Invoke(startDaySeparator2, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref startDay2))))), Singletons.ResourceLookup.Text(10768));
                    System.Nullable<System.DateTime> endYearDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endYearValue2 = Singletons.SingletonHolder119.Invoke(ref endYearDate2);
                    int endYear2 = Singletons.SingletonHolder050.Invoke(ref endYearValue2);
                    string endYearText2 = Singletons.IntToString.Invoke(ref endYear2);
                    string endMonthSeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endMonthDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endMonthValue2 = Singletons.SingletonHolder119.Invoke(ref endMonthDate2);
                    int endMonth2 = Singletons.SingletonHolder14.Invoke(ref endMonthValue2);
                    string endMonthText2 = Singletons.SingletonHolder142.Invoke(endMonthSeparator2, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref endMonth2)))));
                    string endDaySeparator2 = Singletons.ResourceLookup.Text(635);
                    System.Nullable<System.DateTime> endDayDate2 = Singletons.NullableDates.Apply(SearchCalendar);
                    System.DateTime endDayValue2 = Singletons.SingletonHolder119.Invoke(ref endDayDate2);
                    selection = Singletons.SingletonHolder150.Invoke(ref endDayValue2);
                    endText = Singletons.OnyxMarker.Invoke(endYearText2, endMonthText2, Singletons.SingletonHolder142.Invoke(endDaySeparator2, ((object)(Singletons.SingletonHolder1422.Invoke(Singletons.IntToString.Invoke(ref selection))))), Singletons.ResourceLookup.Text(10781));
                    fields = new string[Singletons.IntConstants.Value(8888)];
                    fields[Singletons.IntConstants.Value(8892)] = Singletons.ResourceLookup.Text(8995);
                    fields[Singletons.IntConstants.Value(8896)] = startText;
                    fields[Singletons.IntConstants.Value(8900)] = endText;
                    fields[Singletons.IntConstants.Value(8904)] = ChannelUrls[Singletons.IntConstants.Value(8908)];
                    fields[Singletons.IntConstants.Value(8912)] = ChannelUrls[Singletons.IntConstants.Value(8916)];
                    queryParts = fields;
                    BoxedRange = Singletons.SingletonHolder1033.Invoke(queryParts);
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
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.SingletonHolder021.Invoke(Singletons.ResourceLookup.Text(10799), ((object)(pageCount)), Singletons.ResourceLookup.Text(10738)));
                        Singletons.SingletonHolder140.Apply(PageInput, Singletons.ResourceLookup.Text(8995));
                        BuildPageTable();
                    }
                    else {
                        ChannelStates[Singletons.IntConstants.Value(8952)] = Singletons.IntConstants.Value(8956);
                        ChannelStates[Singletons.IntConstants.Value(8960)] = Singletons.IntConstants.Value(8964);
                        ChannelStates[Singletons.IntConstants.Value(8968)] = Singletons.IntConstants.Value(8972);
                        Singletons.ContentSetter.Apply(hostLabel, Singletons.ResourceLookup.Text(10741));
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
