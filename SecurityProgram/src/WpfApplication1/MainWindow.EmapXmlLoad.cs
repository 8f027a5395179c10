/*
 * Rebuilds the camera icons of one map page from its stored XML layout and starts or stops the
 * background threads used while the map is live. LoadIconsFromXml reads each Video node and
 * combines it with the device table from deviceInfo and the row from GetIconRow. For each icon it
 * builds a panel through CreateIconPanel, places the panel on IconCanvas and adds the icon to
 * liveIcons once a viewer attaches. StartWorkerThreads sets isAutoRefresh and starts two
 * background threads, while ResetState2 reverses this: it flips the flags, closes views, disposes
 * viewControl and aborts both threads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using ViewOCXLib;
using System.Timers;
using System.Threading;
using System.Media;
using WpfApplication1;



namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Loads the layout of the page given by PageIndex. mapWidth and mapHeight start at 1.0 and
        /// are overwritten by every icon that is built, so RescaleIcons receives the Location
        /// ActualWidth and ActualHeight of the last built icon, or 1.0 and 1.0 if none was built.
        /// </summary>
        private void LoadIconsFromXml()
        {
            Point point = default(Point);
            this.mapZoomLevel = 0;
            double mapWidth = 1.0;
            double mapHeight = 1.0;
            string xml = this.QueryIconXml(this.PageIndex);
            XmlDocument xmlDocument = new XmlDocument();
            // A layout file (as SaveDeviceLayout writes it) that is missing or fails to parse clears
            // the panels, shows the empty map and returns before any icon state changes;
            // mapZoomLevel has already been reset to 0 by then.
            try
            {
                xmlDocument.Load(xml);
            }
            catch (Exception)
            {
                this.ClearIconPanels();
                this.ShowEmptyMap();
                return;
            }
            // Only Load sits inside the try block, so the Title node must exist from here on.
            this.ItemName = xmlDocument.SelectSingleNode("//VideoInfo/Main/Title").InnerText;
            // If TryShowPage rejects the title, the method returns before building any icon, and
            // the current selection is left untouched.
            if (!this.TryShowPage(this.ItemName))
            {
                return;
            }
            EmapIconLiveControl lastIcon = null;
            StackPanel lastPanel = null;
            foreach (XmlNode node in xmlDocument.SelectNodes("//VideoInfo/Video"))
            {
                string attribute = node.SelectSingleNode("Name").InnerText;
                EmapIconLiveControl item = new EmapIconLiveControl();
                // The device row is looked up by the Name text, and names with no match are
                // skipped without a panel.
                string[] availableProperty = this.deviceInfo.getDvInfo_ByDvUid(attribute);
                if (availableProperty != null)
                {
                    item.IpAddress = availableProperty[1];
                    item.Name = attribute;
                    // DeviceId comes from the second-to-last field, so an eight-field row yields
                    // index 6.
                    item.DeviceId = int.Parse(availableProperty[availableProperty.Length - 2]);
                    item.DevicePosition = (node.SelectSingleNode("Name") as XmlElement).GetAttribute("DeviceArea");
                    item.ChannelNumber = int.Parse((node.SelectSingleNode("Name") as XmlElement).GetAttribute("Channel"));
                    // The channel is one-based in ResourceCode, so a Channel attribute of 2 with
                    // prefix P gives P#CAM$3.
                    item.ResourceCode = string.Concat(availableProperty[0], "#CAM$", string.Format("{0}", (object)(item.ChannelNumber + 1)));
                    string[] arrayData = this.GetIconRow(item.DeviceId, item.ChannelNumber);
                    // An icon is built, positioned and remembered as the last one only when
                    // GetIconRow returns a row. The first two fields of that row become NvrIp and
                    // NvrDeviceType.
                    if (arrayData != null)
                    {
                        item.Username = availableProperty[2];
                        item.Password = availableProperty[3];
                        item.Port = int.Parse(availableProperty[4]);
                        item.DeviceType = int.Parse(availableProperty[5]);
                        item.NvrIp = arrayData[0];
                        item.NvrDeviceType = arrayData[1];
                        item.SlotIndex = this.AllocateChannelSlot(0, 16);
                        Grid grid = new Grid();
                        grid.Width = Convert.ToDouble((node.SelectSingleNode("Grid") as XmlElement).GetAttribute("gridWidth"));
                        grid.Height = Convert.ToDouble((node.SelectSingleNode("Grid") as XmlElement).GetAttribute("gridHeight"));
                        // The viewer grid is created collapsed, with its size taken from the
                        // gridWidth and gridHeight attributes of the Grid node.
                        grid.Visibility = Visibility.Collapsed;
                        item.ViewerGrid = grid;
                        item.IconIndex = int.Parse(node.SelectSingleNode("ttype").InnerText);
                        mapWidth = Convert.ToDouble((node.SelectSingleNode("Location") as XmlElement).GetAttribute("ActualWidth"));
                        mapHeight = Convert.ToDouble((node.SelectSingleNode("Location") as XmlElement).GetAttribute("ActualHeight"));
                        StackPanel element = this.CreateIconPanel(item, grid);
                        point = new Point(
                            Convert.ToDouble((node.SelectSingleNode("Location") as XmlElement).GetAttribute("CanvasLeft")),
                            Convert.ToDouble((node.SelectSingleNode("Location") as XmlElement).GetAttribute("CanvasTop")));
                        // CanvasLeft and CanvasTop are multiplied by the base size, so 0.25 with BaseWidth
                        // 800 places the panel 200 from the left.
                        Canvas.SetLeft(element, point.X * this.BaseWidth);
                        Canvas.SetTop(element, point.Y * this.BaseHeight);
                        this.IconCanvas.Children.Add(element);
                        // The panel stays on the canvas even when TryAttachViewer fails; only
                        // icons whose viewer attached are added to liveIcons.
                        if (this.TryAttachViewer(grid, item))
                        {
                            this.liveIcons.Add(item);
                        }
                        lastIcon = item;
                        lastPanel = element;
                    }
                }
            }
            this.RescaleIcons(mapWidth, mapHeight);
            // The last built icon becomes the selection. Its image and panel are stored before
            // GetViewControl runs, and SwapSelectedPanel receives null as the previous panel.
            if ((lastIcon != null) && (lastPanel != null))
            {
                this.selectedImage = lastIcon.img;
                this.selectedPanel = lastPanel;
                this.GetViewControl();
                this.SwapSelectedPanel(null, lastPanel);
            }
        }

        /// <summary>
        /// Builds the icon's visuals: an inner StackPanel holds a WrapPanel (camera image and alarm
        /// image) above the name label, and it is handed to AlignIconPanel together with the outer
        /// panel that is returned. The camera image, alarm image and label are stored back on icon
        /// so later code can reach them.
        /// </summary>
        private StackPanel CreateIconPanel(EmapIconLiveControl icon, Grid viewerGrid)
        {
            StackPanel stackPanel = new StackPanel();
            Image image = new Image();
            TextBlock textBlock = new TextBlock();
            Image image2 = new Image();
            WrapPanel panel = new WrapPanel();
            StackPanel panel3 = new StackPanel();
            image.HorizontalAlignment = HorizontalAlignment.Left;
            image2.HorizontalAlignment = HorizontalAlignment.Left;
            textBlock.HorizontalAlignment = HorizontalAlignment.Left;
            Panel.SetZIndex(stackPanel, 0x29);
            // The camera image and the outer panel both take icon.ElementName.
            image.Name = icon.ElementName;
            image.Source = new BitmapImage(new Uri(this.DefaultIconPath));
            // Pressing and releasing the camera image drives CamIcon_MouseLeftButtonDown and
            // CamIcon_MouseLeftButtonUp.
            image.MouseLeftButtonDown += new MouseButtonEventHandler(this.CamIcon_MouseLeftButtonDown);
            image.MouseLeftButtonUp += new MouseButtonEventHandler(this.CamIcon_MouseLeftButtonUp);
            image2.Source = (ImageSource)this.imageConverter.ConvertFrom("pack://application:,,,/MonitorIcon/Iconalarm4.gif");
            textBlock.TextAlignment = TextAlignment.Left;
            textBlock.Text = icon.Name;
            textBlock.Margin = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
            textBlock.Background = new ImageBrush(new BitmapImage(new Uri("images/label_background.png", UriKind.Relative)));
            stackPanel.Name = icon.ElementName;
            panel.Children.Add(image);
            panel.Children.Add(image2);
            panel3.Children.Add(panel);
            panel3.Children.Add(textBlock);
            this.AlignIconPanel(stackPanel, icon, panel3, icon.TextWidth);
            icon.img = image;
            icon.AlarmImage = image2;
            icon.NameText = textBlock;
            // The label is hidden when displayMode is 0x401 and visible in every other mode.
            // Hidden still reserves the label's layout space.
            if (this.displayMode == 0x401)
            {
                textBlock.Visibility = Visibility.Hidden;
            }
            else
            {
                textBlock.Visibility = Visibility.Visible;
            }
            return stackPanel;
        }

        /// <summary>
        /// Both flags are set before either thread starts, and both threads are background threads,
        /// so they do not keep the process alive on exit.
        /// </summary>
        private void StartWorkerThreads()
        {
            this.isAutoRefresh = true;
            this.isClosing = false;
            this.pollingThread = new Thread(new ThreadStart(this.PollLoop));
            this.pollingThread.IsBackground = true;
            this.pollingThread.Start();
            this.secondaryThread = new Thread(new ThreadStart(this.RefreshDeviceStatuses));
            this.secondaryThread.IsBackground = true;
            this.secondaryThread.Start();
            this.ToggleSectionVisibility(false);
            this.GetViewControl();
        }

        /// <summary>
        /// ResetState2 calls this when selectionMode is 1; it resets the icon zoom, blanks
        /// statusImage and leaves selectionMode at 0.
        /// </summary>
        private void ShowStatusImage()
        {
            this.ComputeIconZoom(0);
            this.statusImage.Source = (ImageSource)this.imageConverter.ConvertFrom("..\\..\\images\\black.png");
            this.selectionMode = 0;
        }

        /// <summary>
        /// Steps run in the order shown inside one catch-all block, so the first exception ends the
        /// method and skips the remaining steps. For example, a null viewControl throws at Dispose,
        /// and then neither thread is aborted.
        /// </summary>
        private void ResetState2()
        {
            try
            {
                this.isAutoRefresh = false;
                this.isClosing = true;
                // The flags are set before RefreshOnUiThread and the view teardown, so both change
                // before the threads are aborted.
                this.RefreshOnUiThread();
                if (this.selectionMode == 1)
                {
                    this.ShowStatusImage();
                }
                this.ToggleSectionVisibility(true);
                this.CloseAllViews();
                this.channelSlots = null;
                this.viewControl.Dispose();
                this.viewControl = null;
                this.pollingThread.Abort();
                this.secondaryThread.Abort();
            }
            catch (Exception)
            {
            }
        }
    }
}
