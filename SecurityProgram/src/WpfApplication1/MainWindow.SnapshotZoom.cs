/*
 * Handles mouse input on the main window's two-way, snapshot and zoom icons, swapping each icon's
 * image and showing message boxes when connection checks fail. Every icon change joins
 * STR_PATH.PATH_ICON with an imgFile name and converts the result with imageConverter. The zoom
 * button keeps DeviceSnapshot entries in pages, matched by meeting ID. On each click,
 * img_zoom_MouseDown finds or creates the entry, steps its zoom number, sends a command and stores
 * the entry again through RemovePage. The shared lastResult field holds the zoom number from the
 * last click, and the hover and leave handlers choose the zoom icon from it.
 */
using App.Holders;
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// 장비 처리 Button
        /// </summary>
        private void UpdateViewState(bool bMsg = false)
        {
            // 미연결
            if (pageIndexes[ConstantTable.GetInt(5912)] == 0)
            {
                // A zero in the first checked pageIndexes slot stops here with the not-connected
                // message, before RunPageCheck is ever called.
                MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
                return;
            }

            // 연결 완료
            if (pageIndexes[ConstantTable.GetInt(5916)] == ConstantTable.GetInt(5920))
            {
                // 확인
                int n = RunPageCheck();
                // RunPageCheck's result decides the outcome: 0 updates the two-way icon, one
                // ConstantTable value returns silently, other values up to a ConstantTable bound
                // show the OCX message, and anything above it shows the not-connected message. If
                // the second slot does not match, the method ends with no message and no icon
                // change.
                if (n == 0)
                {
                    // With bMsg false, which is the default, the icon depends on loadState; with
                    // bMsg true the test add-mode icon is shown whatever loadState is. A loadState
                    // that matches neither the ConstantTable value nor 0 leaves the icon
                    // unchanged.
                    if (bMsg == false)
                    {
                        if (loadState == ConstantTable.GetInt(5924))
                        {
                            TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgAddMode);

                            return;
                        }
                        else if (loadState == 0)
                        {
                            TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgAddModeTest);

                            return;
                        }
                    }
                    else
                    {
                        TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgAddModeTest);
                        return;
                    }
                }
                else if (n == ConstantTable.GetInt(5928))
                {
                    return;
                }
                else if (n <= ConstantTable.GetInt(5932))
                {
                    MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_OCX_NO);
                    return;
                }
                else
                {
                    MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
                    return;
                }
            }
        }

        private void img_2way_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void img_2way_MouseMove(object sender, MouseEventArgs e)
        {
            // The add-mode hover icon is used only when loadState equals the ConstantTable value;
            // every other loadState gets the connect hover icon.
            if (loadState == ConstantTable.GetInt(5936))
            {
                TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgAddModeMove);
                return;
            }

            TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgConnectMove);
        }

        private void img_snapshot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving restores the plain snapshot icon, while MouseMove and MouseUp set the On
            // variant, so the pressed icon set in MouseDown lasts only until the pointer moves or
            // the button is released.
            SnapshotImage.Source = (ImageSource) imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgSnapshot);
        }

        private void img_snapshot_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // 세션 확인
            if (isInitialized2 == true)
            {
                // When isInitialized2 is true, the check goes through viewControl; otherwise it
                // falls back to the pageIndexes slots below.
                if (viewControl == null)
                {
                    MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
                    return;
                }
                else
                {
                    if (viewControl != null)
                    {
                        // The pressed icon is set before the status call, so it is already showing
                        // when a not-connected message box follows.
                        SnapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgSnapshotClick);

                        // 저장 처리
                        int n = ReadSnapshotStatus(ConstantTable.GetInt(5940));
                        // A zero status ends quietly; any other value, negative or positive, is
                        // reported as not connected.
                        if (n == 0)
                        {
                            return;
                        }
                        MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
                        return;
                    }
                }
            }
            else
            {
                // A zero slot reports not connected, and a slot equal to the ConstantTable value
                // sets the pressed icon and calls CheckDevice. Any other slot value changes
                // nothing and shows no message.
                if (pageIndexes[ConstantTable.GetInt(5944)] == 0)
                {
                    MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
                    return;
                }
                else if (pageIndexes[ConstantTable.GetInt(5948)] == ConstantTable.GetInt(5952))
                {
                    SnapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgSnapshotClick);
                    CheckDevice();
                }
            }
        }

        private void img_snapshot_MouseUp(object sender, MouseButtonEventArgs e)
        {
            SnapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgSnapshotOn);
        }

        private void img_snapshot_MouseMove(object sender, MouseEventArgs e)
        {
            SnapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgSnapshotOn);
        }

        private void img_zoom_MouseLeave(object sender, MouseEventArgs e)
        {
            // The resting zoom icon is picked from lastResult; a value matching none of the three
            // ConstantTable values shows the X8 icon.
            if (lastResult == ConstantTable.GetInt(5956))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn);
            }
            else if (lastResult == ConstantTable.GetInt(5960))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn2);
            }
            else if (lastResult == ConstantTable.GetInt(5964))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn4);
            }
            else
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOnX8);
            }
        }

        private DeviceSnapshot FindOrCreatePage()
        {
            DeviceSnapshot zoomObj = null;
            // This linear search returns the first entry whose meeting ID equals the pageIndexes
            // slot, so when IDs repeat only the earliest entry is used.
            foreach (DeviceSnapshot obj in pages)
            {
                if (obj.getMeetingID() == pageIndexes[ConstantTable.GetInt(5968)])
                {
                    zoomObj = obj;
                    break;
                }
            }

            // A missing entry is created with its zoom state and zoom number taken from
            // ConstantTable, and it is appended to pages before being returned. The caller
            // therefore always receives a non-null entry that is already in the list.
            if (zoomObj == null)
            {
                zoomObj = new DeviceSnapshot();
                zoomObj.setMeetingID(pageIndexes[ConstantTable.GetInt(5972)]);
                zoomObj.setZoomState(ConstantTable.GetInt(5976));
                zoomObj.setZoomState_number(ConstantTable.GetInt(5980));
                pages.Add(zoomObj);
            }
            return zoomObj;
        }

        // 설비 저장
        private void RemovePage(DeviceSnapshot oZoom)
        {
            // Despite its name, this replaces an entry: the first entry with oZoom's meeting ID is
            // dropped and oZoom is appended, which moves the updated entry to the end of pages. If
            // oZoom is that same entry, it is removed and added back, so only one copy remains.
            DeviceSnapshot oFind = null;
            foreach (DeviceSnapshot obj in pages)
            {
                if (obj.getMeetingID() == oZoom.getMeetingID())
                {
                    oFind = obj;
                    break;
                }
            }

            if (oFind != null)
            {
                pages.Remove(oFind);
            }
            // The add also runs when no match was found, so an entry not yet in pages is inserted
            // here.
            pages.Add(oZoom);
        }

        // 목록 Reset
        private void ClearPages()
        {
            // The same ConstantTable command is sent with each entry's meeting ID before the list
            // is cleared, because the loop reads the entries. The icon is then reset through
            // ShowZoomState, but lastResult is left as it was, so hover and leave still pick icons
            // from its old value.
            foreach (DeviceSnapshot obj in pages)
            {
                SendCommand(ConstantTable.GetInt(5984), obj.getMeetingID());
            }
            ShowZoomState(ConstantTable.GetInt(5988));
            pages.Clear();
        }

        private void img_zoom_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // 값 확인
            if ((int)InstanceHolder084.Get(pageIndexes[ConstantTable.GetInt(5992)]) > ConstantTable.GetInt(5996))
            {
                // The InstanceHolder084 value for the pageIndexes slot is cast to int and compared
                // with a ConstantTable limit. Above that limit the click is refused before any
                // entry is looked up or created.
                MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_AUTHORIZATION);
                return;
            }

            // 현재 값 확인
            DeviceSnapshot oZoom = FindOrCreatePage();

            // lastResult is reloaded from the stored entry on every click, so the hover icons
            // follow the current meeting's zoom number.
            lastResult = oZoom.getZoomState_number();

            // Each step needs both the zoom number and the pageIndexes slot to match. For example,
            // with lastResult 0 and the slot equal to the ConstantTable value, the first-level
            // icon is shown, one command is sent, and lastResult grows by the ConstantTable step,
            // so the next click tests the following branch.
            if (lastResult == 0 && pageIndexes[ConstantTable.GetInt(6000)] == 0)
            {
                MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_NOT_CONNECT_1);
            }
            else if (lastResult == 0 && pageIndexes[ConstantTable.GetInt(6004)] == ConstantTable.GetInt(6008))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn);
                SendCommand(ConstantTable.GetInt(6012));
                lastResult += ConstantTable.GetInt(6016);
            }
            else if (lastResult == ConstantTable.GetInt(6020) && pageIndexes[ConstantTable.GetInt(6024)] == ConstantTable.GetInt(6028))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn2);
                SendCommand(ConstantTable.GetInt(6032));
                lastResult += ConstantTable.GetInt(6036);
            }
            else if (lastResult == ConstantTable.GetInt(6040) && pageIndexes[ConstantTable.GetInt(6044)] == ConstantTable.GetInt(6048))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn4);
                SendCommand(ConstantTable.GetInt(6052));
                lastResult += ConstantTable.GetInt(6056);
            }
            else if (lastResult == ConstantTable.GetInt(6060) && pageIndexes[ConstantTable.GetInt(6064)] == ConstantTable.GetInt(6068))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOnX8);
                SendCommand(ConstantTable.GetInt(6072));
                // The last step assigns lastResult instead of adding to it, setting it to a fixed
                // ConstantTable value.
                lastResult = ConstantTable.GetInt(6076);
            }
            else
            {
                // Any other combination, including a matching zoom number with a non-matching
                // slot, shows the zoom-state message and sends no command.
                MessageBox.Show(this, STR_MSG.stMessage.STR_DIALOG_COMMON_ZOOM_STATE);
            }
            // This write-back and RemovePage run on every path, including the message paths, so
            // the entry is saved and moved to the end of pages even when no command was sent.
            oZoom.setZoomState_number(lastResult);
            RemovePage(oZoom);
        }

        private void ShowZoomState(int iState)
        {
            int state = iState;
            // Unlike the mouse handlers, this switch compares against literals: 1, 2 and 3 pick
            // the first three icons, and any other value, such as 0 or a negative number, shows
            // the X8 icon.
            switch(state)
            {
                case 1:
                    Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn);
                    break;
                case 2:
                    Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn2);
                    break;
                case 3:
                    Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn4);
                    break;
                default:
                    Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOnX8);
                    break;
            }
        }

        private void img_zoom_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void img_zoom_MouseMove(object sender, MouseEventArgs e)
        {
            // Hovering works like MouseLeave but uses the Move icon variants; values matching none
            // of the three ConstantTable values show the X8 hover icon.
            if (lastResult == ConstantTable.GetInt(6080))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOnMove);
            }
            else if (lastResult == ConstantTable.GetInt(6084))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn2Move);
            }
            else if (lastResult == ConstantTable.GetInt(6088))
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOn4Move);
            }
            else
            {
                Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(STR_PATH.PATH_ICON + imgFile.imgZoomOnX8Move);
            }
        }
    }
}
