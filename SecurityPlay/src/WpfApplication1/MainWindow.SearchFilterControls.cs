/*
 * Builds the main window's filter buttons. It clears RadioPanel and CheckPanel, then creates one
 * channel toggle per the count parsed from ChannelPrefix. CheckPanel gets four styled group
 * toggles, a refresh and settings pair, and a second row of channel toggles. A search button is
 * added only when the first channel flag is zero. Every toggle's Name holds its zero-based index
 * so the shared handlers can tell buttons apart. ckb_Click runs once at the end, after all buttons
 * exist.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Security.Cryptography;
using Microsoft.Win32;
using MahApps.Metro.Controls;
using System.Windows.Input;
using System.Runtime.CompilerServices;


namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        private void PopulateControls()
        {
            // Any exception while clearing the panels is swallowed, and building continues with
            // whatever children remain.
            try
            {
                RadioPanel.Children.RemoveRange(0, RadioPanel.Children.Count);
                CheckPanel.Children.RemoveRange(0, CheckPanel.Children.Count);
            }
            catch (Exception)
            {
            }
            

            // ChannelPrefix is parsed again at each use. A non-numeric value throws from
            // int.Parse, and a negative one throws when the array is created. Zero gives empty
            // arrays and no channel buttons.
            PageNames = new string[int.Parse(ChannelPrefix)];
            // The step of 4 sets only indexes 0, 4, 8 and so on, and leaves the rest null; for
            // "10", slots 0, 4 and 8 get empty strings.
            for (int i = 0; i < int.Parse(ChannelPrefix); i += 4)
            {
                PageNames[i] = "";
            }
            // ChannelUrls is not allocated here, so it must already have at least three slots.
            ChannelUrls[0] = "매장용 컴퓨터";
            ChannelUrls[1] = "";
            ChannelUrls[2] = "";

            RadioButtons = new System.Windows.Controls.Primitives.ToggleButton[int.Parse(ChannelPrefix)];

            for (int i = 0; i < int.Parse(ChannelPrefix); i++)
            {
                RadioButtons[i] = new ToggleButton();
                RadioButtons[i].Content = (i + 1).ToString();
                RadioButtons[i].ToolTip = "매장코드 : " + (i + 1).ToString();
                RadioButtons[i].FontSize = 12;
                RadioButtons[i].Width = 40;
                RadioButtons[i].Height = 30;
                RadioButtons[i].Margin = new Thickness(2, 2, 2, 2);
                RadioButtons[i].Cursor = Cursors.Hand;

                RadioButtons[i].Click += new RoutedEventHandler(MainWindow_Click);
                // Name is the zero-based index while Content shows it one-based, so button 0
                // displays "1".
                RadioButtons[i].Name = i.ToString();
                // The first button is checked before rb_checked is attached below, so that handler
                // does not run for this initial state.
                if (i == 0)
                {
                    RadioButtons[i].IsChecked = true;
                }

                RadioButtons[i].Checked += new RoutedEventHandler(rb_checked);

                RadioPanel.Children.Add(RadioButtons[i]);
            }

            ButtonTags = new string[4];

            for (int i = 0; i < 4; i++)
            {
                ButtonTags[i] = "";

                ToggleButton hpb = new ToggleButton();

                switch (i)
                {
                    case 0:
                        hpb.Content = FirstLabel;
                        hpb.ToolTip = "모든 작업실 보기";
                        break;
                    case 1:
                        hpb.Content = MessageBodyText;
                        hpb.ToolTip = "Contoso 1관";
                        break;
                    case 2:
                        hpb.Content = MessageDetailText;
                        hpb.ToolTip = "Contoso 2관";
                        break;
                    default:
                        hpb.Content = DialogTitleText;
                        break;
                }
                hpb.FontSize = 12;
                hpb.Width = 40;
                hpb.Height = 30;
                hpb.Margin = new Thickness(2, 2, 2, 2);
                // Both Click and Unchecked route to ckb_Click.
                hpb.Click += new RoutedEventHandler(ckb_Click);
                hpb.Unchecked += new RoutedEventHandler(ckb_Click);
                hpb.Name = i.ToString();
                hpb.Cursor = Cursors.Hand;
                // IsChecked is set while only Click and Unchecked handlers are attached, so
                // checking here raises no handler.
                hpb.IsChecked = true;
                // FindResource throws if no "ButtonStore" resource is found for this window.
                hpb.Style = (System.Windows.Style)this.FindResource("ButtonStore");
                // Every group slot gets the same tag, replacing the empty string set at the start
                // of the loop.
                ButtonTags[i] = "매장용 컴퓨터";
                CheckPanel.Children.Add(hpb);
            }



            WrapPanel panel2 = new WrapPanel();
            Button refresh = new Button();
            refresh.ToolTip = "새로고침";
            refresh.Content = FirstButtonLabel;
            refresh.Click += new RoutedEventHandler(bto_Click);
            refresh.FontSize = 14;
            refresh.Width = 24;
            refresh.Margin = new Thickness(6);
            panel2.Children.Add(refresh);

            Button settings = new Button();
            settings.ToolTip = "새로고침";
            settings.Content = SecondButtonLabel;
            settings.Click += new RoutedEventHandler(btc_Click);
            settings.FontSize = 14;
            settings.Width = 24;
            settings.Margin = new Thickness(6);
            panel2.Children.Add(settings);

            CheckPanel.Children.Add(panel2);



            // CheckButtons has the same count as RadioButtons, but none starts checked, so
            // ck_checked does not fire during construction.
            CheckButtons = new System.Windows.Controls.Primitives.ToggleButton[int.Parse(ChannelPrefix)];
            for (int i = 0; i < int.Parse(ChannelPrefix); i++)
            {
                CheckButtons[i] = new ToggleButton();
                CheckButtons[i].Content = (i + 1).ToString();
                CheckButtons[i].ToolTip = "매장코드 : " + (i + 1).ToString();
                CheckButtons[i].FontSize = 12;
                CheckButtons[i].Width = 40;
                CheckButtons[i].Height = 30;
                CheckButtons[i].Margin = new Thickness(2, 2, 2, 2);
                CheckButtons[i].Cursor = Cursors.Hand;
                CheckButtons[i].Click += new RoutedEventHandler(MainWindow_Click);
                CheckButtons[i].Name = i.ToString();

                CheckButtons[i].Checked += new RoutedEventHandler(ck_checked);
                CheckButtons[i].Unchecked += new RoutedEventHandler(ck_checked);

                CheckPanel.Children.Add(CheckButtons[i]);
            }



            // ChannelFlags must hold at least one entry. When it is zero, SearchGrid is hidden and
            // a single search button stands in its place.
            if (ChannelFlags[0] == 0)
            {
                Button search_btn = new Button();
                search_btn.Content = SearchButtonLabel;
                search_btn.FontSize = 14;
                search_btn.Width = 24;
                search_btn.Margin = new Thickness(6);
                search_btn.Click += new RoutedEventHandler(search_btn_Click);
                SearchPanel.Children.Add(search_btn);

                SearchGrid.Visibility = System.Windows.Visibility.Hidden;
            }
            

            // ckb_Click receives null for both sender and args, so it must not rely on either.
            ckb_Click(null, null);
        }

        /// <summary>
        /// Sums every third entry, weighted by 16 raised to that entry's array index; skipped
        /// entries are never parsed. For ["2","x","x","1"]: 2·16⁰ + 1·16³ = 2 + 4096 = 4098. The
        /// cast to int truncates any fraction.
        /// </summary>
        private int ComputeWeightedTotal(string[] values)
        {
            double total = 0;
            for (int i = 0; i < values.Length; i += 3)
            {
                total += Math.Pow(16, i) * int.Parse(values[i]);
            }
            return (int)total;
        }
    }
}
