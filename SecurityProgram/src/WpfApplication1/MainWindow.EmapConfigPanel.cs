/*
 * Drives the e-map configuration panel of the main window: the audio icon and volume slider, a
 * combo box of device slots with thumbnails read from one XML file per slot, and the select, close
 * and clear actions. BuildDeviceGrid gives each combo item a Uid equal to its slot index, and
 * UpdateConfigImages later uses that Uid to swap the thumbnail. Choosing a slot runs
 * ApplySelectedConfig, which tears down the current view, records PageIndex and reloads icons
 * before starting worker threads. mapZoomLevel is shared state: ResetState sets it to zero, and
 * zero makes UpdateIconsForDevice return early, and ApplySelectedConfig too unless isClosing is
 * set.
 */
using App.Holders;
using MahApps.Metro;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace WpfApplication1
{
        public partial class MainWindow : MetroWindow
        {
            #region 처리방식, 색상 컨트롤 함수
            private void img_emapaudio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // An audioState of 1 shows img_audio.png and any other value shows the _pr image,
                // the same pairing the slider handler uses.
                if (audioState == 1)
                {
                    audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"Images/img_audio.png");
                }
                else
                {
                    audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"Images/img_audio_pr.png");
                }
            }
            /// <summary>
            /// The cast truncates the slider value, so 0.7 becomes 0 and selects the muted state. A
            /// value above 100 matches neither branch and changes nothing. A volume of 0 leaves
            /// audioLevel at its previous value, and only a positive volume is pushed to
            /// viewControl, and only when viewControl exists.
            /// </summary>
            public void slider_emapVoiceChange(object sender, RoutedEventArgs e)
            {
                int volume = (int)audioSlider.Value;
                if (volume <= 0)
                {
                    audioState = 0;
                    audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"Images/img_audio_pr.png");
                }
                else if (volume > 0 && volume <= 100)
                {
                    audioState = 1;
                    audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"Images/img_audio.png");
                    audioLevel = volume;
                    if (viewControl != null)
                    {
                        viewControl.emap_volumn_set(audioLevel);
                    }
                }
            }
            /// <summary>
            /// 장치에 연결된 아이콘 정리
            /// </summary>
            /// <param name="idx"></param>
            private void UpdateIconsForDevice(int idx)
            {
                // Returns without touching the canvas while mapZoomLevel is zero, the value
                // ResetState assigns.
                if(mapZoomLevel==0)
                {
                    return;
                }
                // Matching panels are collected during the scan and removed afterwards, and the
                // scan runs over a ToList snapshot of the canvas children.
                List<StackPanel> item = new List<StackPanel>();
                var stps = IconCanvas.Children.OfType<StackPanel>().ToList();
                foreach (StackPanel stp in stps)
                {
                    // The lookup uses the panel's Uid, and its result is dereferenced directly, so
                    // every StackPanel on the canvas is expected to have a matching icon.
                    EmapIconLiveControl emapIcon = FindIconByName(stp.Uid);
                    if(emapIcon.deviceIdx==idx)
                    {
                        item.Add(stp);
                        ShowIconInfo(emapIcon);
                    }
                }

                if(item.Count >0)
                {
                    foreach (var potem in item)
                    {
                        IconCanvas.Children.Remove(potem);
                    }
                   
                }
          
            }
            private void ShowIconInfo(EmapIconLiveControl emapIcon)
            {
                // First closes the icon through its own myIndex, then asks AllocateChannelSlot for
                // a slot for the icon's device, passing a table constant.
                HandleIconClose(emapIcon.myIndex);
                int tEmapRecvIndex = AllocateChannelSlot(ConstantTable.GetInt32(468), emapIcon.deviceIdx);
                bool tIsLive = liveIcons.Contains(emapIcon);
            }
            private string QueryIconXml(int index)
            {
                // Builds the path from BasePath, a table string, the slot index and a second table
                // string, which gives one file per slot; QueryIconXml(3) differs from
                // QueryIconXml(4) only in the index.
                return String.Concat(BasePath, StringTable.Get(3793), index.ToString(), StringTable.Get(3806));
            }
            private string LoadIconXmlValue(int i)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources named inside the document are not fetched
                // during Load.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(QueryIconXml(i));

                    // A missing file, a parse error, or a node that is not found (a null reference
                    // on InnerText) all fall into the catch, so the caller receives null.
                    return xmlDoc.SelectSingleNode(StringTable.Get(3815)).InnerText;
                }
                catch (Exception e)
                {
                }
                return null;
            }
            BitmapImage LoadBitmapFromFile(string filePath)
            {
                BitmapImage imgSource = null;
                // A null path yields a null image, not an exception.
                if (filePath != null)
                {
                    BitmapImage biImg = new BitmapImage();
                    using (FileStream fs = File.OpenRead(filePath))
                    {
                        biImg.BeginInit();
                        // OnLoad decodes the whole image during EndInit, so the stream can be
                        // closed when the using block ends without the bitmap losing its data and
                        // without keeping the file open.
                        biImg.CacheOption = BitmapCacheOption.OnLoad;
                        biImg.StreamSource = fs;
                        biImg.EndInit();
                        fs.Close();
                    }
                    imgSource = biImg;
                }
                return imgSource;
            }
            private Image CreateImageFromPath(string data)
            {
                Image ret = new Image();
                try
                {
                    // File.Exists returns false for null, so a slot without a stored path also
                    // gets the placeholder dot image.
                    if (!File.Exists(data))
                    {
                        ret.Source = (ImageSource)imageConverter.ConvertFromString(@"image/emap_connect_dot_04.png");
                    }
                    else
                    {
                        // Reached only when the stored file exists, so the bitmap is read from
                        // disk.
                        ret.Source = LoadBitmapFromFile(data);
                    }
                }
                catch (Exception)
                {
                    // Null is returned only when loading throws, for example when the file cannot
                    // be read or decoded; BuildDeviceGrid replaces it with an empty Image.
                    return null;
                }
                return ret;
            }

            #endregion
            /// <summary>
            /// 연동 아이콘 및 리스트 생성
            /// </summary>
            private void BuildDeviceGrid()
            {
                int tCount = MAX_DEVICE;
                double iconWidth = 40.0d;
                double iconHeight = 28.0d;
                // Creates one combo item per slot from 0 to MAX_DEVICE - 1.
                for (int i = 0; i < tCount; i += 1)
                {
                    TextBlock tblock = new TextBlock();
                    ComboBoxItem comboitem = new ComboBoxItem();
                    DockPanel dock = new DockPanel();
                    dock.Uid = i.ToString();
                    // Each slot's thumbnail comes from the path stored in its XML file, or the
                    // placeholder when that path is absent.
                    Image img = CreateImageFromPath(LoadIconXmlValue(i));
                    if (img == null)
                    {
                        img = new Image();
                    }
                    // Width, height and their maximums are fixed so that a large stored bitmap
                    // cannot enlarge the row.
                    img.Width = iconWidth;
                    img.Height = iconHeight;
                    img.MaxWidth = iconWidth;
                    img.MaxHeight = iconHeight;

                    // The visible label is one-based, so slot 0 is shown as "1".
                    tblock.Text = (i + 1).ToString();
                    tblock.VerticalAlignment = VerticalAlignment.Center;
                    var aa = dock.Children.Add(tblock);
                    var bb = dock.Children.Add(img);

                    comboitem.Content = dock;
                    // The Uid carries the zero-based slot index that UpdateConfigImages and the
                    // clear handler use as the key.
                    comboitem.Uid = i.ToString();

                    var b = emapConfigComboBox.Items.Add(comboitem);
                    // The first slot becomes selected as soon as its item is added.
                    if (i == 0)
                    {
                        emapConfigComboBox.SelectedIndex = 0;
                    }
                }
            }      
            /// <summary>
            /// 연동 상태 초기화
            /// </summary>
            private void ResetState()
            {
                // Clears the per-map state; because mapZoomLevel becomes zero, callers that need a
                // nonzero level must assign it after this call.
                ItemName = null;
                ClearIconPanels();
                mapZoomLevel = 0;
                liveIcons.Clear();
                statIconControls.Clear();
                deviceStatuses.Clear();
                cachedIcon = null;
                iconTable = null;
                CamIconIP = null;
                CamIconCh = null;
                CamIconName = null;
                dragOrigin = default(Point);
                selectedImage = null;
                selectedPanel = null;
            }

                private void Expan_Emap_config_Close_click(object sender, RoutedEventArgs e)
                {
                    // Passing false resets the panel without calling InitializeView, then the
                    // filter and bar icon are restored with bar source "R".
                    SetConfigPanelState(false);
                    ApplyFilter(StringTable.Get(3975));
                    selectedBarSource = "R";
                    ResetBarIcon();

                    barIcoSource.Source = LoadBarIcon(barIcoSource.Name, ConstantTable.GetInt32(520));
                }
                /// <summary>
                /// 연동 정보 초기화
                /// </summary>
                /// <param name="tLayout"></param>
                private void SetConfigPanelState(bool tLayout = true)
                {
                    // The expander is expanded only when the table constant is nonzero.
                    targetExpander.IsExpanded = ConstantTable.GetInt32(524) != 0;
                    ResetPlaybackView();

                    currentMode = ConstantTable.GetInt32(528);
                    mapZoomLevel = ConstantTable.GetInt32(532);

                    // LiveStream is closed only when it exists and its is_close flag is not 1.
                    if (LiveStream != null)
                    {
                        if (LiveStream.is_close != 1)
                        {
                            LiveStream.emap_close();
                        }
                    }


                    // ResetState2 runs only while isInitialized2 is set, and the flag is then
                    // cleared, so a second call skips it.
                    if (isInitialized2)
                    {
                        ResetState2();
                    }
                    isInitialized2 = false;

                    if (tLayout)
                        InitializeView();
                }
                private void emap_expan_cBox_configs_selectChanged(object sender, SelectionChangedEventArgs e)
                {
                    ApplySelectedConfig();
                }
                /// <summary>
                /// 연동 정보 선택
                /// </summary>
                private void ApplySelectedConfig()
                {
                    // The zero-level early return is bypassed while isClosing is set.
                    if (!isClosing)
                    {
                        if (mapZoomLevel == 0)
                        {
                            return;
                        }
                    }
                    // Selecting the page that is already loaded, at that particular level, does
                    // nothing.
                    if (emapConfigComboBox.SelectedIndex == PageIndex && mapZoomLevel == ConstantTable.GetInt32(544))
                    {
                        return;
                    }

                    this.Cursor = System.Windows.Input.Cursors.Wait;

                    // Depending on the current level, either ResetState2 or LoadLayout runs before
                    // the viewer is reset.
                    if (mapZoomLevel == ConstantTable.GetInt32(548))
                    {
                        ResetState2();
                    }
                    else
                    {
                        LoadLayout();
                    }
                    ResetViewerState();
                    AttachViewOcx(ConstantTable.GetInt32(552) != 0);
                    // ResetState zeroes mapZoomLevel, so the mode and level are assigned after it;
                    // in the reverse order the new level would be lost.
                    ResetState();
                    currentMode = ConstantTable.GetInt32(556);
                    mapZoomLevel = ConstantTable.GetInt32(560);

                    // PageIndex is updated before icons load, so the load and the same-page check
                    // above both refer to the new slot.
                    PageIndex = emapConfigComboBox.SelectedIndex;

                    LoadIconsFromXml();
                    StartWorkerThreads();
                    this.Cursor = null;
                }

                private void Expan_Emap_config_clear_click(object sender, RoutedEventArgs e)
                {
                    // Nothing is deleted unless the user answers OK.
                    if (MessageBox.Show(this, LiveThemeManager.emapExpan["close"], LiveThemeManager.emapExpan["closeMsg"], MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        // The selected slot can differ from the loaded PageIndex; the canvas is
                        // cleared only when the two match, while the slot's file is deleted in
                        // either case.
                        int tIndex = emapConfigComboBox.SelectedIndex;

                        if (mapZoomLevel == ConstantTable.GetInt32(572))
                        {
                            ResetState2();
                        }
                        if (PageIndex == tIndex)
                        {
                            if (mapZoomLevel == ConstantTable.GetInt32(576))
                            {
                                ResetState2();
                            }
                            ClearIconPanels();
                        }

                        // File.Delete does not throw when the file is absent; the thumbnail for
                        // the slot is then reset to the placeholder.
                        File.Delete(QueryIconXml(tIndex));
                        ItemName = null;
                        UpdateConfigImages(tIndex.ToString(), (ImageSource)imageConverter.ConvertFromString(@"image/emap_connect_dot_04.png"));
                    }
                }
                private void UpdateConfigImages(string key, ImageSource source)
                {
                    // Items are matched by an ordinal Uid comparison, and every Image child of the
                    // matched item gets the new source; the item's content is assumed to be the
                    // DockPanel that BuildDeviceGrid creates.
                    foreach (ComboBoxItem comboitem in emapConfigComboBox.Items)
                    {
                        if (String.Compare(comboitem.Uid, key) == 0)
                        {
                            foreach (object child in (comboitem.Content as DockPanel).Children)
                            {
                                if (child is Image)
                                {
                                    (child as Image).Source = source;
                                }
                            }
                        }
                    }
                }
                private void ClearIconPanels()
                {
                    // Clears the map background and removes only StackPanel children, so children
                    // of other types stay on the canvas; the ToList snapshot permits removal
                    // inside the loop.
                    MapImage.Source = null;
                    List<StackPanel> stps = IconCanvas.Children.OfType<StackPanel>().ToList();
                    foreach (StackPanel stp in stps)
                    {
                        IconCanvas.Children.Remove(stp);
                    }
                }
        }
}
