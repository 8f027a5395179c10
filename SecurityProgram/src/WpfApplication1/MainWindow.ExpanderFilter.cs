/*
 * Builds the window's filterable sections from four expanders and switches panels and overlay
 * images on or off as the layout grid is shown or hidden. BuildSections fills filterItems and
 * hooks the visibility handler, so it must run before ApplyFilter, which walks that list to show
 * the expander whose name matches the menu and collapse the others. ApplyFilter sets
 * isFilterActive to true while it runs and back to false when it ends. GetIconImage turns an icon
 * family name and a state index into a packaged image.
 */
using App.Holders;
using MahApps.Metro.Controls;
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Windows.Media;
namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Sets up the filter list, hooks the layout handler and hides every expander except
        /// detailsExpander. historyExpander is collapsed here but is not in filterItems, so
        /// ApplyFilter never changes it.
        /// </summary>
        private void BuildSections()
        {
            // These Name strings are the keys ApplyFilter compares its menu string against. The
            // comparison is case-sensitive.
            filterItems = new List<FilterItem>
            {
                new FilterItem { Name = "details", Expander = detailsExpander },
                new FilterItem { Name = "target", Expander = targetExpander },
                new FilterItem { Name = "output", Expander = outputExpander },
                new FilterItem { Name = "preview", Expander = previewExpander }
            };
            // The handler is attached only here, so the overlay toggling does not happen until
            // BuildSections has run.
            LayoutGrid.IsVisibleChanged += eMap_grid_IsVisibleChanged;
            targetExpander.Visibility = System.Windows.Visibility.Collapsed;
            outputExpander.Visibility = System.Windows.Visibility.Collapsed;
            previewExpander.Visibility = System.Windows.Visibility.Collapsed;
            historyExpander.Visibility = System.Windows.Visibility.Collapsed;
            mainTabControl.Background = Brushes.Transparent;
            contentGrid.Background = Brushes.Transparent;
        }
        /// <summary>
        /// Hides the idle status grid, the images, the icons and all three panes while LayoutGrid
        /// is visible. When LayoutGrid is hidden again, it restores them but shows only one of the
        /// three panes.
        /// </summary>
        void eMap_grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                this.idleStatusGrid.Visibility = System.Windows.Visibility.Collapsed;
                this.posdImage.Visibility = System.Windows.Visibility.Collapsed;
                this.previewIcon.Visibility = System.Windows.Visibility.Collapsed;
                this.CenterPane.Visibility = System.Windows.Visibility.Collapsed;
                this.RightPane.Visibility = System.Windows.Visibility.Collapsed;
                this.bottomPane.Visibility = System.Windows.Visibility.Collapsed;
                this.osdImage.Visibility = System.Windows.Visibility.Collapsed;
                this.outputIcon.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.idleStatusGrid.Visibility = System.Windows.Visibility.Visible;
                this.posdImage.Visibility = System.Windows.Visibility.Visible;
                this.previewIcon.Visibility = System.Windows.Visibility.Visible;
                // The pane is picked from the leftPane row heights. If row 0 has zero height,
                // bottomPane is shown. Otherwise, if row 1 has zero height, RightPane is shown. If
                // both rows have height, CenterPane is shown.
                if (this.leftPane.RowDefinitions[0].ActualHeight == 0)
                {
                    this.bottomPane.Visibility = System.Windows.Visibility.Visible;
                }
                else if (this.leftPane.RowDefinitions[1].ActualHeight == 0)
                {
                    this.RightPane.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.CenterPane.Visibility = System.Windows.Visibility.Visible;
                }
                this.osdImage.Visibility = System.Windows.Visibility.Visible;
                this.outputIcon.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Each family name has four images, and index i from 0 to 3 maps to suffixes _1 to _4. For
        /// example, ("sound", 2) gives "/Images/General/sound_3.png".
        /// </summary>
        private BitmapImage GetIconImage(string name, int i)
        {
            string uriimg = null;
            switch (name)
            {
                case "auto":
                    switch (i)
                    {
                        case 0:
                            uriimg = "/Images/General/auto_1.png";
                            break;
                        case 1:
                            uriimg = "/Images/General/auto_2.png";
                            break;
                        case 2:
                            uriimg = "/Images/General/auto_3.png";
                            break;
                        case 3:
                            uriimg = "/Images/General/auto_4.png";
                            break;
                    }
                    break;
                case "sound":
                    switch (i)
                    {
                        case 0:
                            uriimg = "/Images/General/sound_1.png";
                            break;
                        case 1:
                            uriimg = "/Images/General/sound_2.png";
                            break;
                        case 2:
                            uriimg = "/Images/General/sound_3.png";
                            break;
                        case 3:
                            uriimg = "/Images/General/sound_4.png";
                            break;
                    }
                    break;
                case "bump":
                    switch (i)
                    {
                        case 0:
                            uriimg = "/Images/General/bump_1.png";
                            break;
                        case 1:
                            uriimg = "/Images/General/bump_2.png";
                            break;
                        case 2:
                            uriimg = "/Images/General/bump_3.png";
                            break;
                        case 3:
                            uriimg = "/Images/General/bump_4.png";
                            break;
                    }
                    break;
                // An unknown family name returns null at once, without reaching the index check.
                default:
                    return null;
            }
            // This catches a known name with an index outside 0 to 3, because the inner switch
            // then leaves uriimg null.
            if (null == uriimg)
            {
                return null;
            }
            // RelativeOrAbsolute lets the leading-slash path be taken as a relative URI. Each call
            // builds a new BitmapImage.
            return new BitmapImage(new Uri(uriimg, UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Shows and expands the expander named strMenu, and collapses the rest. A strMenu that
        /// matches no name, including null, collapses every listed expander.
        /// </summary>
        private void ApplyFilter(string strMenu)
        {
            isFilterActive = true;
            foreach (FilterItem item in filterItems)
            {
                if (string.Compare(strMenu, item.Name) == 0)
                {
                    item.Expander.Visibility = System.Windows.Visibility.Visible;
                    item.Expander.IsExpanded = true;
                }
                else
                {
                    item.Expander.Visibility = System.Windows.Visibility.Collapsed;
                    item.Expander.IsExpanded = false;
                }
            }
            // This runs after the loop on purpose. It brings back detailsExpander, which the loop
            // has just collapsed, as a visible but closed header above the target section. It also
            // swaps rootItem out for searchResultsPanel.
            if (string.Compare(strMenu, "target") == 0)
            {
                detailsExpander.Visibility = System.Windows.Visibility.Visible;
                detailsExpander.IsExpanded = false;
                rootItem.Visibility = System.Windows.Visibility.Collapsed;
                searchResultsPanel.Visibility = System.Windows.Visibility.Visible;
            }
            else if (string.Compare(strMenu, "details") == 0)
            {
                // For "details", the loop has already shown and expanded detailsExpander. This
                // step only swaps searchResultsPanel back out for rootItem.
                rootItem.Visibility = System.Windows.Visibility.Visible;
                searchResultsPanel.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The flag is cleared only when every step above has finished.
            isFilterActive = false;
        }
    }
}
