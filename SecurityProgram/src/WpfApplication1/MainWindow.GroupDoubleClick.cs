/*
 * Handles two mouse events on the device tree of the main window: a double-click on a group opens
 * its view, and a right-button release on the tree root sets up its context menus. Both handlers
 * read parts of basePath through GetSelectionPart and compare the parsed results with values from
 * ConstantTable, so the path's content decides which branch runs. The double-click first
 * rearranges the panes, then fills the shared pageRows and channelNames arrays from deviceInfo.
 * After that it updates the tabs in mainTabControl, stores lookupKeys and may call
 * InitializePages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using MahApps.Metro.Controls;
using System.Windows.Media.Animation;
using UsbLibrary;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Interop;
using App.Holders;

namespace WpfApplication1
{
	/// <summary>
	/// MainWindow.xaml 的交互逻辑
	/// </summary>
	public partial class MainWindow : MetroWindow
	{
		/// <summary>
		/// Does nothing when currentMode equals the configured mode value; in any other mode it
		/// resets clickStep before the rest of the work.
		/// </summary>
		private void gp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (currentMode != ConstantTable.GetInt(12868))
			{
				clickStep = ConstantTable.GetInt(12872);
				// A per-page handler runs only when pageIndex matches one of the two configured
				// values; for any other page neither runs, and execution goes on.
				if (pageIndex == ConstantTable.GetInt(12876))
				{
					InstanceHolder1283.Invoke(this, null, null);
				}
				else if (pageIndex == ConstantTable.GetInt(12880))
				{
					InstanceHolder1342.Invoke(this, null, null);
				}
				// Sets a fixed GridLength on an element taken by index from leftPane's layout;
				// together with the three visibility changes below, this rearranges the panes.
				Karst.Invoke(SingletonHolder86.Invoke(SingletonHolder862.Invoke(leftPane), ConstantTable.GetInt(12884)), new GridLength(ConstantTable.GetDouble(12888)));
				CenterPane.Visibility = (Visibility)ConstantTable.GetInt(12896);
				RightPane.Visibility = (Visibility)ConstantTable.GetInt(12900);
				bottomPane.Visibility = (Visibility)ConstantTable.GetInt(12904);
				TreeViewItem selectedItem = (TreeViewItem)deviceTree.SelectedItem;
				// The pane changes above are already applied when a missing selection ends the
				// handler here.
				if (selectedItem == null) { return; }
				string Itemtag = SingletonHolder432.Invoke(selectedItem);
				if (SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(12908))) == ConstantTable.GetInt(12912))
				{
					// The header must be a StackPanel, or the cast throws. Its first TextBlock
					// text names the group, which is later used to match open tabs and to title a
					// new one.
					string temm_name = FindFirstTextBlock((StackPanel)selectedItem.Header);

					int temm_id = ConstantTable.GetInt(12916);
					if (pageIndexes[ConstantTable.GetInt(12920)] == 0)
					{
						temm_id = ConstantTable.GetInt(12924);
					}
					else if (pageIndexes[ConstantTable.GetInt(12928)] == ConstantTable.GetInt(12932))
					{
						if (currentLayout != SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(12936))))
						{
							if (SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(12940))) == ConstantTable.GetInt(12944))
							{
								// The viewer is reset only when the stored layout differs from the
								// path's layout part and a further part matches; pageIndexes is
								// updated in the same step.
								ResetViewerState();
								pageIndexes[ConstantTable.GetInt(12948)] = ConstantTable.GetInt(12952);
								temm_id = ConstantTable.GetInt(12956);
							}
						}
					}
					// This parsed number gates everything below; it also becomes the new tab's
					// DVid and the third lookup key.
					int check_final_num = SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(12960)));
					if (check_final_num >= ConstantTable.GetInt(12964))
					{
						StartAnimation();
						string[][] tatt = SingletonHolder15.Invoke(deviceInfo, SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(12968))));
						if (tatt.Length > ConstantTable.GetInt(12972))
						{
							// The first loop clears every row and channel name from the start
							// index. The second loop rebuilds each row from tatt[i], so tatt needs
							// an entry for each of those indexes, or indexing throws.
							for (int i = ConstantTable.GetInt(12976); i < pageRows.Length; i = i + ConstantTable.GetInt(12980))
							{
								pageRows[i] = null;
								channelNames[i] = StringTable.Get(7681);
							}
							for (int i = ConstantTable.GetInt(12984); i < pageRows.Length; i = i + ConstantTable.GetInt(13044))
							{
								pageRows[i] = new string[ConstantTable.GetInt(12988)];
								pageRows[i][ConstantTable.GetInt(12992)] = StringTable.Get(7681);
								// If either parsed field is below its threshold, the row keeps
								// filler strings. Otherwise one tatt field is copied in as text
								// and another is stored as its parsed integer's string.
								if (SingletonHolder40.Invoke(tatt[i][ConstantTable.GetInt(12996)]) < ConstantTable.GetInt(13000) || SingletonHolder40.Invoke(tatt[i][ConstantTable.GetInt(13004)]) < ConstantTable.GetInt(13008))
								{
									pageRows[i][ConstantTable.GetInt(13012)] = StringTable.Get(7681);
									pageRows[i][ConstantTable.GetInt(13016)] = StringTable.Get(7681);
									channelNames[i] = StringTable.Get(7681);
								}
								else
								{
									string[][] selfdatadevice = SingletonHolder03.Invoke(deviceInfo, SingletonHolder40.Invoke(tatt[i][ConstantTable.GetInt(13020)]));
									string per_name = ValueHolder046.Invoke(deviceInfo, SingletonHolder40.Invoke(tatt[i][ConstantTable.GetInt(13024)]));
									pageRows[i][ConstantTable.GetInt(13028)] = tatt[i][ConstantTable.GetInt(13032)];
									string[] name_temmp = pageRows[i];
									int name_temmp_pos = ConstantTable.GetInt(13036);
									int selfpos_final = SingletonHolder40.Invoke(tatt[i][ConstantTable.GetInt(13040)]);
									name_temmp[name_temmp_pos] = selfpos_final.ToString();
									channelNames[i] = StringTable.Get(7681);
								}
							}
						}
						// currentLayout is refreshed from basePath here, so a later double-click
						// compares against this value.
						currentLayout = SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(13048)));
						activePage = ConstantTable.GetInt(13052);
						isBusy = ConstantTable.GetInt(13056) != 0;
						string[] all_tab_item_name = new String[ConstantTable.GetInt(13060)];
						int temajom = ConstantTable.GetInt(13064);
						int three_number = ConstantTable.GetInt(13068);
						// Each tab is counted in temajom when its name matches the group, or when
						// its tvItem test returns nonzero; every other tab has a flag applied
						// through SingletonHolder322.
						while (three_number < mainTabControl.Items.Count)
						{
							CloseableTabItem jump_item = (CloseableTabItem)mainTabControl.Items[three_number];
							all_tab_item_name[three_number] = InstanceHolder093.Invoke(SharedHolder115.Invoke(jump_item));
							if (SingletonHolder81.Invoke(all_tab_item_name[three_number], temm_name) || ValueHolder054.Invoke(jump_item.tvItem, StringTable.Get(6939)) != 0)
							{
								temajom = temajom + ConstantTable.GetInt(13072);
							}
							else
							{
								Boolean shengle = SingletonHolder33.Invoke(jump_item);
								SingletonHolder322.Invoke(jump_item, ConstantTable.GetInt(13076) != 0);
							}
							three_number = three_number + ConstantTable.GetInt(13080);
						}
						// A new tab is added only when every existing tab was counted, including
						// when there are no tabs. When the count equals the configured value, the
						// tab at the configured index is removed first.
						if (temajom == mainTabControl.Items.Count)
						{
							if (mainTabControl.Items.Count == ConstantTable.GetInt(13084))
							{
								CloseableTabItem newTab_two = (CloseableTabItem)mainTabControl.Items[ConstantTable.GetInt(13088)];
								mainTabControl.Items.Remove(newTab_two);
							}
							CloseableTabItem newTab = new CloseableTabItem
							{
								tvName = temm_name,
								tvItem = Itemtag,
								DVid = IntConverter.Invoke(check_final_num),
								layout = IntConverter.Invoke(pageIndex)
							};
							InstanceHolder1423.Invoke(newTab, newTab.tvName);
							int add_role = mainTabControl.Items.Add(newTab);
							Boolean changed_pic = SingletonHolder33.Invoke(newTab);
							// lookupKeys holds three entries: an empty string, a table string, and
							// the device number as text.
							string[] keys = new string[ConstantTable.GetInt(13092)];
							keys[ConstantTable.GetInt(13096)] = "";
							keys[ConstantTable.GetInt(13100)] = StringTable.Get(6939);
							keys[ConstantTable.GetInt(13104)] = check_final_num.ToString();
							this.lookupKeys = keys;
							// Focus handlers are attached only to tabs created here, not to
							// existing ones.
							newTab.GotFocus += new RoutedEventHandler(newTab_GotFocus);
							newTab.LostFocus += new RoutedEventHandler(newTab_LostFocus);
							SingletonHolder322.Invoke(newTab, ConstantTable.GetInt(13108) != 0);
							ResizeTab(newTab, ConstantTable.GetDouble(13112));
						}
						// InitializePages runs only when RegisterLookupKeys returns the configured
						// value, whether or not a tab was added above.
						if (RegisterLookupKeys(StringTable.Get(22722), StringTable.Get(6939), currentLayout.ToString()) == ConstantTable.GetInt(13120))
						{
							InitializePages();
						}
					}
				}
			}
		}
		/// <summary>
		/// In the matching mode it applies one configured flag to all six context menus and returns
		/// without reading basePath.
		/// </summary>
		private void tRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (currentMode == ConstantTable.GetInt(13124))
			{
				SingletonHolder932.Invoke(treeItemMenu, ConstantTable.GetInt(13128) != 0);
				SingletonHolder932.Invoke(folderContextMenu, ConstantTable.GetInt(13132) != 0);
				SingletonHolder932.Invoke(deviceMenu, ConstantTable.GetInt(13136) != 0);
				SingletonHolder932.Invoke(emptyContextMenu, ConstantTable.GetInt(13140) != 0);
				SingletonHolder932.Invoke(pageContextMenu, ConstantTable.GetInt(13144) != 0);
				SingletonHolder932.Invoke(rootMenu, ConstantTable.GetInt(13148) != 0);
				return;
			}
			// The first path part picks the menu: one value leads to a second check that chooses
			// between the empty and page menus, another selects the root menu, and any other value
			// leaves the menus untouched.
			int temmm_m = SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(13152)));
			if (temmm_m == ConstantTable.GetInt(13156))
			{
				if (SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.GetInt(13164))) == ConstantTable.GetInt(13168))
				{
					SingletonHolder932.Invoke(emptyContextMenu, ConstantTable.GetInt(13172) != 0);
				}
				else
				{
					SingletonHolder932.Invoke(pageContextMenu, ConstantTable.GetInt(13176) != 0);
				}
			}
			else if (temmm_m == ConstantTable.GetInt(13160))
			{
				SingletonHolder932.Invoke(rootMenu, ConstantTable.GetInt(13180) != 0);
			}
		}
	}
}
