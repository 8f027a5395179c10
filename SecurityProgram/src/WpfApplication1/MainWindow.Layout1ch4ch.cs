/*
 * Mouse handlers for a set of image buttons in the main window swap each picture's Source between
 * image files loaded through imageConverter. The single-channel button's press repaints a fixed
 * list of images, sets hoverState to 1 and calls SwitchTab(0, 1), and its move and release
 * handlers read hoverState to pick the normal or pressed picture. Five per-position leave and
 * press handlers store their index in leaveIndex or clickStep and then pass the same event to a
 * shared handler, so those fields must be written before that call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;



using MahApps.Metro.Controls;

using System.Windows.Threading;


namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {        
        /// <summary>
        /// Sets every indicator and cell image to a fixed picture before switching tabs. Several
        /// controls share one file: for example, Ch9Cell5, 6 and 7 all load 通道13.png.
        /// </summary>
        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Ch9P0Indicator.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道1.png"));
            Ch9P1Indicator.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道1.png"));
            Ch9P2Indicator.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道1.png"));
            Ch4Image1.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道2 .png"));
            Ch4Image2.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道3.png"));
            Ch4Image3.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道4.png"));
            Ch4Image4.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道5.png"));
            Ch4Image5.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道6.png"));
            Ch4Image6.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道7.png"));
            Ch4Image7.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道8.png"));
            Ch9Cell1.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道9.png"));
            Ch9Cell2.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道10.png"));
            Ch9Cell3.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道11.png"));
            Ch9Cell4.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道12.png"));
            Ch9Cell5.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道13.png"));
            Ch9Cell6.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道13.png"));
            Ch9Cell7.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道13.png"));
            Ch9Cell8.Source = (ImageSource)(imageConverter.ConvertFromString("../img/全通道1.png"));
            Ch9Cell9.Source = (ImageSource)(imageConverter.ConvertFromString("../img/全通道1.png"));
            Ch9Cell10.Source = (ImageSource)(imageConverter.ConvertFromString("../img/全通道1.png"));
            Ch9Cell11.Source = (ImageSource)(imageConverter.ConvertFromString("../img/画3x3.png"));
            Ch9Cell12.Source = (ImageSource)(imageConverter.ConvertFromString("../img/画3x3.png"));
            Ch9Cell13.Source = (ImageSource)(imageConverter.ConvertFromString("../img/画3x3.png"));//按下图片

            // Set before the tab switch so that later MouseMove events on this image show the
            // pressed picture instead of the normal one.
            hoverState = 1;
            // The wait cursor covers only the synchronous SwitchTab call. Setting Cursor to null
            // clears the window's own cursor so it falls back to the inherited one.
            this.Cursor = Cursors.Wait;
            SwitchTab(0, 1);
            this.Cursor = null;
            // Gives keyboard focus back to the window once the switch is done.
            this.Focus();
        }
        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // If the sender is not an Image, the as cast yields null and the Source assignment
            // then throws, so this handler should only be attached to Image elements.
            Image Ico = sender as Image;
            Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道按下.png"));

        }



        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image Ico = sender as Image;
            // A hoverState of 0 shows the normal picture. Any other value, such as the 1 set on
            // press, keeps the pressed picture.
            if (hoverState == 0)
            {
                Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道正常.png"));

            }
            else Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道按下.png"));

        }


        /// <summary>
        /// Each of the five leave wrappers records its position, 0 to 4, in leaveIndex before the
        /// shared handler runs, because that handler reads the field.
        /// </summary>
        private void img4ch_p0_MouseLeave(object sender, MouseEventArgs e)
        {
            leaveIndex = 0;
            img4ch_MouseLeave(sender, e);
        }

        private void img4ch_p1_MouseLeave(object sender, MouseEventArgs e)
        {
            leaveIndex = 1;
            img4ch_MouseLeave(sender, e);
        }

        private void img4ch_p2_MouseLeave(object sender, MouseEventArgs e)
        {
            leaveIndex = 2;
            img4ch_MouseLeave(sender, e);
        }

        private void img4ch_p3_MouseLeave(object sender, MouseEventArgs e)
        {
            leaveIndex = 3;
            img4ch_MouseLeave(sender, e);
        }

        private void img4ch_p4_MouseLeave(object sender, MouseEventArgs e)
        {
            leaveIndex = 4;
            img4ch_MouseLeave(sender, e);
        }


        /// <summary>
        /// The file name comes from GetNumKey on the image itself: if it yields 3, the path is
        /// ../img/通道4 03.png. Every branch builds that same path, so neither hoverState nor the
        /// leaveIndex-to-clickStep comparison changes which picture is loaded.
        /// </summary>
        private void img4ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image Ico = sender as Image;


            if (hoverState == 0)
            {
                if (leaveIndex == clickStep)
                {
                    // Reached only when hoverState is 0 and the pointer leaves the same position
                    // that was last pressed.
                    Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道4 0" + GetNumKey(Ico) + ".png"));
                }
                else Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道4 0" + GetNumKey(Ico) + ".png"));
            }
            else Ico.Source = (ImageSource)(imageConverter.ConvertFromString("../img/通道4 0" + GetNumKey(Ico) + ".png"));

        }

        /// <summary>
        /// clickStep records the chosen position (0 to 4) before img4ch_MouseDown runs.
        /// img4ch_MouseLeave compares it with leaveIndex.
        /// </summary>
        private void img4ch_p0_MouseDown(object sender, MouseButtonEventArgs e)
        {
            clickStep = 0;

            img4ch_MouseDown(sender, e);
        }

        /// <summary>
        /// Follows the same pattern as position 0, with clickStep set to 1 before the shared press
        /// handler runs.
        /// </summary>
        private void img4ch_p1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            clickStep = 1;

            img4ch_MouseDown(sender, e);
        }

        private void img4ch_p2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            clickStep = 2;

            img4ch_MouseDown(sender, e);
        }

        private void img4ch_p3_MouseDown(object sender, MouseButtonEventArgs e)
        {
            clickStep = 3;

            img4ch_MouseDown(sender, e);
        }

        /// <summary>
        /// This is the last of the five press wrappers. Positions 0 to 4 map one to one onto
        /// clickStep, which the leave handler later compares with leaveIndex.
        /// </summary>
        private void img4ch_p4_MouseDown(object sender, MouseButtonEventArgs e)
        {
            clickStep = 4;

            img4ch_MouseDown(sender, e);
        }



    }

}
