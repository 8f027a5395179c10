using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Singletons;

namespace WpfApplication1
{
    public partial class MainWindow
    {
        private void PopulateArchiveControls()
        {
            string[] asz_CmdString = deviceInfo.get_device_info(Convert.ToInt32(selectedIndex), Convert.ToInt32(IntConstants.GetInt(7120)), IntConstants.GetInt(7124) != 0);
            IconSize = Convert.ToInt32(asz_CmdString[IntConstants.GetInt(7128)]);

            try
            {
                nameWrapPanel.Children.RemoveRange(IntConstants.GetInt(7132), nameWrapPanel.Children.Count);

                firstComboBox.Items.Clear();
                minuteComboBox.Items.Clear();
                secondComboBox.Items.Clear();
            }
            catch (Exception)
            {
            }


            PageNames = new string[Convert.ToInt32(IconSize)];
            for (int i = IntConstants.GetInt(7136); i < Convert.ToInt32(IconSize); i += IntConstants.GetInt(7140))
                PageNames[i] = ResourceLookup.GetString(471);

            ChannelUrls[IntConstants.GetInt(7144)] = ResourceLookup.GetString(8995);
            ChannelUrls[IntConstants.GetInt(7148)] = ResourceLookup.GetString(471);
            ChannelUrls[IntConstants.GetInt(7152)] = ResourceLookup.GetString(471);

            DateTime now = DateTime.Now;
            DateTime nowTimeSpan = now.Subtract(new TimeSpan(IntConstants.GetInt(7156), IntConstants.GetInt(7160), IntConstants.GetInt(7164)));
            for (int i = IntConstants.GetInt(7168); i < IntConstants.GetInt(7180); i += IntConstants.GetInt(7176))
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Tag = Convert.ToString(i);
                item.Content = string.Format(ResourceLookup.GetString(635), (object)i);

                if (nowTimeSpan.Hour == i)
                    item.IsSelected = IntConstants.GetInt(7172) != 0;


                firstComboBox.Items.Add(item);
            }

            for (int i = IntConstants.GetInt(7184); i < IntConstants.GetInt(7200); i += IntConstants.GetInt(7196))
            {
                ComboBoxItem item1 = new ComboBoxItem();
                ComboBoxItem item2 = new ComboBoxItem();

                item1.Tag = Convert.ToString(i);
                item1.Content = string.Format(ResourceLookup.GetString(635), (object)i);

                item2.Tag = Convert.ToString(i);
                item2.Content = string.Format(ResourceLookup.GetString(635), (object)i);

                if (nowTimeSpan.Minute == i)
                    item1.IsSelected = IntConstants.GetInt(7188) != 0;

                if (nowTimeSpan.Second == i)
                    item2.IsSelected = IntConstants.GetInt(7192) != 0;

                minuteComboBox.Items.Add(item1);
                secondComboBox.Items.Add(item2);
            }

            archiveToggles = new ToggleButton[Convert.ToInt32(IconSize)];
            for (int i = IntConstants.GetInt(7204); i < Convert.ToInt32(IconSize); i += IntConstants.GetInt(7288))
            {
                archiveToggles[i] = new ToggleButton();
                archiveToggles[i].Content = string.Format(ResourceLookup.GetString(635), (object)(i + IntConstants.GetInt(7208)));
                SingletonHolder044.Invoke(archiveToggles[i], string.Concat(ResourceLookup.GetString(10489), string.Format(ResourceLookup.GetString(635), (object)(i + IntConstants.GetInt(7212)))));
                archiveToggles[i].FontSize = IntConstants.GetDouble(7216);
                archiveToggles[i].Width = IntConstants.GetDouble(7224);
                archiveToggles[i].Margin = new Thickness(IntConstants.GetDouble(7232), IntConstants.GetDouble(7240), IntConstants.GetDouble(7248), IntConstants.GetDouble(7256));
                archiveToggles[i].BorderThickness = new Thickness(IntConstants.GetDouble(7264));
                archiveToggles[i].Height = IntConstants.GetDouble(7272);
                archiveToggles[i].VerticalAlignment = (VerticalAlignment)IntConstants.GetInt(7280);
                archiveToggles[i].VerticalContentAlignment = (VerticalAlignment)IntConstants.GetInt(7284);
                SingletonHolder1153.Invoke(archiveToggles[i], SingletonHolder36.Call());
                archiveToggles[i].Tag = Convert.ToString(i);
                archiveToggles[i].Checked += archiveCK_checked;
                archiveToggles[i].Unchecked += archiveCK_checked;

                nameWrapPanel.Children.Add(archiveToggles[i]);
            }

