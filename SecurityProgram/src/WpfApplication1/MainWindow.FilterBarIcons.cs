/*
 * Drives the icon bar and the hover images around it, and hooks up background port scanning.
 * LoadBarIcon turns a bar image's Name and a state number into an image path: 0 for the selected
 * icon, 1 while hovered and 5 for one that is not selected. The mouse handlers and ResetBarIcon
 * share currentBarImage and selectedBarSource, so a click moves the selection, applies that icon's
 * filter and updates both icons' images. StartPortScan runs a PortScanner on a background thread,
 * and its RtspPort_Changed callback can rebuild the viewers once. The img9s handlers swap
 * hoverImage1 to hoverImage3 only while firstOptionEnabled is set.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using WpfApplication1;
using App.Holders;



using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using MahApps.Metro;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        /// <summary>
        /// Turns a numeric string into a pair of a number string and a "." or ".." marker. An empty
        /// or null string counts as 0, and Convert.ToInt32 throws on text that is not a number.
        /// </summary>
        private string[] ParseChannelRange(string strVal)
        {
            int num1 = 0;
            if ((strVal != null) && (strVal != ""))
            {
                num1 = Convert.ToInt32(strVal);
            }
            string[] resultStr = new string[2];
            resultStr[0] = Convert.ToString(0);
            resultStr[1] = ".";
            // Worked values: 0 gives "0","."; 1 to 100 pass through with "."; 383 gives "0","..";
            // 385 to 591 have 384 taken off, so 450 gives "66","..". Any other value, 384
            // included, keeps the "0","." set above.
            if (num1 == 0)
            {
                resultStr[0] = "0";
                resultStr[1] = ".";
            }
            else if ((num1 > 0) && (num1 <= 0x64))
            {
                resultStr[0] = Convert.ToString(num1);
                resultStr[1] = ".";
            }
            else if (num1 == 0x17f)
            {
                resultStr[0] = Convert.ToString(0);
                resultStr[1] = "..";
            }
            else if ((num1 > 0x180) && (num1 <= 0x24f))
            {
                resultStr[0] = Convert.ToString(num1 - 0x180);
                resultStr[1] = "..";
            }
            return resultStr;
        }

        /// <summary>
        /// Makes barIcoSource the current selection again and shows it in state 0.
        /// </summary>
        private void ResetBarIcon()
        {
            currentBarImage = barIcoSource;
            currentBarImage.Source = LoadBarIcon(currentBarImage.Name, 0);
        }

        /// <summary>
        /// Returns null for any name that matches none of the four bar icons. Callers assign the
        /// result straight to Image.Source, so such an image is left blank.
        /// </summary>
        private BitmapImage LoadBarIcon(string iconName, int iconState)
        {
            string iconPath = null;
            if (iconName == StringTable.Get(3988))
            {
                // The state number is formatted into the middle of the path, so each icon needs
                // one image file per state it is drawn with (0, 1 and 5).
                iconPath = string.Concat(StringTable.Get(8293), string.Format(StringTable.Get(4122), iconState), StringTable.Get(8368));
            }
            else if (iconName == StringTable.Get(8240))
            {
                iconPath = string.Concat(StringTable.Get(8377), string.Format(StringTable.Get(4122), iconState), StringTable.Get(8368));
            }
            else if (iconName == StringTable.Get(8257))
            {
                iconPath = string.Concat(StringTable.Get(8452), string.Format(StringTable.Get(4122), iconState), StringTable.Get(8368));
            }
            else if (iconName == StringTable.Get(8272))
            {
                iconPath = string.Concat(StringTable.Get(8551), string.Format(StringTable.Get(4122), iconState), StringTable.Get(8368));
            }
            if (iconPath == null)
            {
                return null;
            }
            return new BitmapImage(new Uri(iconPath));
        }

        /// <summary>
        /// Shows the hovered icon in state 1 on every mouse move. Leaving the icon or clicking it
        /// replaces this state again.
        /// </summary>
        private void BarICO_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as Image).Source = LoadBarIcon((sender as Image).Name, 1);
        }
/*
     *      Made a switch for changing barichon icon on hover action.
     *      If hovered image is already focused by class, it won't change its icon.
     */
        private void BarICO_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 0 if the icon being left is the current selection, 5 otherwise, so only the selected
            // icon goes back to its selected look.
            int num20;
            var image4 = sender as Image;
            if (currentBarImage.Name == image4.Name)
            {
                num20 = 0;
            }
            else
            {
                num20 = 5;
            }
            image4.Source = LoadBarIcon(image4.Name, num20);
        }

        /*  EvnHandler for Icon Click Events      **Input : Icon Image object,MouseClick; Output : none
         *  1.  Class var, currentBarImage determines which result should it give.
         *  2.  Once Icon clicked, Icon itself saved into class var "currentBarImage".
         *  3.  Applies the filter that belongs to the clicked icon.
         */
        private void BarICO_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // The icon selected until now is drawn in state 5 before the reference moves.
            // Otherwise two icons could look selected.
            currentBarImage.Source = LoadBarIcon(currentBarImage.Name, 5);
            var image = sender as Image;
            currentBarImage = image;
            // The comparison ignores case. Clicking the icon whose filter is already active
            // returns early, so no filter is applied again and the state-0 image below is not set.
            if (string.Compare(selectedBarSource, image.Name, true) == 0)
            {
                return;
            }
            selectedBarSource = image.Name;
            string iconName = image.Name;
            // Each icon maps to its own filter. The first icon also expands detailsExpander, and
            // the first two start the animation.
            if (iconName == StringTable.Get(3988))
            {
                detailsExpander.IsExpanded = true;
                ApplyFilter(StringTable.Get(3975));
                StartAnimation();
            }
            else if (iconName == StringTable.Get(8240))
            {
                StartAnimation();
                ApplyFilter(StringTable.Get(5411));
            }
            else if (iconName == StringTable.Get(8257))
            {
                ApplyFilter(StringTable.Get(5420));
            }
            else if (iconName == StringTable.Get(8272))
            {
                ApplyFilter(StringTable.Get(5427));
            }
            // CHANGE ICON IMAGE
            currentBarImage.Source = LoadBarIcon(currentBarImage.Name, 0);
        }
        /// <summary>
        /// The handler is attached before the thread starts, so no port change raised by OpenPort
        /// is lost. IsBackground lets the process exit while the scan is still running.
        /// </summary>
        private void StartPortScan()
        {
            this.scanner = new PortScanner(this.deviceInfo);
            this.scanner.UsbCamType = this.rtspPort;
            this.scanner.RtspPort_Change += new PortScanner.PortChangedHandler(this.RtspPort_Changed);
            this.scanThread = new Thread(this.scanner.OpenPort);
            this.scanThread.IsBackground = true;
            this.scanThread.Start();
        }
        /// <summary>
        /// Searches only while pageIndexes[0] is 0, looking at the even entries of pageRows for a
        /// first cell equal to one of the reported ports. Because num3 must also be at most
        /// pageIndexes[0], only pageRows[0] can match. For example, ports {554} and pageRows[0][0]
        /// == "554" give a match.
        /// </summary>
        public void RtspPort_Changed(Rtsp_PortChangeEventArgs e)
        {
            int[] MyTmpRtspPort;
            int[] MyPermiRtspPort;
            bool isFound = false;
            MyTmpRtspPort=e.newRtspPort;
            MyPermiRtspPort = e.dvID;
            int num3;
            if (this.pageIndexes[0] == 0)
            {
                for (num3 = 0; num3 < pageRows.Length; num3=num3+2)
                {
                    if (isFound)
                    {
                        break;
                    }
                    if (pageRows[num3] != null)
                    {
                        foreach (int g in MyTmpRtspPort)
                        {
                            if ((string.Compare(pageRows[num3][0], g.ToString()) == 0) && (num3 <= this.pageIndexes[0]))
                            {
                                isFound = true;
                                break;
                            }
                        }
                    }
                }
            }
            // After a match, pageIndexes[0] is set to 1, so later events skip the search and the
            // viewers are rebuilt only once. InitializeViewer runs through the Dispatcher with one
            // null argument.
            if (isFound)
            {
                InitializeViewer2();
                this.pageIndexes[0] = 1;
                Dispatcher base2 = this.Dispatcher;
                base2.Invoke(new DispatchCallback(this.InitializeViewer), new object[1]);
            }
        }
        /// <summary>
        /// Builds eight ImageSources from relative on/off icon paths through imageConverter and
        /// stores them in the named fields.
        /// </summary>
        private void LoadBarIcons()
        {
            
            barIcon1 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/0_on.png");
            ptzIcon2 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/0_off.png");
            ptzIcon3 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/1_on.png");
            ptzIcon4 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/1_off.png");
            barIcon5 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/2_on.png");
            barIcon6 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/2_off.png");
            barIcon7 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/3_on.png");
            barIcon8 = (ImageSource)this.imageConverter.ConvertFromInvariantString("ico/3_off.png");           
        }

        /// <summary>
        /// The leave handlers do nothing unless firstOptionEnabled is set. When it is, they restore
        /// the off image, and if activeState is 1 they also send a move command for the image that
        /// was left.
        /// </summary>
        private void img9s_1_MouseLeave(object sender, MouseEventArgs e)
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage1.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/0_off.png");
                if (this.activeState == 1)
                {
                    this.SendMoveCommand(sender);
                }
                 
            }
        }

        /// <summary>
        /// Resets hoverImage1 to an image path taken from the string table, under the same
        /// firstOptionEnabled rule as the mouse handlers.
        /// </summary>
        private void RestoreImage1()
        {
            if (!this.firstOptionEnabled)
            {
                return;
            }
            this.hoverImage1.Source = (ImageSource)imageConverter.ConvertFromInvariantString(StringTable.Get(9489));
        }

        /// <summary>
        /// Move and mouse-up both show the ONOVER image, so releasing the button over the image
        /// keeps the hover look.
        /// </summary>
        private void img9s_1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.firstOptionEnabled)
            {
                return;
            }
            this.hoverImage1.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/0_ONOVER.png");
           
        }

        private void img9s_1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!this.firstOptionEnabled)
            {
                return;
            }
            this.hoverImage1.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/0_ONOVER.png");
        }

        private void img9s_2_MouseLeave(object sender, MouseEventArgs e)
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage2.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/1_off.png");
                if (this.activeState == 1)
                {
                    this.SendMoveCommand(sender);
                }
            }
        }

        /// <summary>
        /// Same rule as RestoreImage1, applied to hoverImage2 with its own string-table path.
        /// </summary>
        private void RestoreImage2()
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage2.Source = (ImageSource)imageConverter.ConvertFromInvariantString(StringTable.Get(9726));
            }
        }

        private void img9s_2_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage2.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/1_ONOVER.png");
            }
        }

        private void img9s_2_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage2.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/1_ONOVER.png");
            }
        }

        /// <summary>
        /// The third image follows the same leave rule as the first two, using its own off image.
        /// </summary>
        private void img9s_3_MouseLeave(object sender, MouseEventArgs e)
        {
            if (this.firstOptionEnabled)
            {
                this.hoverImage3.Source = (ImageSource)imageConverter.ConvertFromInvariantString("ico/2_off.png");
                if (this.activeState == 1)
                {
                    this.SendMoveCommand(sender);
                }
            }
        }
    }
}
