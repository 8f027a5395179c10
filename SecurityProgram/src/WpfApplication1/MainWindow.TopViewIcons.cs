/*
 * Builds the two-icon rows shown under tree nodes in the top view and handles mouse input on them
 * and on several other top-view panels. BuildTreeItem puts a header text row and a stack of two
 * images under a TreeViewItem. Each image stores its icon key in Tag and its group string in Uid.
 * The hover handlers read Tag to swap the icon state, and the click handler uses Uid to pick the
 * primary or secondary group and Tag to pick the action. The other handlers repaint panel
 * backgrounds on hover, some only while fifthOptionEnabled or panTiltEnabled is set.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows.Media.Animation;

using App.Holders;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using UsbLibrary;


namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Adds one vertical StackPanel to pNode, holding a header TextBlock and a nested stack of
        /// two icons. strL1 becomes the Uid of both icons, which is how TopView_TV_icon_MouseDown
        /// later tells the primary and secondary groups apart.
        /// </summary>
        private void BuildTreeItem(TreeViewItem pNode, string strType, string strL1, bool strL2 = false)
        {
            StackPanel stackMain = new StackPanel();
            stackMain.Orientation = Orientation.Vertical;
            stackMain.Background = SingletonHolder182.Invoke();

            StackPanel stackBoom = new StackPanel();
            stackBoom.Orientation = Orientation.Vertical;
            stackBoom.Background = SingletonHolder1210.Invoke();

            Image imgLens_F = new Image();
            Image imgLens_s = new Image();
            // Thickness is a struct, so each image gets its own copy of this margin when it is
            // assigned below.
            Thickness margin = new Thickness(ConstantTable.GetDouble(2092), ConstantTable.GetDouble(2100), ConstantTable.GetDouble(2108), ConstantTable.GetDouble(2116));
            TextBlock textBlock = new TextBlock();
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.Text = strType;
            // The header row always gets this fixed dark background, whatever the brushes on the
            // two panels are.
            textBlock.Background = new SolidColorBrush(Color.FromRgb(0x20, 0x20, 0x20));
            //first row
            int tempTop = stackMain.Children.Add(textBlock);

            //Second row
            imgLens_F.Source = GetIconImage(StringTable.GetString(5440), ConstantTable.GetInt32(2140));
            // Each icon starts with the image for its own key at a table-given state index; the
            // hover handlers later replace it using the key stored in Tag.
            imgLens_s.Source = GetIconImage(StringTable.GetString(5449), ConstantTable.GetInt32(2144));

            // Tag holds the same icon key that was passed to GetIconImage, so the hover handlers
            // can reload the right icon from the sender alone.
            imgLens_F.SetValue(TagProperty, StringTable.GetString(5440));
            imgLens_F.SetValue(UidProperty, strL1);
            imgLens_F.Width = ConstantTable.GetDouble(2148);
            imgLens_F.Height = ConstantTable.GetDouble(2156);
            imgLens_F.Margin = margin;

            imgLens_s.SetValue(TagProperty, StringTable.GetString(5449));
            imgLens_s.SetValue(UidProperty, strL1);
            imgLens_s.Width = ConstantTable.GetDouble(2164);
            imgLens_s.Height = ConstantTable.GetDouble(2172);
            imgLens_s.Margin = margin;

            stackBoom.Children.Add(imgLens_F);
            stackBoom.Children.Add(imgLens_s);
            // Both icons share one set of handlers, which tell them apart only through Tag and
            // Uid.
            imgLens_F.MouseMove += new MouseEventHandler(TopView_TV_icon_MouseMove);
            imgLens_s.MouseMove += new MouseEventHandler(TopView_TV_icon_MouseMove);
            imgLens_F.MouseLeave += new MouseEventHandler(TopView_TV_icon_MouseLeave);
            imgLens_s.MouseLeave += new MouseEventHandler(TopView_TV_icon_MouseLeave);

            imgLens_F.MouseDown += new MouseButtonEventHandler(TopView_TV_icon_MouseDown);
            imgLens_s.MouseDown += new MouseButtonEventHandler(TopView_TV_icon_MouseDown);

            // When the flag is set, the icon stack is kept in searchResultsPanel so other code can
            // reach it. If several calls pass true, only the last stack built stays stored.
            if (strL2 == true)
            {
                searchResultsPanel = stackBoom;
            }
            int tempBoom = stackMain.Children.Add(stackBoom);
            pNode.Items.Add(stackMain);
        }

        /// <summary>
        /// Assumes sender is an Image that carries Tag and Uid, as the icons from BuildTreeItem do.
        /// Uid picks the group and Tag picks the action.
        /// </summary>
        private void TopView_TV_icon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            string str = (sender as Image).GetValue(UidProperty) as string;
            // Handled is set from a table flag before any branch runs, so it applies even when the
            // branch returns early.
            e.Handled = ConstantTable.GetInt32(2180) != 0;

            // The primary comparison comes first, so if primaryTag and secondaryTag were equal,
            // the secondary branch would never run.
            if (0 == string.Compare(primaryTag, str))
            {
                string value = (sender as Image).GetValue(TagProperty) as string;
                if (value == StringTable.GetString(5440))
                {
                    tRoot.IsSelected = ConstantTable.GetInt32(2184) != 0;
                    InstanceHolder131.Invoke(this, null, null);
                    return;
                }
                if (value == StringTable.GetString(5449))
                {
                    // The action runs only when tRoot is not selected, the dragData entry equals
                    // the expected string, and the segment taken from basePath matches. If any
                    // check fails, the click does nothing.
                    if (tRoot.IsSelected || string.Compare(dragData[ConstantTable.GetInt32(2188)], StringTable.GetString(6931)) != 0 || string.Compare(GetSelectionPart(basePath, ConstantTable.GetInt32(2192)), StringTable.GetString(6936)) != 0)
                    {
                        return;
                    }
                    Junction.Invoke(this, null, null);
                    return;
                }
                if (value == StringTable.GetString(5460))
                {
                    // Uses the same tRoot and dragData guard as the branch above, but without the
                    // basePath check.
                    if (tRoot.IsSelected || string.Compare(dragData[ConstantTable.GetInt32(2196)], StringTable.GetString(6931)) != 0)
                    {
                        return;
                    }
                    // A zero page index sends the result of SingletonHolder082.Call(deviceTree) to
                    // SingletonHolder23; any other index calls ValueHolder092 instead.
                    if (pageIndexes[ConstantTable.GetInt32(2200)] == 0)
                    {
                        SingletonHolder23.Invoke(this, SingletonHolder082.Call(deviceTree), null);
                        return;
                    }
                    ValueHolder092.Invoke(this, null, null);
                }
            }
            else if (0 == string.Compare(secondaryTag, str))
            {
                // The secondary branch mirrors the primary one, using rootItem,
                // SecondaryRootHolder and SecondaryActionHolder, and it has no third-icon case.
                string value = (sender as Image).GetValue(TagProperty) as string;
                if (value == StringTable.GetString(5440))
                {
                    rootItem.IsSelected = ConstantTable.GetInt32(2208) != 0;
                    SecondaryRootHolder.Invoke(this, null, null);
                    return;
                }
                if (value == StringTable.GetString(5449))
                {
                    if (rootItem.IsSelected || string.Compare(dragData[ConstantTable.GetInt32(2212)], StringTable.GetString(6939)) != 0 || string.Compare(GetSelectionPart(basePath, ConstantTable.GetInt32(2216)), StringTable.GetString(6944)) != 0)
                    {
                        return;
                    }
                    SecondaryActionHolder.Invoke(this, null, null);
                }
            }
        }

        /// <summary>
        /// Restores the icon for this image's Tag key at the leave-state index; the MouseMove
        /// handler below sets the hover state.
        /// </summary>
        private void TopView_TV_icon_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Image).Source = GetIconImage((sender as Image).GetValue(TagProperty) as string, ConstantTable.GetInt32(2220));
        }

        private void TopView_TV_icon_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as Image).Source = GetIconImage((sender as Image).GetValue(TagProperty) as string, ConstantTable.GetInt32(2224));
        }


        /// <summary>
        /// The header text comes from Zenith, the Uid is primaryTag, and a table flag decides
        /// whether this row's icon stack becomes searchResultsPanel.
        /// </summary>
        private void AddPrimaryItem(TreeViewItem pNode)
        {
            BuildTreeItem(pNode, Zenith.Invoke(), primaryTag, ConstantTable.GetInt32(2228) != 0);
        }

        /// <summary>
        /// Works like AddPrimaryItem, but uses InstanceHolder101 for the header text and
        /// secondaryTag as the Uid.
        /// </summary>
        private void AddSecondaryItem(TreeViewItem pNode)
        {
            BuildTreeItem(pNode, InstanceHolder101.Invoke(), secondaryTag, ConstantTable.GetInt32(2232) != 0);
        }

        /// <summary>
        /// The panel's background brush comes from passing a table string through PathCombiner,
        /// ValueHolder067 and Icicle in turn. The leave handler uses the same chain with a
        /// different string.
        /// </summary>
        private void TopView_PTZ_PatroIcon_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as StackPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(6947))));
        }

        private void TopView_PTZ_PatroIcon_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as StackPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(7068))));
        }

        private void TopView_PTZ_PatroIcon_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void TopView_QuickPreset_MouseMove(object sender, MouseEventArgs e)
        {
            // While fifthOptionEnabled is false, hovering leaves the panel's colour as it is.
            if (!fifthOptionEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = new SolidColorBrush(Color.FromRgb((byte)ConstantTable.GetInt32(2236), (byte)ConstantTable.GetInt32(2240), (byte)ConstantTable.GetInt32(2244)));
        }

        /// <summary>
        /// The colour parts are table integers cast to byte, and the cast keeps only the low eight
        /// bits, so 300 would become 44.
        /// </summary>
        private void TopView_QuickPreset_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!fifthOptionEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = new SolidColorBrush(Color.FromRgb((byte)ConstantTable.GetInt32(2248), (byte)ConstantTable.GetInt32(2252), (byte)ConstantTable.GetInt32(2256)));
        }

        /// <summary>
        /// The zoom-down and zoom-up hover handlers change nothing while panTiltEnabled is false.
        /// When it is true, they build the DockPanel background through the same chain as the
        /// patrol icon.
        /// </summary>
        private void TopView_ZoomBtn_Down_MouseMove(object sender, MouseEventArgs e)
        {
            if (!panTiltEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(7189))));
        }

        private void TopView_ZoomBtn_Down_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!panTiltEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(7314))));
        }

        private void TopView_ZoomBtn_Up_MouseMove(object sender, MouseEventArgs e)
        {
            if (!panTiltEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(7439))));
        }

        private void TopView_ZoomBtn_Up_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!panTiltEnabled)
            {
                return;
            }
            (sender as DockPanel).Background = Icicle.Invoke(ValueHolder067.Invoke(PathCombiner.Invoke(StringTable.GetString(7560))));
        }
    }
}
