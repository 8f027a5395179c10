/*
 * Switches the pan-tilt, zoom, focus, iris and preset controls between highlighted and plain
 * images, and looks up channel containers and their paths by device ID. ApplyIconTheme branches on
 * a group name. "All" calls it again for each group with the same flag. The lookups read the
 * DeviceChannelInfo list, which LoadDeviceChannelInfo replaces with an empty one. FindChannelPath
 * first calls FindChannelInfo, so one lookup can fail on either the device or the path, while
 * DeviceChannelInfo_CheckDeviceExist tests for a device without throwing.
 */
using MahApps.Metro.Controls;
using System;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Xml.Serialization;

namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// DeviceName must match a case label exactly, since matching is case-sensitive. Focus true
        /// picks the highlighted images and false restores the plain ones. Any other name falls to
        /// default and changes nothing.
        /// </summary>
        private void ApplyIconTheme(string DeviceName, bool Focus)
        {
            switch (DeviceName)
            {
                case "All":
                    // Each group below sets a different set of controls, so the order of these six
                    // calls does not change the result. Aux is included even though it sets
                    // nothing.
                    this.ApplyIconTheme("PanTilt", Focus);
                    this.ApplyIconTheme("Zoom", Focus);
                    this.ApplyIconTheme("Focus", Focus);
                    this.ApplyIconTheme("Iris", Focus);
                    this.ApplyIconTheme("Preset", Focus);
                    this.ApplyIconTheme("Aux", Focus);
                    return;
                case "PanTilt":
                    if (Focus)
                    {
                        // Each call builds a new image from a path string through imageConverter.
                        // The grid has nine tiles, three named hoverImage and six named img9s. For
                        // example, Focus true loads "PanTilt1-On.png" and false loads
                        // "PanTilt1.png".
                        this.hoverImage1.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt1-On.png");
                        this.hoverImage2.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt2-On.png");
                        this.hoverImage3.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt3-On.png");
                        this.img9s4.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt4-On.png");
                        this.img9s5.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt5-On.png");
                        this.img9s6.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt6-On.png");
                        this.img9s7.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt7-On.png");
                        this.img9s8.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt8-On.png");
                        this.img9s9.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt9-On.png");
                        // Returning here keeps the plain images below from overwriting the
                        // highlighted ones just set.
                        return;
                    }
                    // Unfocused branch, the same as the one above with the "-On" suffix dropped
                    // from each file name.
                    this.hoverImage1.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt1.png");
                    this.hoverImage2.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt2.png");
                    this.hoverImage3.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt3.png");
                    this.img9s4.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt4.png");
                    this.img9s5.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt5.png");
                    this.img9s6.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt6.png");
                    this.img9s7.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt7.png");
                    this.img9s8.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt8.png");
                    this.img9s9.Source = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PanTilt9.png");
                    return;
                case "Zoom":
                    if (Focus)
                    {
                        // Focused bars use barIcon1/barIcon5 and unfocused ones ptzIcon4/barIcon8.
                        // Zoom, Focus and Iris share these pairs, so changing one pair affects all
                        // three.
                        this.imgZdn.Source = this.barIcon1;
                        this.imgZup.Source = this.barIcon5;
                        return;
                    }
                    // These four fields are assigned elsewhere, so any of them that is still null
                    // leaves the bar without an image.
                    this.imgZdn.Source = this.ptzIcon4;
                    this.imgZup.Source = this.barIcon8;
                    return;
                case "Focus":
                    if (Focus)
                    {
                        this.imgFdn.Source = this.barIcon1;
                        this.FupImage.Source = this.barIcon5;
                        // Besides the bar pair, the Focus group also sets both auto-focus button
                        // brushes, and both get the same file.
                        this.OnePushAfBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/FocusButton-On.png");
                        this.EasyAfBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/FocusButton-On.png");
                        return;
                    }
                    this.imgFdn.Source = this.ptzIcon4;
                    this.FupImage.Source = this.barIcon8;
                    this.OnePushAfBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/FocusButton.png");
                    this.EasyAfBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/FocusButton.png");
                    return;
                case "Iris":
                    if (Focus)
                    {
                        this.IdnImage.Source = this.barIcon1;
                        this.IupImage.Source = this.barIcon5;
                        return;
                    }
                    this.IdnImage.Source = this.ptzIcon4;
                    this.IupImage.Source = this.barIcon8;
                    return;
                case "Preset":
                    {
                        // Set in each branch below and then shared by all ten preset panels.
                        System.Windows.Media.SolidColorBrush Background;
                        if (Focus)
                        {
                            this.PresetGoBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PresetButton-On.png");
                            this.PresetSetBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PresetButton-On.png");
                            // Opaque white for the focused state.
                            Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(byte.MaxValue, 255, 255, 255));
                        }
                        else
                        {
                            this.PresetGoBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PresetButton.png");
                            this.PresetSetBrush.ImageSource = (System.Windows.Media.ImageSource)this.imageConverter.ConvertFromString("/images/PresetButton.png");
                            // Opaque light gray, with each channel at 224, for the unfocused
                            // state.
                            Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(byte.MaxValue, 224, 224, 224));
                        }
                        // One brush object goes to all ten panels, so changing its colour later
                        // would recolour every panel at once.
                        this.quickPreset1Panel.Background = Background;
                        this.quickPreset2Panel.Background = Background;
                        this.quickPreset3Panel.Background = Background;
                        this.quickPreset4Panel.Background = Background;
                        this.quickPreset5Panel.Background = Background;
                        this.quickPreset6Panel.Background = Background;
                        this.quickPreset7Panel.Background = Background;
                        this.quickPreset8Panel.Background = Background;
                        this.quickPreset9Panel.Background = Background;
                        this.quickPreset10Panel.Background = Background;
                        return;
                    }
                // Accepted as a group name but sets nothing, so the "All" call for it has no
                // effect.
                case "Aux":
                    return;
                // Unknown group names are ignored quietly, with no exception.
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns true if DeviceChannelInfo holds a container with this DvID. Callers can use it
        /// before FindChannelInfo or FindChannelPath to avoid their exceptions. The scan is linear
        /// in the number of containers.
        /// </summary>
        public bool DeviceChannelInfo_CheckDeviceExist(int DvID)
        {
            bool result = false;
            // Keeps scanning after a match and returns true if any container has this DvID. An
            // empty list gives false.
            foreach (ChannelInfoContainer channelInfoContainer in this.DeviceChannelInfo)
            {
                if (channelInfoContainer.DvID == DvID)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces any existing list, so every registered container is dropped and lookups start
        /// from nothing.
        /// </summary>
        private void LoadDeviceChannelInfo()
        {
            // Starts with an empty list, not null, so the foreach loops run zero times. Until
            // entries are added, CheckDeviceExist returns false and FindChannelInfo throws.
            this.DeviceChannelInfo = new System.Collections.Generic.List<ChannelInfoContainer>();
        }

        /// <summary>
        /// Returns the path in the DvID container whose ChID equals ChPathNo. It never returns
        /// null. An unknown DvID throws from FindChannelInfo before the path search starts, and an
        /// unknown ChPathNo throws below.
        /// </summary>
        private ChannelPathInfo FindChannelPath(int DvID, int ChPathNo)
        {
            ChannelPathInfo result = null;
            ChannelInfoContainer channelInfoContainer = this.FindChannelInfo(DvID);
            // The search runs over the array built from ChPath, in its order.
            ChannelPathInfo[] chPath = channelInfoContainer.ChPath.ToArray();
            int i = 0;
            // Stops at the first path whose ChID matches. Later paths with the same ChID are never
            // reached.
            while (i < chPath.Length)
            {
                ChannelPathInfo channelPathInfo = chPath[i];
                if (channelPathInfo.ChID == ChPathNo)
                {
                    result = channelPathInfo;
                    break;
                }
                i++;
            }
            // A missing ChID, including an empty ChPath, ends here rather than returning
            // null. Both numbers go into the message.
            if (result == null)
            {
                // Builds the message by concatenating its parts. For example, DvID 2 and ChPathNo
                // 5 end the message with "[2][5]".
                throw new Exception(string.Concat(new object[] { "Path の検索で指定された ChannelNo は範囲外です！[", DvID, "][", ChPathNo, "]" }));
            }
            return result;
        }

        /// <summary>
        /// Scans every container in DeviceChannelInfo for a matching DvID. It never returns null
        /// and throws a plain Exception when nothing matches.
        /// </summary>
        private ChannelInfoContainer FindChannelInfo(int DvID)
        {
            ChannelInfoContainer result = null;
            // No break here, so if several containers share a DvID, the last one in the list
            // is returned. FindChannelPath returns the first match instead.
            foreach (ChannelInfoContainer channelInfoContainer in this.DeviceChannelInfo)
            {
                if (channelInfoContainer.DvID == DvID)
                {
                    result = channelInfoContainer;
                }
            }
            if (result == null)
            {
                // The DvID is added in brackets at the end. For example, DvID 3 gives a message
                // ending in "[3]".
                throw new Exception("デバイス検索で指定されたChannelNoが範囲外です！[" + DvID + "]");
            }
            return result;
        }
    }
}
