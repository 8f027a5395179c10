/*
 * Saves the icon layout of the e-map canvas to an XML file for the current page, and holds small
 * helpers for the loading panel, the cursor and viewer start-up. SaveDeviceLayout walks the
 * StackPanels on IconCanvas and looks up each panel's icon control by the panel's name. For each
 * icon it finds, it writes one Video node with stream URLs, type, index, title, channel, area,
 * canvas position scaled by BaseWidth/BaseHeight, and video grid size. It then saves to the path
 * QueryIconXml(PageIndex) returns and calls ResetPlaceholder. ShowLoadingPanel and
 * HideLoadingPanel are meant to be called as a pair around slow work.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using Microsoft.Win32;
using System.Windows.Interop;
using System.Windows.Threading;
using System.IO;
using MahApps.Metro.Controls;
using System.Xml;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        /// <summary>
        /// Plain value holder for a title and two stream URLs; a default instance has all three
        /// strings null.
        /// </summary>
        public struct tItem
        {
            private string title;
            private string primaryUrl;
            private string secondaryUrl;

            public string cTitle
            {
                get { return title; }
                set { title = value; }
            }
            public string PrimaryStreamUrl
            {
                get { return primaryUrl; }
                set { primaryUrl = value; }
            }
            public string SecondaryStreamUrl
            {
                get { return secondaryUrl; }
                set { secondaryUrl = value; }
            }
        }

        private void SaveDeviceLayout()
        {
            // Returns before writing anything when the canvas has no children or ItemName is null
            // or empty, so an existing file for the page is left as it was.
            if (IconCanvas.Children.Count == 0 || String.IsNullOrEmpty(ItemName))
                return;

            // Directory.CreateDirectory also creates any missing parent folders of BasePath.
            if (!Directory.Exists(BasePath))
                Directory.CreateDirectory(BasePath);

            XmlDocument xmldoc = new XmlDocument();

            // The empty standalone argument means no standalone attribute is written in the
            // declaration.
            xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", ""));

            /**
            * xml을 만들때 root 노드를 만들어줌.
            */
            XmlNode rootNode = xmldoc.CreateNode((XmlNodeType.Element), "VideoInfo", "");
            xmldoc.AppendChild(rootNode);

            // Main, holding Title with ItemName, is appended to the root before any Video node, so
            // it is always the root's first child.
            XmlNode MainNode = xmldoc.CreateNode((XmlNodeType.Element), "Main", "");            // Main 설정

            XmlNode node = xmldoc.CreateNode((XmlNodeType.Element), "Title", "");           // Title
            node.InnerText = ItemName;
            MainNode.AppendChild(node);
            rootNode.AppendChild(MainNode);

            // Only StackPanel children are examined; any other canvas child is skipped.
            foreach (var getChild in IconCanvas.Children)
            {
                if (getChild is StackPanel)
                {
                    StackPanel _Content = getChild as StackPanel;

                    // The icon is matched by the panel's Name; if none is found, this panel adds
                    // no Video node.
                    EmapIconLiveControl pIconControl = FindIconByName(_Content.Name);

                    Grid pVideoGrid = null;
                    // If the panel holds several Grid children, the last one found is the one
                    // recorded.
                    foreach (var getDocControl in _Content.Children)
                    {
                        if (getDocControl is Grid)
                        {
                            pVideoGrid = getDocControl as Grid;
                        }
                    }

                    if (pIconControl != null)
                    {
                        XmlNode videoNode = xmldoc.CreateNode((XmlNodeType.Element), "Video", "");                                        // Video this is VideoItem

                        XmlNode pNodeRTSP = xmldoc.CreateNode((XmlNodeType.Element), "RTSP", "");
                        XmlNode pNodeType = xmldoc.CreateNode((XmlNodeType.Element), "Type", "");
                        XmlNode pNodeTType = xmldoc.CreateNode((XmlNodeType.Element), "ttype", "");
                        XmlNode pNodeName = xmldoc.CreateNode((XmlNodeType.Element), "Name", "");
                        XmlNode pNodeLocation = xmldoc.CreateNode((XmlNodeType.Element), "Location", "");
                        XmlNode pNodeGrid = xmldoc.CreateNode((XmlNodeType.Element), "Grid", "");

                        XmlAttribute attrRTSP1 = xmldoc.CreateAttribute("RTSP1");
                        XmlAttribute attrRTSP2 = xmldoc.CreateAttribute("RTSP2");
                        // RTSP1 gets rtsp_Url and RTSP2 gets rtsp_Url1 from the view property.
                        attrRTSP1.Value = pIconControl.GetViewProperty().rtsp_Url;
                        attrRTSP2.Value = pIconControl.GetViewProperty().rtsp_Url1;
                        pNodeRTSP.Attributes.Append(attrRTSP1);
                        pNodeRTSP.Attributes.Append(attrRTSP2);

                        XmlAttribute attrType = xmldoc.CreateAttribute("Type");
                        // The IconType enum is stored as its integer value, not its name.
                        attrType.Value = Convert.ToString((int)pIconControl.IconType);
                        XmlAttribute attrLabel = xmldoc.CreateAttribute("Label");
                        attrLabel.Value = pIconControl.GetLabelText();
                        pNodeType.Attributes.Append(attrType);
                        pNodeType.Attributes.Append(attrLabel);

                        pNodeTType.InnerText = Convert.ToString(pIconControl.IconIndex);
                        pNodeName.InnerText = pIconControl.GetTitle();
                        // LoadIconsFromXml reads the icon's channel and area back from the Name node.
                        ((XmlElement)pNodeName).SetAttribute("Channel", Convert.ToString(pIconControl.ChannelNumber));
                        ((XmlElement)pNodeName).SetAttribute("DeviceArea", pIconControl.DevicePosition);

                        XmlAttribute canvasLeft = xmldoc.CreateAttribute("CanvasLeft");
                        XmlAttribute canvasTop = xmldoc.CreateAttribute("CanvasTop");
                        XmlAttribute scaletype = xmldoc.CreateAttribute("scaletype");
                        XmlAttribute ActualWidth = xmldoc.CreateAttribute("ActualWidth");
                        XmlAttribute ActualHeight = xmldoc.CreateAttribute("ActualHeight");

                        scaletype.Value = Convert.ToString((int)pIconControl.getScaleType());
                        // Position is stored as a fraction of the base size, e.g. a left of 300
                        // with BaseWidth 1200 gives 0.25. The base size itself goes into
                        // ActualWidth/ActualHeight so the ratio can be scaled back.
                        canvasLeft.Value = Convert.ToString(Canvas.GetLeft(_Content) / BaseWidth);
                        canvasTop.Value = Convert.ToString(Canvas.GetTop(_Content) / BaseHeight);
                        ActualWidth.Value = Convert.ToString(BaseWidth);
                        ActualHeight.Value = Convert.ToString(BaseHeight);

                        pNodeLocation.Attributes.Append(canvasLeft);
                        pNodeLocation.Attributes.Append(canvasTop);
                        pNodeLocation.Attributes.Append(scaletype);
                        pNodeLocation.Attributes.Append(ActualWidth);
                        pNodeLocation.Attributes.Append(ActualHeight);

                        XmlAttribute gridWidth = xmldoc.CreateAttribute("gridWidth");
                        XmlAttribute gridHeight = xmldoc.CreateAttribute("gridHeight");
                        // Grid size is stored in absolute units, unlike the position.
                        gridWidth.Value = Convert.ToString(pVideoGrid.ActualWidth);
                        gridHeight.Value = Convert.ToString(pVideoGrid.ActualHeight);
                        pNodeGrid.Attributes.Append(gridWidth);
                        pNodeGrid.Attributes.Append(gridHeight);

                        // Video children are written in this order: RTSP, Type, ttype, Name,
                        // Location, Grid.
                        videoNode.AppendChild(pNodeRTSP);
                        videoNode.AppendChild(pNodeType);
                        videoNode.AppendChild(pNodeTType);
                        videoNode.AppendChild(pNodeName);
                        videoNode.AppendChild(pNodeLocation);
                        videoNode.AppendChild(pNodeGrid);
                        rootNode.AppendChild(videoNode);
                    }

                }
            }
            // Any exception from Save is caught and dropped, so ResetPlaceholder below still runs.
            try
            {
                xmldoc.Save(QueryIconXml(PageIndex));
            }
            catch (Exception)
            {

            }

            ResetPlaceholder();
        }

        /// <summary>
        /// Refresh simply re-runs InitializeViewer2.
        /// </summary>
        private void HandleRefresh()
        {
            InitializeViewer2();
        }

        private static void StaticNoOp()
        {
        }

        /// <summary>
        /// Sets the wait cursor before showing the panel; HideLoadingPanel undoes both steps.
        /// </summary>
        private void ShowLoadingPanel()
        {
            this.Cursor = Cursors.Wait;
            LoadingPanel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Only sets the wait cursor; it does not show LoadingPanel.
        /// </summary>
        private void ConnectEvents()
        {
            this.Cursor = Cursors.Wait;
        }

        private void HideLoadingPanel()
        {
            LoadingPanel.Visibility = Visibility.Collapsed;
            // A null Cursor lets WPF fall back to the default cursor rather than keeping the wait
            // cursor.
            this.Cursor = null;
        }

        /// <summary>
        /// Steps run in order: reset state, show the loading state, build the pages, then hand
        /// entry 11 of pageIndexes to SetVideoWindow, which needs at least twelve entries by then.
        /// </summary>
        private void InitializeViewer()
        {
            ResetViewerState();
            ShowLoadingState();
            InitializePages();
            m_view_ocx.SetVideoWindow(pageIndexes[11]);
        }

        /// <summary>
        /// Parameterless void delegate types, usable as callbacks such as Dispatcher invocations.
        /// </summary>
        private delegate void StatusCallback();
        private delegate void DispatchCallback();
    }
}
