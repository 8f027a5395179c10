/*
 * Keeps the video viewer area, tab strip and side panels laid out as the window resizes, and
 * handles viewer double-clicks and tree selection. Video_grid_SizeChanged builds margins from
 * fixed offsets and ViewportGrid's size, gives contentGrid and ViewerGrid the same margin, passes
 * the viewer's size to m_view_ocx and resizes every tab. VIDEO_AREA_SizeChanged then copies
 * contentGrid's margin and actual size onto ViewerGrid. Double-clicking a video window toggles
 * between page 34 and the page shown before it.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AxViewOCXLib;
using MahApps.Metro.Controls;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;

namespace WpfApplication1
{
public partial class MainWindow : MetroWindow
{
	private void VIDEO_AREA_SizeChanged(object sender, SizeChangedEventArgs e)
	{
		// ViewerGrid is made visible and sized to contentGrid, then hidden again when
		// pageIndexes[0] is 1.
		ViewerGrid.Visibility = Visibility.Visible;
		ViewerGrid.Margin = contentGrid.Margin;
		ViewerGrid.MaxWidth = contentGrid.ActualWidth;
		ViewerGrid.Width = ViewerGrid.MaxWidth;
		ViewerGrid.MaxHeight = contentGrid.ActualHeight;
		ViewerGrid.Height = ViewerGrid.MaxHeight;
		if(pageIndexes[0] == 1)
			ViewerGrid.Visibility = Visibility.Hidden;
		GetDefaultValue();
	}

	private void VIDEO_AREA_Drop(object sender, DragEventArgs e)
	{
	}

	private void m_VideoWnd_MouseDoubleClick(object sender, MouseButtonEventArgs e)
	{
		int tag;

		Window wnd = (Window)sender;

		// Tag must hold an integer string, or Convert throws before any page changes.
		tag = Convert.ToInt32(wnd.Tag.ToString());

		// Pages 100 and 34 are never stored, so leaving 34 returns to the last other page.
		// Example: on page 2, a double-click stores 2 and switches to 34; the next switches back
		// to 2.
		if( pageIndex != 100 && pageIndex != 34 )
		{
			previousMode = pageIndex;
		}

		if( pageIndex == 34 )
		{
			SwitchTab(previousMode, tag);
		}
		else
		{
			SwitchTab(34, tag);
		}

		// Reads pageIndex as it stands after SwitchTab has run.
		ApplyViewMode( pageIndex );
		Focus();
	}

	/// <summary>
	/// Values 0 to 5 select the 1, 4, 9, 16, 25 or 36 channel layout by calling its handler with
	/// null sender and args; any other value does nothing.
	/// </summary>
	private void ApplyViewMode( int nLayoutID )
	{
		switch( nLayoutID )
		{
			case 0 : img1ch_MouseDown( null, null );  break;
			case 1 : img4ch_MouseDown( null, null ); break;
			case 2 : img9ch_MouseDown( null, null ); break;
			case 3 : img16ch_MouseDown( null, null ); break;
			case 4 : img25ch_MouseDown( null, null );break;
			case 5 : img36ch_MouseDown( null, null );break;
		}
	}

	/// <summary>
	/// InitializeViewer2 runs before the command is sent. Modes 1 to 15 pick the matching
	/// frame-capture command; any other value, like 1, sends the first.
	/// </summary>
	private void SetViewOcxMode(int nMode)
	{
		int nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE;

		InitializeViewer2();

		switch( nMode )
		{
			case 1: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE;
				break;
			case 2: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE2;
				break;
			case 3: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE3;
				break;
			case 4: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE4;
				break;
			case 5: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE5;
				break;
			case 6: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE6;
				break;
			case 7: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE7;
				break;
			case 8: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE8;
				break;
			case 9: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE9;
				break;
			case 10: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE10;
				break;
			case 11: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE11;
				break;
			case 12: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE12;
				break;
			case 13: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE13;
				break;
			case 14: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE14;
				break;
			case 15: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE15;
				break;
			default: nMenu = ( int )nView_Integer_Enum.OVCM_FRAMECAPTURE;
				break;
		}

		m_view_ocx.ProcessIntegerCommand( nMenu );
	}

	private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
	{
		TreeViewItem oItem;

		oItem = (TreeViewItem)(e.NewValue);
		selectedTreeItem = oItem;
		basePath = oItem.Name;
		dragData[0] = oItem.Name;
		// The second slot depends on selectedKey: DEVICE uses the item's Tag, LOCAL looks up a
		// group device name from the first part of its Name.
		if( selectedKey.CompareTo( "DEVICE" )==0 )
		{
			dragData[1] = oItem.Tag.ToString();
		}
		if( selectedKey.CompareTo( "LOCAL" )==0 )
		{
			dragData[1] = deviceInfo.group_device_name_op(Convert.ToInt32(GetSelectionPart(basePath, 0)), 0, "", 0);
			dragData[2] = oItem.Uid;
		}

		// Slots 3 to 6 take the parent's and grandparent's Tag and Name. A missing or
		// non-TreeViewItem ancestor throws here and is caught, so slots not yet reached keep their
		// earlier values.
		try
		{
			Object	oTest;
			TreeViewItem oTan;
			oTest=((TreeView)sender).SelectedItem;
			oTan=(TreeViewItem)((TreeViewItem)oTest).Parent;
			dragData[3] = oTan.Tag.ToString();
			dragData[4] = oTan.Name;
			TreeViewItem oTan2;
			oTan2=(TreeViewItem)oTan.Parent;
			dragData[5] = oTan2.Tag.ToString();
			dragData[6] = oTan2.Name;
			
		}catch (System.Exception)
		{
		}
	}

	private void Video_grid_SizeChanged(object sender, SizeChangedEventArgs e)
	{
		int tool_top;
		int tool_width;
		double tab_top = 81;
		tool_width = 250;
		double tool_height = 50;
		double posminx, posminy = 62;
		posminx = 2;
		// Skips layout until the viewport has been measured.
		if (ViewportGrid.ActualWidth == 0.0) return;

		double tab_left;
		// Example: with pageIndexes[0] at 1 the margins start at left 2 + 112 = 114 and top 62 +
		// 81 = 143, and gridOffset records that point.
		if (pageIndexes[0] == 1)
		{
			tab_left = 112;
		}
		else
		{
			tab_left = 81;
		}
		double tool_left;

		tool_top = Convert.ToInt32(ViewportGrid.ActualHeight);

		gridOffset = new System.Windows.Point(posminx + tab_left, posminy + tab_top);

		mainTabControl.Margin = new Thickness(posminx + tab_left, posminy + tab_top, tool_width, tool_height);
		Thickness oldMargin = contentGrid.Margin;
		contentGrid.Margin = new Thickness(posminx + tab_left, posminy + tab_top, tool_width + 15, 30 + tool_height);
		ViewerGrid.Margin = new Thickness(posminx + tab_left, posminy + tab_top, tool_width + 15, 30 + tool_height);
		// The bottom panel, error grid and footer all sit 80 pixels above the viewport's bottom
		// edge.
		bottomPanel.Margin = new Thickness(0, 0, 0, tool_top - 80);
		if(m_view_ocx != null)
		{
			m_view_ocx.OnXmax((int) ViewerGrid.ActualWidth);
			m_view_ocx.OnYmax((int) ViewerGrid.ActualHeight);
		}
		errorGrid.Margin = new Thickness(posminx + tab_left, tool_top - 80, tool_width, 0);
		sliderGrid.Height = Convert.ToInt32(ViewportGrid.ActualHeight);
		tool_left = ViewportGrid.ActualWidth - tool_width;
		leftPane.HorizontalAlignment = HorizontalAlignment.Left;
		footerGrid.Margin = new Thickness(posminx + tool_left - 15, 0, tool_width, tool_top - 80);
		Thickness newMargin = contentGrid.Margin;
		// GetDefaultValue runs only on a direct call with null args when the content margin did
		// not change.
		if (oldMargin == newMargin && e == null)
		{
			GetDefaultValue();
		}

		// Each tab gets a ninth of the content width; 900 pixels gives 100 per tab.
		double adjustRatio = contentGrid.ActualWidth / 9.0;

		foreach (CloseableTabItem tabItem in mainTabControl.Items)
		{
			ResizeTab(tabItem, adjustRatio);
		}
	}

	private void ResizeTab(CloseableTabItem testTabItem, double adjustRatio=0)
	{
		// Zero means no width was passed, so the ninth is computed here.
		if (adjustRatio == 0)
		{
			testTabItem.Width = contentGrid.ActualWidth / 9.0;
			return;
		}
		testTabItem.Width = adjustRatio;
	}

	/// <summary>
	/// Saves the selected tab's tvItem, DVid and layout; with no tab selected a message box is
	/// shown and newTabData is left as it was.
	/// </summary>
	private void SaveSelectedTab()
	{
		CloseableTabItem tabItem = FindActiveTab();
		if (tabItem != null)
		{
			newTabData = new string[] { tabItem.tvItem, tabItem.DVid, tabItem.layout };
			return;
		}
		MessageBox.Show(this, "Message", "Title");
	}

	private CloseableTabItem FindActiveTab()
	{
		foreach (CloseableTabItem tabItem in mainTabControl.Items)
		{
			if (tabItem.IsSelected)
			{
				return tabItem;
			}
		}
		return null;
	}

	/// <summary>
	/// Adds backslashes to the front until the length reaches min; nothing is removed. Example:
	/// "ab" with min 4 gains two backslashes.
	/// </summary>
	private string TrimToWidth(string filePath, int min)
	{
		if (filePath.Length >= min)
			return filePath;
		else
			return TrimToWidth("\\" + filePath, min);
	}
}
}
