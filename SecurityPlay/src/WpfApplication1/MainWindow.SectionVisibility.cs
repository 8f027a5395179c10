/*
 * Lays out the main window's panels and search sections. Device info for the current selection
 * decides some panel visibility, and a channel count decides the layout tier. `BuildSectionLists`
 * fills `recordEntries` with header/expander pairs. `FilterSectionsByText` later walks that list,
 * so `BuildSectionLists` must run first. Search-mode strings are mapped to a handler call plus a
 * numeric mode for `SetSearchModeVisibility`. A text-changed handler keeps the archive search
 * duration within bounds.
 */
using Singletons;
using System;
using System.Text;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Resets the page to its default layout. It shows one field of the selected device's info
        /// in `progressLabel` and clears the grid items. It then hands each of the first
        /// `currentScreenIndex` windows to a helper, sets nine panels to fixed visibilities and
        /// resets `VideoHeight`.
        /// </summary>
        private void LoadPageLayout()
        {
            // `get_device_info` returns a string array that is indexed by a constant, so it must
            // return at least that many elements.
            string[] parts = deviceInfo.get_device_info(Convert.ToInt32(selectedIndex), Convert.ToInt32(IntConstants.Get(7988)), IntConstants.Get(7992) != 0);
            progressLabel.Content = parts[IntConstants.Get(7996)];

            ClearGridItems();

            // The loop is bounded by `currentScreenIndex`, so only screens already opened are
            // passed on, not the whole `Windows` collection.
            for (int i = IntConstants.Get(8000); i < currentScreenIndex; i += IntConstants.Get(8004))
            {
                SingletonHolder1182.Invoke(Windows[i]);
            }

            overlayCanvas.Visibility = (Visibility)IntConstants.Get(8008);
            hostGrid.Visibility = (Visibility)IntConstants.Get(8012);
            VideoGrid.Visibility = (Visibility)IntConstants.Get(8016);
            StatusGrid.Visibility = (Visibility)IntConstants.Get(8020);
            mainTabControl.Visibility = (Visibility)IntConstants.Get(8024);
            SearchGrid.Visibility = (Visibility)IntConstants.Get(8028);
            buttonWrapPanel.Visibility = (Visibility)IntConstants.Get(8032);
            channelGrid.Visibility = (Visibility)IntConstants.Get(8036);
            ArchiveGrid.Visibility = (Visibility)IntConstants.Get(8040);

            VideoHeight = IntConstants.Get(8044);
        }


        /// <summary>
        /// Keeps the duration box numeric and within range. A value below the lower bound, or text
        /// that is empty, non-numeric or too large for an int, is replaced with one resource
        /// string. A value at or above the upper bound is replaced with another. Any other value is
        /// rewritten in canonical form, so "007" becomes "7". Setting `Text` to a different value
        /// raises this handler again, which then checks the replacement text.
        /// </summary>
        private void archeiveSearchDuration_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                if (Convert.ToInt32(textBox.Text) < IntConstants.Get(8048))
                {
                    textBox.Text = ResourceLookup.GetString(8995);
                    textBox.Focus();
                }
                else if (Convert.ToInt32(textBox.Text) >= IntConstants.Get(8052))
                {
                    textBox.Text = ResourceLookup.GetString(10614);
                    textBox.Focus();
                }
                else
                {
                    textBox.Text = (Convert.ToInt32(textBox.Text)).ToString();
                }
            }
            catch (Exception _)
            {
                textBox.Text = ResourceLookup.GetString(8995);
                textBox.Focus();
            }
        }

        /// <summary>
        /// Pairs each of three expanders with its resource header and stores the list in
        /// `recordEntries`. The header text is the key that `FilterSectionsByText` matches against.
        /// </summary>
        private void BuildSectionLists()
        {
            MainWindow mainWindow = this;
            List<ExpanderItem> expanderDetails = new List<ExpanderItem>();
            expanderDetails.Add(new ExpanderItem
            {
                Header = ResourceLookup.GetString(869),
                Expander = SearchExpander,
            });

            expanderDetails.Add(new ExpanderItem
            {
                Header = ResourceLookup.GetString(882),
                Expander = DetailsExpander,
            });

            expanderDetails.Add(new ExpanderItem
            {
                Header = ResourceLookup.GetString(891),
                Expander = FilterExpander,
            });
            mainWindow.recordEntries = expanderDetails;
            // These two visibilities are the initial state set once the list exists;
            // `FilterSectionsByText` may change them again later.
            DetailsExpander.Visibility = (Visibility)IntConstants.Get(8056);
            FilterExpander.Visibility = (Visibility)IntConstants.Get(8060);
            // The tab control and the host grid both receive the value returned by
            // `SingletonHolder1312.Invoke()`.
            JuniperMarker.Invoke(mainTabControl, SingletonHolder1312.Invoke());
            FlintAnchor.Invoke(hostGrid, SingletonHolder1312.Invoke());
        }

        /// <summary>
        /// Sizes the content area from the channel count of the last selected item. If the
        /// `ChannelFlags` entry is zero, the three panels are set directly and the method returns
        /// before any device query.
        /// </summary>
        private void ApplyUidVisibility()
        {
            if (ChannelFlags[IntConstants.Get(8064)] == 0)
            {
                bottomPanelGrid.Visibility = (Visibility)IntConstants.Get(8068);
                headerGrid.Visibility = (Visibility)IntConstants.Get(8072);
                bottomGrid.Visibility = (Visibility)IntConstants.Get(8076);
                return;
            }

            // The device number comes from one part of `lastSelectedItemUid`. A non-numeric part
            // or count field throws, and nothing here catches it.
            string[] info = deviceInfo.get_device_info(Convert.ToInt32(Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.Get(8080)))), Convert.ToInt32(IntConstants.Get(8084)), IntConstants.Get(8088) != 0);
            int channelCount = Convert.ToInt32(info[IntConstants.Get(8092)]);

            // The thresholds are tested in order and the first one the count exceeds picks the
            // tier. Each tier sets a `GridLength` through the helper chain that starts at
            // `contentHost`, plus the same three panels.
            if (channelCount > IntConstants.Get(8096))
            {
                SingletonHolder65.Invoke(SingletonHolder0722.Invoke(SingletonHolder082.Invoke(contentHost), IntConstants.Get(8100)), new GridLength(IntConstants.GetDouble(8104)));
                bottomPanelGrid.Visibility = (Visibility)IntConstants.Get(8112);
                headerGrid.Visibility = (Visibility)IntConstants.Get(8116);
                bottomGrid.Visibility = (Visibility)IntConstants.Get(8120);
            }
            else if (channelCount > IntConstants.Get(8124))
            {
                SingletonHolder65.Invoke(SingletonHolder0722.Invoke(SingletonHolder082.Invoke(contentHost), IntConstants.Get(8128)), new GridLength(IntConstants.GetDouble(8132)));
                bottomPanelGrid.Visibility = (Visibility)IntConstants.Get(8140);
                headerGrid.Visibility = (Visibility)IntConstants.Get(8144);
                bottomGrid.Visibility = (Visibility)IntConstants.Get(8148);
            }
            else
            {
                SingletonHolder65.Invoke(SingletonHolder0722.Invoke(SingletonHolder082.Invoke(contentHost), IntConstants.Get(8152)), new GridLength(IntConstants.GetDouble(8156)));
                bottomPanelGrid.Visibility = (Visibility)IntConstants.Get(8164);
                headerGrid.Visibility = (Visibility)IntConstants.Get(8168);
                bottomGrid.Visibility = (Visibility)IntConstants.Get(8172);
            }
        }


        /// <summary>
        /// Shows the expander whose header equals `text`, with one flag value, and sets every other
        /// expander to the opposite state. `string.Compare` is case-sensitive and culture-aware.
        /// Duplicate headers all match, and a null `text` matches only a null header. `isConnected`
        /// is set before the loop and reset after it.
        /// </summary>
        private void FilterSectionsByText(string text)
        {
            isConnected = IntConstants.Get(8176) != 0;
            foreach (ExpanderItem item in recordEntries)
            {
                if (string.Compare(text, item.Header) == 0)
                {
                    item.Expander.Visibility = (Visibility)IntConstants.Get(8180);
                    SableSlot.Invoke(item.Expander, IntConstants.Get(8184) != 0);
                }
                else
                {
                    item.Expander.Visibility = (Visibility)IntConstants.Get(8188);
                    SableSlot.Invoke(item.Expander, IntConstants.Get(8192) != 0);
                }
            }
            isConnected = IntConstants.Get(8196) != 0;
        }

        /// <summary>
        /// Clears every page row before switching mode. `isLoggedIn` brackets the whole switch.
        /// </summary>
        private void ApplySearchFilter(string mode)
        {
            isLoggedIn = IntConstants.Get(8200) != 0;
            int num;
            // The bound is `pageRows.Length`, so `TitleBlocks` and `ValueBlocks` need at least
            // that many elements. Each row is replaced with a fresh array rather than cleared in
            // place.
            for (num = IntConstants.Get(8204); num < pageRows.Length; num += IntConstants.Get(8212))
            {
                TitleBlocks[num].Text = "";
                ValueBlocks[num].Text = "";
                pageRows[num] = new string[IntConstants.Get(8208)];
            }

            if (mode == ResourceLookup.GetString(10068))
            {
                SingletonHolder05.Invoke(this, null, null);
                SetSearchModeVisibility(IntConstants.Get(8216));
            }
            else if (mode == ResourceLookup.GetString(10619) || mode == ResourceLookup.GetString(10622))
            {
                this.img9ch_MouseDown(null, null);
                SetSearchModeVisibility(IntConstants.Get(8220));
            }
            else if (mode == ResourceLookup.GetString(10625))
            {
                SingletonHolder1163.Invoke(this, null, null);
                SetSearchModeVisibility(IntConstants.Get(8224));
            }
            else
            {
                // An unrecognised mode calls the same handler as the first branch but passes its
                // own visibility mode.
                SingletonHolder05.Invoke(this, null, null);
                SetSearchModeVisibility(IntConstants.Get(8228));
            }
            isLoggedIn = IntConstants.Get(8232) != 0;
        }

        /// <summary>
        /// Sets the visibility of the two images named by resource strings for each known mode. A
        /// mode that matches none of the three constants leaves both images unchanged.
        /// </summary>
        private void SetSearchModeVisibility(int mode)
        {
            if (mode == IntConstants.Get(8236))
            { 
                UpdateImageVisibility(ResourceLookup.GetString(10619), IntConstants.Get(8240) != 0);
                UpdateImageVisibility(ResourceLookup.GetString(10625), IntConstants.Get(8244) != 0);
            }
            else if (mode == IntConstants.Get(8248))
            { 
                UpdateImageVisibility(ResourceLookup.GetString(10619), IntConstants.Get(8252) != 0);
                UpdateImageVisibility(ResourceLookup.GetString(10625), IntConstants.Get(8256) != 0);
            }
            else if (mode == IntConstants.Get(8260))
            { 
                UpdateImageVisibility(ResourceLookup.GetString(10619), IntConstants.Get(8264) != 0);
                UpdateImageVisibility(ResourceLookup.GetString(10625), IntConstants.Get(8268) != 0);
            }
        }
    }
}
