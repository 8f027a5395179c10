/*
 * Handles the device settings menu command and starts drags in the device tree. The menu handler
 * reads the current record through CMD.GetNewJabberID, fills Window1 with it and shows it modally.
 * If the user edited the record, it sends an eight-field row through CMD.CmdExcuteDo. Based on the
 * return code it then renames and rebuilds the selected tree node and reloads data, or it reports
 * a duplicate or a failure. The mouse-move handler starts a move drag of the selected tree value
 * only when the selection's device count is nonzero.
 */
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1
{
	/// <summary>
	/// MainWindow.xaml 的交互逻辑
	/// </summary>
	public partial class MainWindow : MetroWindow
	{
		/// <summary>
		/// 设备设置
		/// </summary>
		private void Menu_SettingDevice_Click(object sender, RoutedEventArgs e)
		{
			Window1 wCreateMode = new Window1(deviceInfo);
			// The callback delegate lets the dialog call HandleOcxFromWindow on this window.
			wCreateMode.ofm = new Window1.ocxFromMain(HandleOcxFromWindow);

			wCreateMode.Owner = this;
			// ReadPageCount is called here and again later, so each use sees its value at that
			// moment.
			if (ReadPageCount() != 2304)
			{
				PrepareDeviceDialog();
				// In tMess, index 1 is a status and the dialog shows only when it parses to
				// nonzero. Index 2 is the node id that is kept, and indexes 3 to 7 fill the dialog
				// fields.
				string[] tMess = CMD.GetNewJabberID(deviceInfo, ReadPageCount(), 4, true);
				if (RK.ZSToInt(tMess[1]) != 0)
				{
					wCreateMode.ipTextBox.Text = tMess[3];
					wCreateMode.userTextBox.Text = tMess[4];
					wCreateMode.passwordBox.Password = tMess[5];
					wCreateMode.portTextBox.Text = tMess[6];
					wCreateMode.nameTextBox.Text = tMess[7];
					// oName holds the name from before editing.
					wCreateMode.oName = wCreateMode.nameTextBox.Text;

					// The ShowDialog result is ignored, and is_edit alone decides whether to save.
					bool? a = wCreateMode.ShowDialog();
					if (wCreateMode.is_edit == true)
					{
						// Only inPara[0] is filled, and inPara[1] keeps eight null entries.
						string[][] inPara = new string[2][];
						inPara[0] = new string[8];
						inPara[1] = new string[8];
						inPara[0][0] = d_o_u.str_0;
						inPara[0][1] = wCreateMode.ipTextBox.Text;
						inPara[0][2] = wCreateMode.userTextBox.Text;
						inPara[0][3] = wCreateMode.passwordBox.Password;
						inPara[0][4] = tMess[2];
						inPara[0][5] = wCreateMode.portTextBox.Text;
						inPara[0][6] = ReadPageCount().ToString();
						inPara[0][7] = wCreateMode.nameTextBox.Text;

						// The selection is captured before the command runs, and every later tree
						// update targets it.
						TreeViewItem item = (TreeViewItem)deviceTree.SelectedItem;
						paraContainer p1 = new paraContainer();
						p1.nodeId = RK.ZSToInt(inPara[0][4]);
						p1.containerCaption = tRoot;

						int ret = CMD.CmdExcuteDo(deviceInfo, inPara);
						// Any ret of 2048 or more counts as saved. From 2304 up, HandleRefresh also runs.
						// Only 2305 reconciles the tree node below.
						if (ret >= 2048)
						{
							paraContainer p2 = new paraContainer();
							p2.para = wCreateMode.nameTextBox.Text;
							string[] upFlag = tvOP_update(item, UpdateNodeNumber.dragUpdate, p2);
							if (String.Compare(upFlag[1], d_o_u.str_11002) == 0)
							{
								ShowStatusMessage(d_o_u.str_20697, d_o_u.str_21769);
							}

							if (ret >= 2304)
								HandleRefresh();

							// For example, 2304 saves, renames, refreshes, then takes the plain
							// reload path, while 2100 does the same without refreshing.
							if (ret == 2305)
							{
								// The node id is fetched again so the new id in tInfo[2] can be
								// compared with the one tvOP_create reports.
								string[] tInfo = CMD.GetNewJabberID(deviceInfo, RK.ZSToInt(inPara[0][4]), 4, true);
								string[] uMess1 = tvOP_create(item, UpdateNodeNumber.dragUpdate, null);
								if (String.Compare(uMess1[1], d_o_u.str_0) == 0)
								{
									if (String.Compare(tInfo[2], uMess1[2]) == 0)
									{
										// When the ids match, the children are cleared and rebuilt
										// in place under p1.
										item.Items.Clear();
										string[] uMess = tvOP_create(item, UpdateNodeNumber.dragUpdate, p1);
										if (String.Compare(uMess[1], d_o_u.str_0) != 0)
										{
											System.Windows.MessageBox.Show(this, MessageFailed);
										}
									}
									else
									{
										TreeViewItem item1 = item.Parent as TreeViewItem;
										string[] uMess2 = tvOP_create(item, UpdateNodeNumber.dragUpdate, null);
										if (String.Compare(uMess2[1], d_o_u.str_0) == 0)
										{
											string[] uMessa = tvOP_create(item1, UpdateNodeNumber.dragUpdate, null);
											if (String.Compare(uMessa[1], d_o_u.str_11002) == 0)
											{
												ShowStatusMessage(d_o_u.str_20697, d_o_u.str_21662);
											}

											// If the ids differ, p1 takes the new id before the
											// node is recreated.
											p1.para = tInfo[2];
											string[] uMess3 = tvOP_create(item, UpdateNodeNumber.dragUpdate, p1);
											if (String.Compare(uMess3[1], d_o_u.str_0) != 0)
											{
												System.Windows.MessageBox.Show(this, MessageFailed);
											}
										}
										else
										{
											System.Windows.MessageBox.Show(this, MessageFailed);
										}
									}
									// The reload runs only after a successful first tvOP_create,
									// and a failure there shows a message without reloading.
									LoadDeviceInfo();
									LoadChannel(RK.ZSToInt(inPara[0][4]));
									BuildTree();
									return;
								}
								System.Windows.MessageBox.Show(this, MessageFailed);
								return;
							}
							else
							{
								LoadDeviceInfo();
								LoadChannel(RK.ZSToInt(inPara[0][4]));
								BuildTree();
								return;
							}
						}
						else if (ret == 1032)
						{
							System.Windows.MessageBox.Show(this, MessageDuplicate);
							return;
						}
						else
						{
							System.Windows.MessageBox.Show(this, MessageFailed);
							return;
						}
					}
				}
			}
		}

		private void treeView1_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			try
			{
				if (e.OriginalSource as TreeViewItem != null)
				{
					if (e.LeftButton == MouseButtonState.Pressed)
					{
						// The second part of the selection path picks the device count to check.
						string snd = GetSelectionPart(basePath, 1);
						if (String.Compare(snd, d_q_q.cs_7) == 0)
						{
							e.Handled = true;
							return;
						}

						int t = RK.ZSToInt(snd);
						try
						{
							// An index out of range lands in the catch, which cancels the drag the
							// same way a zero count does.
							if (deviceCounts[t] == 0)
							{
								return;
							}
						}
						catch (Exception)
						{
							return;
						}
						// The drag result is unused, and the outer catch swallows any exception.
						DragDropEffects dd = DragDrop.DoDragDrop(deviceTree, deviceTree.SelectedValue, DragDropEffects.Move);
					}
				}
			}
			catch (Exception)
			{ }
		}
	}
}
