using System.Windows;
using System.Windows.Controls;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// One camera icon on the e-map: the device and channel it shows, the elements drawn for it on
    /// the map canvas, and the live viewer attached to it. The window builds the elements and
    /// keeps the icons in liveIcons.
    /// </summary>
    public class EmapIconLiveControl : UserControl
    {
        /// <summary>The rtsp addresses saved with the icon's map layout.</summary>
        public class ViewProperty
        {
            public string rtsp_Url;
            public string rtsp_Url1;
        }

        // The site's icon name, shown by label1; a plain string, since FrameworkElement.Name
        // rejects names that are not identifiers.
        private string name;
        public new string Name
        {
            get { return name; }
            set { name = value; label1.Content = value; }
        }

        // Device and channel.
        public int DeviceId;
        public int DeviceType;
        public string IpAddress;
        public int Port;
        public string Username;
        public string Password;
        public string DevicePosition;
        public string ResourceCode;
        public string NvrIp;
        public string NvrDeviceType;
        public int ChannelNumber;
        public int channelnum;
        public int channelId;
        public int ch_num;
        public int CAM_number;
        public string cameraNumber;
        public int cameraType;
        public int deviceIdx;
        public int SlotIndex;
        public int control_index;
        public string IP;
        public string SerialNumber;
        public string DevTypeName;
        public string DevIconKey;
        public string PopupIconKey;
        public string DevIcons;
        public string Title;
        public string iconName;
        public string ElementName;
        public string HashCode;
        public string emap_eve_name;

        // Layout on the map.
        public int Row;
        public int Column;
        public int IconIndex;
        public int IconWidth;
        public int IconHeight;
        public int TextWidth;
        public new int Orientation;
        // The scale type saved with the layout; nothing in the program sets one, so it stays 0.
        public int ScaleType;
        // The mode handed to the viewer's two-way joypad zoom; nothing in the program sets one.
        public int IconMode;
        public int is_all_close;
        public bool isvisiblehavearound;

        // Elements the window builds for the icon on the map.
        public Grid IconGrid;
        public Grid ViewerGrid;
        public StackPanel LabelPanel;
        public Image img;
        public Image IconImage;
        public Image OverlappedImage;
        public Image AlarmImage;
        public TextBlock NameText;
        public TextBlock TitleBlock;
        public AxWinPro Viewer;

        // The control's own parts: its flag (selection) image, its status image (hidden until an
        // event shows it) and its name label.
        public readonly Image flagIconImage = new Image();
        public readonly Image icon_img = new Image { Visibility = Visibility.Hidden };
        public readonly Label label1 = new Label();

        public ViewProperty ViewProperties = new ViewProperty();

        // The last channel state set_device_status gave this icon (0 worst .. 3 fine).
        public int device_stat = 3;

        public EmapIconLiveControl()
        {
            StackPanel panel = new StackPanel();
            panel.Children.Add(flagIconImage);
            panel.Children.Add(icon_img);
            panel.Children.Add(label1);
            Content = panel;
        }

        /// <summary>The name HandleIconClose looks the icon up by.</summary>
        public string myIndex
        {
            get { return Name; }
        }

        /// <summary>The id of the attached viewer, which its click and wheel events report.</summary>
        public int Id
        {
            get { return Viewer != null ? Viewer.Id : -1; }
        }

        /// <summary>
        /// Every icon the program builds is a camera icon (a "#CAM$" resource or the camera icon
        /// name), so the type read from any name is ICON_CAMERA.
        /// </summary>
        public static int getIconTypeFromName(string name)
        {
            return EMAP_SHOW_ICON_TYPE.ICON_CAMERA;
        }

        public int IconType
        {
            get { return getIconTypeFromName(Name); }
        }

        public int getScaleType() { return ScaleType; }
        public int getIconChanel() { return ChannelNumber; }
        public int getIconMode() { return IconMode; }
        public ViewProperty GetViewProperty() { return ViewProperties; }
        public string GetTitle() { return Title; }

        public string GetLabelText()
        {
            return NameText != null ? NameText.Text : (TitleBlock != null ? TitleBlock.Text : Name);
        }

        public void set_device_status(eMap_deviceStatus status)
        {
            device_stat = status.get_ch_stat(ChannelNumber);
        }
    }
}