            WrapPanel archive_panel = new WrapPanel();
            Button lbl = new Button();

            SingletonHolder044.Invoke(lbl, ResourceLookup.GetString(10504));
            lbl.Content = WarningText;
            lbl.Margin = new Thickness(IntConstants.GetDouble(7292), IntConstants.GetDouble(7300), IntConstants.GetDouble(7308), IntConstants.GetDouble(7316));
            lbl.Click += archive_bto_Click;
            lbl.FontSize = IntConstants.GetDouble(7324);
            lbl.Width = IntConstants.GetDouble(7332);
            archive_panel.Children.Add(lbl);

            Button lbl2 = new Button();
            SingletonHolder044.Invoke(lbl2, ResourceLookup.GetString(10531));
            lbl2.Content = InfoText;
            lbl2.Margin = new Thickness(IntConstants.GetDouble(7340), IntConstants.GetDouble(7348), IntConstants.GetDouble(7356), IntConstants.GetDouble(7364));
            lbl2.FontSize = IntConstants.GetDouble(7372);
            lbl2.Width = IntConstants.GetDouble(7380);
            lbl2.Click += archive_btc_Click;
            archive_panel.Children.Add(lbl2);

            nameWrapPanel.Children.Add(archive_panel);

            if (searchButtonCreated == 0)
            {
                searchButtonCreated = IntConstants.GetInt(7388);

                Button searchButton = new Button();
                searchButton.Content = ButtonOkText;
                searchButton.FontSize = IntConstants.GetDouble(7392);
                searchButton.Width = IntConstants.GetDouble(7400);
                searchButton.Margin = new Thickness(IntConstants.GetDouble(7408), IntConstants.GetDouble(7416), IntConstants.GetDouble(7424), IntConstants.GetDouble(7432));
                searchButton.Click += archiveSearch_btn_Click;

                searchWrapPanel.Children.Add(searchButton);
                SearchGrid.Visibility = (Visibility)IntConstants.GetInt(7440);
                SetupGridColumns();
            }

            SingletonHolder55.Call(this, null, null);
        }

        private int ReadConfigValue(int Node)
        {
            return (int)SingletonHolder50.Call(IntConstants.GetDouble(7444), Node);
        }

        private void LoadArchiveRows()
        {
            int index = IntConstants.GetInt(7556);
            ArchiveGrid.Items.Clear();

            string[] table = (string[])cachedPresetData;
            int count = table.Length / IntConstants.GetInt(7560);

            archiveRows = new string[count][];

            for (int i = 0 + IntConstants.GetInt(7564); i < count; i += IntConstants.GetInt(7612))
            {
                string archiveTime = table[i * IntConstants.GetInt(7568)];
                string archiveName = table[i * IntConstants.GetInt(7572) + IntConstants.GetInt(7576)];

                string[] row = new string[IntConstants.GetInt(7580)];
                row[IntConstants.GetInt(7584)] = index.ToString();
                row[IntConstants.GetInt(7588)] = archiveTime;
                row[IntConstants.GetInt(7592)] = archiveName;
                row[IntConstants.GetInt(7596)] = table[i * IntConstants.GetInt(7600) + IntConstants.GetInt(7604)];

                archiveRows[i] = row;

                index += IntConstants.GetInt(7608);
            }

            for (int i = IntConstants.GetInt(7616); i < archiveRows.Length; i += IntConstants.GetInt(7632))
            {
                MyArchiveData item = default(MyArchiveData);
                ArchiveIndexSetter.Call(ref item, Convert.ToInt32(archiveRows[i][IntConstants.GetInt(7620)]));
                SingletonHolder039.Call(ref item, archiveRows[i][IntConstants.GetInt(7624)]);
                SingletonHolder1102.Call(ref item, string.Concat(archiveRows[i][IntConstants.GetInt(7628)], ResourceLookup.GetString(10558)));

                ArchiveGrid.Items.Add(item);
            }
        }

        private int ReadConfigRecord(int num)
        {
            return mConfigOcx.SearchRecordData(num, ref configRecords, ref cachedPresetData);
        }

        private void archive_btc_Click(object sender, RoutedEventArgs e)
        {
            for (int i = IntConstants.GetInt(7636); i < archiveToggles.Length; i += IntConstants.GetInt(7644))
                archiveToggles[i].IsChecked = IntConstants.GetInt(7640) != 0;
        }
    }
}
