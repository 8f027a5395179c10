using System;
using System.Windows;
using System.Windows.Controls;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// The e-map live window: a window whose videoGrid hosts the wndOcx viewer. Play shows an
    /// icon's camera in it; when the window closes, rois reopens that camera in its map icon.
    /// is_close is 1 once the window is closed, is_playing 1 while a camera plays.
    /// </summary>
    public class emapLiveStream : Window
    {
        public delegate bool reopenIconStream(EmapIconLiveControl icon);

        public Grid videoGrid = new Grid();
        public AxWinPro wndOcx;
        public AxViewOCXLib.AxViewOCX vOcx;
        public reopenIconStream rois;
        public int is_close;
        public int is_playing;
        public int is_all_close;
        private EmapIconLiveControl current;

        public emapLiveStream()
        {
            Width = 640;
            Height = 480;
            Content = videoGrid;
            Closed += (s, e) => OnClosedStream();
        }

        public void SetOwner(MainWindow owner)
        {
            Owner = owner;
        }

        public void Open()
        {
            is_close = 0;
            is_playing = 0;
        }

        public void Play(EmapIconLiveControl icon)
        {
            current = icon;
            Title = icon.Title ?? icon.Name;
            is_playing = 1;
        }

        public void Stop()
        {
            is_playing = 0;
        }

        /// <summary>Keeps the close state the map passed in on the icon that plays.</summary>
        public void saveCurrEmapControls()
        {
            if (current != null)
                current.is_all_close = is_all_close;
        }

        public void emap_close()
        {
            Close();
        }

        private void OnClosedStream()
        {
            is_playing = 0;
            is_close = 1;
            if (current != null && rois != null)
                rois(current);
        }
    }
}
