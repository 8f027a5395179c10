/*
 * Handles the main window's sidebar and tab strip: closing device tabs, expanding and collapsing
 * the sidebar expanders, and swapping the arrow and icon images. Nearly every handler reads its
 * numbers from ConstantTable and its image paths from StringTable instead of using literals.
 * Handlers share state: pageIndexes entries pick which image set or branch applies, and the
 * isFilterActive, isInitialized2 and suppressExpandHandling flags decide whether a handler acts.
 * Expanding one section sets the other expanders' IsExpanded, which raises their own Expanded or
 * Collapsed handlers synchronously, so these handlers run one inside another.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms.Integration;
using MahApps.Metro.Controls;
using System.Data;
using System.Data.SqlClient;

using System.Drawing.Imaging;
using System.Windows.Media.Media3D;
using System.Net.Sockets;

using System.Security.Principal;

using System.Windows.Interop;
using System.Windows.Automation.Peers;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        #region Local field

        /// <summary>
        /// Parses the vendor type from basePath and picks a vendor string and device id to match.
        /// It then scans parentTab for a tab whose tvItem equals that vendor and whose DVid parses
        /// to that id. Every item in parentTab must be a CloseableTabItem, because the foreach
        /// casts each one. Returns null when nothing matched.
        /// </summary>
        private TabItem FindTabItem(TabControl parentTab)
        {
            TabItem returnItem = new TabItem();
            // exist starts from a table value and is set again on a match; only a final value of 0
            // makes the method return null.
            int exist = ConstantTable.GetInt(6652);
            string vendor = "";
            // The selected part of basePath must be numeric text, or int.Parse throws
            // FormatException before any tab is examined.
            int vendorType = int.Parse(GetSelectionPart(basePath, ConstantTable.GetInt(6656)));
            int mDvId = ConstantTable.GetInt(6660);

            // If vendorType matches neither branch, vendor stays "" and mDvId keeps its table
            // default, so only a tab whose tvItem compares equal to "" can match.
            if (vendorType == ConstantTable.GetInt(6664))
            {
                vendor = StringTable.GetString(6939);
                mDvId = int.Parse(GetSelectionPart(basePath, ConstantTable.GetInt(6668)));
            }
            else if (vendorType == ConstantTable.GetInt(6672))
            {
                vendor = StringTable.GetString(6931);
                mDvId = int.Parse(GetSelectionPart(basePath, ConstantTable.GetInt(6676)));
            }

            // The loop does not stop on a match, so when several tabs match, the last one in Items
            // order is returned.
            foreach (CloseableTabItem tabitem in parentTab.Items)
            {
                // string.CompareTo returns nonzero for a null argument, so a tab with a null
                // tvItem never matches.
                if (vendor.CompareTo(tabitem.tvItem) == 0)
                {
                    if (int.Parse(tabitem.DVid) == mDvId)
                    {
                        returnItem = tabitem;
                        exist = ConstantTable.GetInt(6680);
                    }
                }
            }

            if (exist == 0)
            {
                return null;
            }
            else
            {
                return returnItem;
            }
        }

        /// <summary>
        /// Removes a tab and, once no tabs remain, resets the viewer. The cursor shows Wait for the
        /// whole operation and is cleared at the end.
        /// </summary>
        private void CloseTab(object source, RoutedEventArgs args)
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;

            InitializeViewer2();

            TabItem myTAbItem = new TabItem();

            // A null args means a direct call with no routed event, so the tab is located from the
            // current basePath selection instead of from the event source.
            if (args == null)
            {
                TabItem temp = FindTabItem(mainTabControl);

                // When FindTabItem returns null, myTAbItem stays the fresh TabItem, whose Parent
                // is null, so nothing is removed.
                if (temp != null)
                {
                    myTAbItem = temp;
                }
            }
            else
            {
                myTAbItem = args.Source as TabItem;
            }

            if (myTAbItem != null)
            {
                // Removal goes through the tab's own parent TabControl, so a tab hosted by a
                // control other than mainTabControl is removed from that control.
                TabControl tc = myTAbItem.Parent as TabControl;
                if (tc != null)
                {
                    tc.Items.Remove(myTAbItem);
                }
            }

            //	완전 close
            if (mainTabControl.Items.Count == 0)
            {
                // Runs only after the last tab is gone. It resets the viewer state and mode,
                // clears the per-page rows and channel names, sets isBusy, blanks both title
                // labels, sets the placeholder visibility, and resets a pageIndexes entry.
                ResetViewerState();
                SetMode(ConstantTable.GetInt(6684));
                // Each slot visited gets a new string array sized by a table value and a null
                // channel name. The table bounds must stay within the lengths of pageRows and
                // channelNames.
                for (int i = ConstantTable.GetInt(6688); i < ConstantTable.GetInt(6700); i += ConstantTable.GetInt(6696))
                {
                    pageRows[i] = new string[ConstantTable.GetInt(6692)];
                    channelNames[i] = null;
                }

                isBusy = ConstantTable.GetInt(6704) != 0;

                RefreshView();

                TitleLabel.Content = "";
                titleLabel.Content = "";

                // A table int cast to Visibility must be 0, 1 or 2 to name a defined member; the
                // same holds for every Visibility cast below.
                PlaceholderImage.Visibility = (Visibility)ConstantTable.GetInt(6708);

                pageIndexes[ConstantTable.GetInt(6712)] = ConstantTable.GetInt(6716);
            }
            // Setting Cursor to null drops the local Wait cursor, so the window uses its inherited
            // cursor again.
            this.Cursor = null;
        }

        /// <summary>
        /// Expanded is a routed event that bubbles, so the sender == OriginalSource check ignores
        /// events raised by expanders nested inside this one.
        /// </summary>
        private void Main_Expanded(object sender, RoutedEventArgs e)
        {
            if (sender == e.OriginalSource)
            {
                if (pageIndexes[ConstantTable.GetInt(6720)] == ConstantTable.GetInt(6724))
                {
                    mainIconImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(20809));
                    arrowImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(20924));
                    sliderGrid.Height = ConstantTable.GetDouble(6728);
                }

                // Written after the check, so this pageIndexes entry records the state that
                // Main_Collapsed and the arrow handlers read next.
                pageIndexes[ConstantTable.GetInt(6736)] = ConstantTable.GetInt(6740);
            }
        }

        /// <summary>
        /// Mirrors Main_Expanded: the same nesting filter, the other icon, arrow and slider height,
        /// and its own value written to pageIndexes.
        /// </summary>
        private void Main_Collapsed(object sender, RoutedEventArgs e)
        {
            if (sender == e.OriginalSource)
            {
                if (pageIndexes[ConstantTable.GetInt(6744)] == 0)
                {
                    mainIconImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(21019));
                    arrowImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(21126));
                    sliderGrid.Height = ConstantTable.GetDouble(6748);
                }
                pageIndexes[ConstantTable.GetInt(6756)] = ConstantTable.GetInt(6760);
            }
        }

        /// <summary>
        /// On mouse leave, the arrow returns to one of the two resting images the expand and
        /// collapse handlers assign, chosen by whether the pageIndexes entry is zero.
        /// </summary>
        private void imgArrow_MouseLeave(object sender, MouseEventArgs e)
        {
            if (pageIndexes[ConstantTable.GetInt(6764)] == 0)
            {
                ImageSource myImg = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(20924));
                arrowImage.Source = myImg;
            }
            else
            {
                ImageSource myImg2 = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(21126));
                arrowImage.Source = myImg2;
            }

        }

        /// <summary>
        /// Uses the same zero test as the leave and move handlers, but swaps in the pressed pair of
        /// arrow images.
        /// </summary>
        private void imgArrow_MouseDown(object sender, MouseEventArgs e)
        {
            if (pageIndexes[ConstantTable.GetInt(6768)] == 0)
            {
                ImageSource myImg = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(9489));
                arrowImage.Source = myImg;
            }
            else
            {
                ImageSource myImg2 = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(9568));
                arrowImage.Source = myImg2;
            }
        }

        /// <summary>
        /// Uses the hover pair of images, chosen the same way.
        /// </summary>
        private void imgArrow_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageIndexes[ConstantTable.GetInt(6772)] == 0)
            {
                ImageSource myImg = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(21219));
                arrowImage.Source = myImg;
            }
            else
            {
                ImageSource myImg2 = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(21318));
                arrowImage.Source = myImg2;
            }
        }

        /// <summary>
        /// Does nothing while either expander field is null, or while Expan_Emap_Expanded has
        /// raised suppressExpandHandling around its detailsExpander change.
        /// </summary>
        private void DVR_List_Expanded(object sender, RoutedEventArgs e)
        {
            if ((outputExpander != null) && (previewExpander != null) && (suppressExpandHandling == false))
            {
                if (pageIndexes[ConstantTable.GetInt(6776)] == 0)
                {
                    SetConfigPanelState(ConstantTable.GetInt(6780) != 0);
                    ResetPlaybackView();
                }
            }
        }

        private void DVR_List_Collapsed(object sender, RoutedEventArgs e)
        {
            // Sets detailsExpander only when no filter is active, or once Expan_Emap_Expanded has
            // set isInitialized2.
            if ((isFilterActive == false) || (isInitialized2 == true))
            {
                detailsExpander.IsExpanded = ConstantTable.GetInt(6784) != 0;
            }
        }

        private void PTZ_Control_Expanded(object sender, RoutedEventArgs e)
        {
            // Sets the sibling expanders from table values and hides or shows outputExpander. Each
            // IsExpanded change can run that expander's handler before the next line runs.
            targetExpander.IsExpanded = ConstantTable.GetInt(6788) != 0;
            detailsExpander.IsExpanded = ConstantTable.GetInt(6792) != 0;
            outputExpander.IsExpanded = ConstantTable.GetInt(6796) != 0;
            outputExpander.Visibility = (Visibility)ConstantTable.GetInt(6800);
            previewExpander.IsExpanded = ConstantTable.GetInt(6804) != 0;

            if (pageIndexes[ConstantTable.GetInt(6808)] == 0)
            {
                SetConfigPanelState(ConstantTable.GetInt(6812) != 0);
            }
        }

        private void PTZ_Control_Collapsed(object sender, RoutedEventArgs e)
        {
            // While a filter is active, collapsing this section leaves outputExpander unchanged.
            if (isFilterActive == false)
            {
                outputExpander.IsExpanded = ConstantTable.GetInt(6816) != 0;
            }
        }

        private void System_item_Expanded(object sender, RoutedEventArgs e)
        {
            // Follows the same pattern as PTZ_Control_Expanded, but leaves outputExpander visible
            // and also resets the playback view.
            targetExpander.IsExpanded = ConstantTable.GetInt(6820) != 0;
            detailsExpander.IsExpanded = ConstantTable.GetInt(6824) != 0;
            outputExpander.IsExpanded = ConstantTable.GetInt(6828) != 0;
            previewExpander.IsExpanded = ConstantTable.GetInt(6832) != 0;
            if (pageIndexes[ConstantTable.GetInt(6836)] == 0)
            {
                SetConfigPanelState(ConstantTable.GetInt(6840) != 0);
                ResetPlaybackView();
            }
        }

        private void System_item_Collapsed(object sender, RoutedEventArgs e)
        {
            if (isFilterActive == false)
            {
                previewExpander.IsExpanded = ConstantTable.GetInt(6844) != 0;
            }
        }

        // 전자지도
        private void Expan_Emap_Expanded(object sender, RoutedEventArgs e)
        {
            // Returns once isInitialized2 is true; this method assigns isInitialized2 itself
            // further down.
            if (isInitialized2 == true)
                return;

            targetExpander.IsExpanded = ConstantTable.GetInt(6848) != 0;
            // suppressExpandHandling is assigned before and after the detailsExpander change. A
            // handler that checks it, such as DVR_List_Expanded, sees the first value while that
            // change raises its events synchronously.
            suppressExpandHandling = ConstantTable.GetInt(6852) != 0;
            detailsExpander.IsExpanded = ConstantTable.GetInt(6856) != 0;
            suppressExpandHandling = ConstantTable.GetInt(6860) != 0;
            outputExpander.IsExpanded = ConstantTable.GetInt(6864) != 0;
            previewExpander.IsExpanded = ConstantTable.GetInt(6868) != 0;

            IconScrollViewer.VerticalScrollBarVisibility = (ScrollBarVisibility)ConstantTable.GetInt(6872);
            // The new limits are derived from the current layout size. For example, an
            // ActualHeight of 500 and a table value of 120 give a MaxHeight of 380. WPF rejects a
            // negative MaxHeight, so ActualHeight must be at least the subtracted value.
            deviceTree.MaxHeight = deviceTree.ActualHeight - ConstantTable.GetDouble(6876);

            targetExpander.Width = targetExpander.ActualWidth - ConstantTable.GetDouble(6884);
            ToggleSectionVisibility(ConstantTable.GetInt(6892) != 0);
            isClosing = ConstantTable.GetInt(6896) != 0;
            isInitialized2 = ConstantTable.GetInt(6900) != 0;
            ApplySelectedConfig();
            // Runs last, after the flags are set and ApplySelectedConfig has run.
            SingletonHolder33.Invoke(this);
        }

        /// <summary>
        /// Both branches set statusImage and TwoWayImage from different table values; the branches
        /// differ only in those values and in the order of assignment.
        /// </summary>
        private void ToggleSectionVisibility(bool _Enable)
        {
            if (_Enable)
            {

                statusImage.Visibility = (Visibility)ConstantTable.GetInt(6904);
                TwoWayImage.Visibility = (Visibility)ConstantTable.GetInt(6908);


            }
            else
            {

                TwoWayImage.Visibility = (Visibility)ConstantTable.GetInt(6912);
                statusImage.Visibility = (Visibility)ConstantTable.GetInt(6916);


            }

        }

        private void Expan_Emap_Collapsed(object sender, RoutedEventArgs e)
        {
            if (!isFilterActive)
            {
                targetExpander.IsExpanded = ConstantTable.GetInt(6920) != 0;
            }
            else
            {
                // While a filter is active, adds table values back to the current height and width
                // instead of changing targetExpander's expansion.
                deviceTree.MaxHeight = deviceTree.ActualHeight + ConstantTable.GetDouble(6924);

                targetExpander.Width = targetExpander.ActualWidth + ConstantTable.GetDouble(6932);
            }
        }

        private void Call_Playback_Expanded(object sender, RoutedEventArgs e)
        {
            // Expanding and collapsing make the identical call, passing the window and two null
            // arguments.
            Opal.Invoke(this, null, null);
        }

        private void Call_Playback_Collapsed(object sender, RoutedEventArgs e)
        {
            Opal.Invoke(this, null, null);
        }

        #endregion

        #region Local method

        /// <summary>
        /// Sets the visibility of the tab control and the three grids from table values. Called by
        /// DVR_List_Expanded and System_item_Expanded when their pageIndexes entry is zero.
        /// </summary>
        private void ResetPlaybackView()
        {
            mainTabControl.Visibility = (Visibility)ConstantTable.GetInt(6940);
            contentGrid.Visibility = (Visibility)ConstantTable.GetInt(6944);
            errorGrid.Visibility = (Visibility)ConstantTable.GetInt(6952);
            LayoutGrid.Visibility = (Visibility)ConstantTable.GetInt(6956);
        }

        #endregion



    }
}
