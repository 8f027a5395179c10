/*
 * Handles a double-click on a camera entry: it finds the selected item's row in pageRows, swaps
 * two entries in the separator-joined ordering string that belongs to the current page, and then
 * either swaps channels through a ChannelSwapInfo or reorders tabs. The other members drive the
 * viewer control m_view_ocx by refreshing pages or selecting a channel according to a mode,
 * selecting a channel, and attaching status and play-time handlers, and they also release the
 * configuration control. Calls on m_view_ocx happen only after a null check and a
 * SingletonHolder080 test.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using MahApps.Metro.Controls;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Singletons;
using System;

namespace WpfApplication1
{
	public partial class MainWindow
	{
		public void tDvCamera_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			string deviceName = DeviceNames[IntConstants.Get(6584)];
			int i = IntConstants.Get(6588);

			// The whole handler does nothing unless this ChannelFlags entry matches the expected
			// value.
			if (ChannelFlags[IntConstants.Get(6592)] == IntConstants.Get(6596))
			{
				int found = IntConstants.Get(6600);
				int lDevNo = GetStatusIconId(PageIndex);
				int group = IntConstants.Get(6604);
				int index = IntConstants.Get(6608);
				// uid1 and url1 are two parts of lastSelectedItemUid, and a row must match both of
				// them to count.
				string uid1 = SelectPart(lastSelectedItemUid, IntConstants.Get(6612));
				string url1 = SelectPart(lastSelectedItemUid, IntConstants.Get(6616));
				// The scan stops at the first null row or once found reaches its stop value. A
				// match at or before lDevNo sets one group and a later match sets another. index
				// keeps the first match only, because it is assigned only while it still holds its
				// initial value.
				for (i = IntConstants.Get(6620); i < pageRows.Length; i += IntConstants.Get(6664))
				{
					if (pageRows[i] == null || found == IntConstants.Get(6624))
						break;
					if (string.Compare(pageRows[i][IntConstants.Get(6628)], uid1) == 0)
					{
						if (string.Compare(pageRows[i][IntConstants.Get(6632)], url1) == 0)
						{
							if (i <= lDevNo)
							{
								group = IntConstants.Get(6636);
								if (index == IntConstants.Get(6640))
								{
									index = i;
								}
								found = IntConstants.Get(6644);
								continue;
							}
							else
							{
								group = IntConstants.Get(6648);
								if (index == IntConstants.Get(6652))
								{
									index = i;
								}
								found = IntConstants.Get(6656);
								continue;
							}
						}
					}
					// A row that does not match resets group. The continue statements skip this
					// line, so a match's group lasts only until the next non-matching row.
					group = IntConstants.Get(6660);
				}
				// If index still holds its starting value, no row matched, so the handler returns
				// before uid1 is parsed as a number.
				if (index == IntConstants.Get(6608))
					return;

				// Convert.ToInt32 throws FormatException if uid1 is not numeric.
				string[] aDeviceIDs = deviceInfo.get_device_info(Convert.ToInt32(Convert.ToInt32(uid1)), Convert.ToInt32(IntConstants.Get(6668)), IntConstants.Get(6672) != 0);
				string[][] aDeviceURLUIDForGroup = KestrelBeacon.Execute(deviceInfo, Convert.ToInt32(uid1));

				// num_items limits how many split entries are written back, so entries past it are
				// dropped. A split that yields fewer entries than num_items throws
				// IndexOutOfRangeException in the rebuild loop.
				int num_items = Convert.ToInt32(aDeviceIDs[IntConstants.Get(6676)]);

				char[] sep = new char[IntConstants.Get(6680)];
				sep[IntConstants.Get(6684)] = (char)IntConstants.Get(6688);
				bool status = IntConstants.Get(6692) != 0;

				// Each page branch swaps the entry at the ChannelFlags position with the matched
				// entry. For example, entries [A,B,C] with flag position 0, index 2 and num_items
				// 3 become [C,B,A], and each entry is then followed by resource string 10129.
				// Setting status here changes which path the switch below takes.
				if (PageIndex == IntConstants.Get(6696))
				{
					string[] Items_new = AltSuffix.Split(sep);
					string temp_new;
					temp_new = Items_new[ChannelFlags[IntConstants.Get(6700)]];
					Items_new[ChannelFlags[IntConstants.Get(6704)]] = Items_new[index];
					Items_new[index] = temp_new;
					temp_new = "";
					for (i = IntConstants.Get(6708); i < num_items; i += IntConstants.Get(6712))
					{
						temp_new = string.Concat(temp_new, Items_new[i], ResourceLookup.GetString(10129));
					}
					AltSuffix = temp_new;
					status = IntConstants.Get(6716) != 0;
				}

				else if (PageIndex == IntConstants.Get(6720) && num_items > IntConstants.Get(6724))
				{
					string[] Items_new = ColumnTwo.Split(sep);
					string temp_new;
					temp_new = Items_new[ChannelFlags[IntConstants.Get(6728)]];
					Items_new[ChannelFlags[IntConstants.Get(6732)]] = Items_new[index];
					Items_new[index] = temp_new;
					temp_new = "";
					for (i = IntConstants.Get(6736); i < num_items; i += IntConstants.Get(6740))
					{
						temp_new = string.Concat(temp_new, Items_new[i], ResourceLookup.GetString(10129));
					}
					ColumnTwo = temp_new;
					status = IntConstants.Get(6744) != 0;
				}

				else if (PageIndex == IntConstants.Get(6748))
				{
					string[] Items_new = ColumnThree.Split(sep);
					string temp_new;
					temp_new = Items_new[ChannelFlags[IntConstants.Get(6752)]];
					Items_new[ChannelFlags[IntConstants.Get(6756)]] = Items_new[index];
					Items_new[index] = temp_new;
					temp_new = "";
					for (i = IntConstants.Get(6760); i < num_items; i += IntConstants.Get(6764))
					{
						temp_new = string.Concat(temp_new, Items_new[i], ResourceLookup.GetString(10129));
					}
					ColumnThree = temp_new;
					status = IntConstants.Get(6768) != 0;
				}

				else if (PageIndex == IntConstants.Get(6772))
				{
					string[] Items_new = ColumnFour.Split(sep);
					string temp_new;
					temp_new = Items_new[ChannelFlags[IntConstants.Get(6776)]];
					Items_new[ChannelFlags[IntConstants.Get(6780)]] = Items_new[index];
					Items_new[index] = temp_new;
					temp_new = "";
					for (i = IntConstants.Get(6784); i < num_items; i += IntConstants.Get(6788))
					{
						temp_new = string.Concat(temp_new, Items_new[i], ResourceLookup.GetString(10129));
					}
					ColumnFour = temp_new;
					status = IntConstants.Get(6792) != 0;
				}

				else if (PageIndex == IntConstants.Get(6796))
				{
					string[] Items_new = ColumnFive.Split(sep);
					string temp_new;
					temp_new = Items_new[ChannelFlags[IntConstants.Get(6800)]];
					Items_new[ChannelFlags[IntConstants.Get(6804)]] = Items_new[index];
					Items_new[index] = temp_new;
					temp_new = "";
					for (i = IntConstants.Get(6808); i < num_items; i += IntConstants.Get(6812))
					{
						temp_new = string.Concat(temp_new, Items_new[i], ResourceLookup.GetString(10129));
					}
					ColumnFive = temp_new;
					status = IntConstants.Get(6816) != 0;
				}

				else
				{
					// In this branch no stored string changes and status keeps its initial value.
					string[] Items_new = new string[num_items];
					for (i = IntConstants.Get(6820); i < num_items; i += IntConstants.Get(6824))
					{
						Items_new[i] = i.ToString();
					}
				}

				// group comes from the last loop iteration that set it.
				switch (group)
				{
					case 0:
						// The source path comes from the row at the ChannelFlags position and the
						// target path from the matched row. The swap is then applied with the
						// matched row's channel info. In case 0 the method returns right after the
						// swap, so ReorderTabs runs only when status is set.
						if (!status)
						{
							int status_num = IntConstants.Get(6828);
							ChannelSwapInfo chInfo = new ChannelSwapInfo();

							SwapSourceSlot.Execute(chInfo, GetChannelPath(Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6832)]][IntConstants.Get(6836)]), Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6840)]][IntConstants.Get(6844)])));
							JuniperSlot.Execute(chInfo, GetChannelPath(Convert.ToInt32(pageRows[index][IntConstants.Get(6848)]), Convert.ToInt32(pageRows[index][IntConstants.Get(6852)])));
							ApplyChannelSwap(status_num, chInfo, GetChannelInfo(Convert.ToInt32(pageRows[index][IntConstants.Get(6856)])));
							return;
						}
						int iLPC = ReorderTabs(PageIndex, IntConstants.Get(6860), IntConstants.Get(6864) != 0);
						return;
					case 1:
						// Unlike case 0, case 1 still calls ReorderTabs after a swap.
						if (!status)
						{
							int status_num = IntConstants.Get(6868);
							ChannelSwapInfo chInfo = new ChannelSwapInfo();

							SwapSourceSlot.Execute(chInfo, GetChannelPath(Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6872)]][IntConstants.Get(6876)]), Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6880)]][IntConstants.Get(6884)])));
							JuniperSlot.Execute(chInfo, GetChannelPath(Convert.ToInt32(pageRows[index][IntConstants.Get(6888)]), Convert.ToInt32(pageRows[index][IntConstants.Get(6892)])));
							ApplyChannelSwap(status_num, chInfo, GetChannelInfo(Convert.ToInt32(pageRows[index][IntConstants.Get(6896)])));
						}
						int iLPC1 = ReorderTabs(PageIndex, IntConstants.Get(6900), IntConstants.Get(6904) != 0);
						return;
					case 2:
						// Group 2 throws the exception that SingletonHolder1112 supplies.
						throw SingletonHolder1112.Invoke();
					default:
						return;
				}
			}
		}

		/// <summary>
		/// A mode of 0 closes any open view and rebuilds the pages. A second mode value selects one
		/// entry of channels, and any other mode does nothing.
		/// </summary>
		private void RefreshForMode(int mode, int[] channels)
		{
			if (mode == 0)
			{
				CloseViewIfOpen();
				UpdatePages();
				return;
			}
			if (mode == IntConstants.Get(6908))
			{
				SelectChannel(channels[IntConstants.Get(6912)]);
			}
		}

		private void SelectChannel(int channel)
		{
			if (m_view_ocx != null)
			{
				if (!SingletonHolder080.Execute(m_view_ocx))
				{
					int result = SingletonHolder098.Execute(m_view_ocx, channel);
				}
			}
		}

		/// <summary>
		/// Each call adds the handlers again, so calling it twice makes every event run its handler
		/// twice.
		/// </summary>
		private void SubscribeViewerEvents()
		{
			if (m_view_ocx != null)
			{
				if (!SingletonHolder080.Execute(m_view_ocx))
				{
					m_view_ocx.ViewerStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus);
					m_view_ocx.PlayTime += new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(m_view_ocx_PlayTime);
					ControlHelper.Execute(m_view_ocx);
				}
			}
		}

		private void ReleaseConfigOcx()
		{
			if (mConfigOcx != null)
			{
				ControlHelper.Execute(mConfigOcx);
				// Clearing the field makes a repeated call skip ControlHelper.
				mConfigOcx = null;
			}
		}
	}
}
