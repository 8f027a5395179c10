/*
 * Moves a map icon's canvas StackPanel, which holds the icon grid and a child StackPanel, so that
 * it stays inside the layout grid. PositionIcon checks the panel's canvas position plus the icon's
 * extent from GetIconEdge against the layout grid size and, depending on the icon's current
 * Orientation, chooses a new row value when an edge is crossed. LayoutIconChildren then rebuilds
 * the panel's children in the order AlignIconPanel picks for that row, moves the panel on the
 * canvas, and stores the row as the new Orientation. GetIconPanel keeps the child StackPanel in
 * icon.LabelPanel so later calls skip the lookup by name.
 */
namespace WpfApplication1
{
    using MahApps.Metro.Controls;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Threading;
    using System.Xml.Linq;
    using System.Windows.Forms;
    using global::App.Holders;
    public partial class MainWindow : MetroWindow
    {
        #region 地图的拖动、缩放功能

        #region 比较区域大小函数
        /// <summary>
        /// Calls LayoutIconChildren at most once per call, and only when the tested edge for the
        /// current Orientation is crossed; otherwise nothing changes.
        /// </summary>
        private void PositionIcon(EmapIconLiveControl icon, StackPanel leftLine)
        {
            double borderWidth = this.LayoutGrid.ActualWidth;
            double bordetHeight = this.LayoutGrid.ActualHeight;
            // The horizontal position is shifted by the difference between the scroll viewer's
            // width and the canvas width, divided by a table value, so the test uses the same
            // frame as the layout grid.
            double ptX = Canvas.GetLeft(leftLine) + (this.IconScrollViewer.ActualWidth - this.IconCanvas.Width) / ConstantTable.GetDouble(1712);
            double ptY = Canvas.GetTop(leftLine);
            // Both extents come from GetIconEdge and are measured once, before any branch, so
            // every comparison below uses the panel sizes as they were before any relayout.
            double iconLeft = GetIconEdge(icon, ConstantTable.GetInt32(1720));
            double iconTop = GetIconEdge(icon, ConstantTable.GetInt32(1724));
            // Each Orientation branch tests two edges in a fixed order, and the first one crossed
            // wins. For example, with ptX 900, iconLeft 80 and borderWidth 960, 980 >= 960 takes
            // the first call, and the height test is skipped.
            if (icon.Orientation == 0 || icon.Orientation == ConstantTable.GetInt32(1728))
            {
                if (ptX + iconLeft >= borderWidth)
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1732));
                    return;
                }
                else if (ptY + iconTop >= bordetHeight)
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1736));
                }

                return;
            }

            // Here the top test comes first, comparing ptY with a table threshold rather than with
            // the grid height.
            if (icon.Orientation == ConstantTable.GetInt32(1740))
            {
                if (ptY <= ConstantTable.GetDouble(1744))
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1752));
                    return;
                }
                else if (ptX + iconLeft >= borderWidth)
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1756));
                }

                return;
            }

            // For this orientation the bottom edge is tested before the left threshold.
            if (icon.Orientation == ConstantTable.GetInt32(1760))
            {
                if (ptY + iconTop >= bordetHeight)
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1764));
                    return;
                }
                else if (ptX <= ConstantTable.GetDouble(1768))
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1776));
                }

                return;
            }

            // No call is made when neither threshold is crossed, and any Orientation not matched
            // above leaves the icon as it is.
            if (icon.Orientation == ConstantTable.GetInt32(1780))
            {
                if (ptX <= ConstantTable.GetDouble(1784))
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1792));
                    return;
                }
                else if (ptY <= ConstantTable.GetDouble(1796))
                {
                    LayoutIconChildren(icon, leftLine, ConstantTable.GetInt32(1804));
                }
            }
        }
        #endregion

        #region 改变竖线位置函数
        /// <summary>
        /// The panel's old position is read according to the old Orientation, and Orientation is
        /// overwritten with row only at the end, so the order of these steps matters.
        /// </summary>
        private void LayoutIconChildren(EmapIconLiveControl icon, StackPanel cvsStackPanel, int row)
        {
            // The first StackPanel child is taken before Clear removes it, so it can be added back
            // afterwards. If the panel has no StackPanel child, the method returns without
            // changing anything.
            StackPanel colObj = null;
            foreach (var rowObj in cvsStackPanel.Children)
            {
                if (rowObj is StackPanel)
                {
                    colObj = rowObj as StackPanel;
                    break;
                }
            }

            if (colObj == null)
            {
                return;
            }

            System.Windows.Point pt = new System.Windows.Point(ConstantTable.GetDouble(1808), ConstantTable.GetDouble(1816));
            System.Windows.Point ptCenter = new System.Windows.Point(ConstantTable.GetDouble(1824), ConstantTable.GetDouble(1832));

            double leftLinePointX = Canvas.GetLeft(cvsStackPanel);
            double leftLinePointY = Canvas.GetTop(cvsStackPanel);
            double offsetX = ConstantTable.GetDouble(1840);
            double offsetY = ConstantTable.GetDouble(1848);
            StackPanel iconPanel = GetIconPanel(icon);

            // ptCenter is the reference point for the current layout. Orientations 0 and 1 use the
            // panel's own top-left corner, while 2 to 4 shift it by the icon grid size, the child
            // panel width and the table offsets.
            switch (icon.Orientation)
            {
                case 0:
                case 1:
                    ptCenter = new System.Windows.Point(leftLinePointX, leftLinePointY);
                    break;
                case 2:
                    ptCenter = new System.Windows.Point(leftLinePointX + offsetX, leftLinePointY + icon.IconGrid.Height - offsetY);
                    break;
                case 3:
                    ptCenter = new System.Windows.Point(leftLinePointX + icon.IconGrid.Width - iconPanel.ActualWidth - offsetX, leftLinePointY + offsetY);
                    break;
                case 4:
                    ptCenter = new System.Windows.Point(leftLinePointX + icon.IconGrid.Width - iconPanel.ActualWidth - offsetX, leftLinePointY + icon.IconGrid.Height - offsetY);
                    break;
            }

            // The children are cleared before AlignIconPanel adds colObj again, because a WPF
            // element can belong to only one panel.
            cvsStackPanel.Children.Clear();
            double marginX = ConstantTable.GetDouble(1856);
            double marginY = ConstantTable.GetDouble(1864);
            AlignIconPanel(cvsStackPanel, icon, colObj, row);

            // The switch is keyed on row minus a table value, so only four consecutive row values
            // move the panel. For any other row the panel keeps its position, but Orientation is
            // still updated.
            switch (row - ConstantTable.GetInt32(1872))
            {
                case 0:
                    Canvas.SetLeft(cvsStackPanel, ptCenter.X + pt.X + marginX);
                    Canvas.SetTop(cvsStackPanel, ptCenter.Y + pt.Y + marginY);
                    break;
                case 1:
                    Canvas.SetLeft(cvsStackPanel, ptCenter.X + pt.X + marginX);
                    Canvas.SetTop(cvsStackPanel, ptCenter.Y + pt.Y - icon.IconGrid.Height + marginY);
                    break;
                case 2:
                    Canvas.SetLeft(cvsStackPanel, ptCenter.X + pt.X - icon.IconGrid.Width + colObj.ActualWidth + marginX);
                    Canvas.SetTop(cvsStackPanel, ptCenter.Y + pt.Y + marginY);
                    break;
                case 3:
                    Canvas.SetLeft(cvsStackPanel, ptCenter.X + pt.X - icon.IconGrid.Width + colObj.ActualWidth + marginX);
                    Canvas.SetTop(cvsStackPanel, ptCenter.Y + pt.Y - icon.IconGrid.Height + marginY);
                    break;
            }

            // Storing row here makes the next PositionIcon and LayoutIconChildren calls treat this
            // layout as the current one.
            icon.Orientation = row;
        }
        #endregion

        /// <summary>
        /// Returns the icon's horizontal or vertical extent, depending on edge, for PositionIcon's
        /// boundary tests.
        /// </summary>
        private double GetIconEdge(EmapIconLiveControl icon, int edge)
        {
            StackPanel iconPanel = GetIconPanel(icon);
            Grid emapIcon = icon.IconGrid;
            // Width is the wider of the two parts. For example, a panel ActualWidth of 80 and a
            // grid Width of 48 give 80.
            if (edge == 0)
            {
                if (iconPanel.ActualWidth >= emapIcon.Width)
                {
                    return iconPanel.ActualWidth;
                }

                return emapIcon.Width;
            }

            // Height is the sum of the two parts, because they are stacked. For example, 20 + 48
            // gives 68.
            if (edge == ConstantTable.GetInt32(1876))
            {
                return iconPanel.ActualHeight + emapIcon.Height;
            }

            // Any other edge value returns a fixed table value.
            return ConstantTable.GetDouble(1880);
        }

        /// <summary>
        /// Returns the icon's cached StackPanel. On the first call it finds it as the first
        /// StackPanel child of the panel named after the icon, and caches it in icon.LabelPanel.
        /// </summary>
        private StackPanel GetIconPanel(EmapIconLiveControl icon)
        {
            if (icon.LabelPanel != null)
            {
                return icon.LabelPanel;
            }

            StackPanel parentPanel = FindPanelByName(icon.Name);
            foreach (var child in parentPanel.Children)
            {
                if (child is StackPanel)
                {
                    icon.LabelPanel = child as StackPanel;
                    return icon.LabelPanel;
                }
            }

            // Null is returned and nothing is cached when the named panel has no StackPanel child,
            // so the next call searches again.
            return null;
        }

        private void AlignIconPanel(StackPanel cvsStackPanel, EmapIconLiveControl icon, StackPanel colObj, int row)
        {
            // Rows 0, 1 and 3 put colObj before the icon grid, and rows 2 and 4 put it after. Each
            // row sets its own alignment from table values, and any other row adds nothing back.
            switch (row)
            {
                case 0:
                case 1:
                    cvsStackPanel.Children.Add(colObj);
                    cvsStackPanel.Children.Add(icon.IconGrid);
                    colObj.HorizontalAlignment = (System.Windows.HorizontalAlignment)ConstantTable.GetInt32(1888);
                    colObj.VerticalAlignment = (System.Windows.VerticalAlignment)ConstantTable.GetInt32(1892);
                    break;
                case 2:
                    cvsStackPanel.Children.Add(icon.IconGrid);
                    cvsStackPanel.Children.Add(colObj);
                    colObj.HorizontalAlignment = (System.Windows.HorizontalAlignment)ConstantTable.GetInt32(1896);
                    colObj.VerticalAlignment = (System.Windows.VerticalAlignment)ConstantTable.GetInt32(1900);
                    break;
                case 3:
                    cvsStackPanel.Children.Add(colObj);
                    cvsStackPanel.Children.Add(icon.IconGrid);
                    colObj.HorizontalAlignment = (System.Windows.HorizontalAlignment)ConstantTable.GetInt32(1904);
                    colObj.VerticalAlignment = (System.Windows.VerticalAlignment)ConstantTable.GetInt32(1908);
                    break;
                case 4:
                    cvsStackPanel.Children.Add(icon.IconGrid);
                    cvsStackPanel.Children.Add(colObj);
                    colObj.HorizontalAlignment = (System.Windows.HorizontalAlignment)ConstantTable.GetInt32(1912);
                    colObj.VerticalAlignment = (System.Windows.VerticalAlignment)ConstantTable.GetInt32(1916);
                    break;
            }
        }
        #endregion
    }
}
