/*
 * Swaps the pictures on a set of image buttons as the mouse moves over, releases or leaves them,
 * and can issue a command when the pointer leaves a button. Each handler first checks a shared
 * flag and does nothing while it is false: firstOptionEnabled gates img9s 3 to 9, panTiltEnabled
 * gates Zdn and Zup, and fdnEnabled gates Fdn and Fup. On every event, imageConverter turns a path
 * string into a new ImageSource; the "as" cast yields null when the result is not an ImageSource,
 * which leaves the control blank. Several leave handlers compare activeState, which is only read
 * here and never assigned, with a fixed number, and call SendMoveCommand or SendZoomStopCommand
 * with the button as sender when it matches.
 */
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

namespace WpfApplication1
{
    public partial class MainWindow
    {

        /// <summary>
        /// Writes the _over variant to hoverImage3, which is also the control that the img9s_3
        /// handlers below change, not a control named img9s3.
        /// </summary>
        private void ShowImg9s3Default()
        {
            if (!firstOptionEnabled) return; 
            hoverImage3.Source = imageConverter.ConvertFromString("/image9/image/bendeng_over.png") as ImageSource;
        }

        /// <summary>
        /// MouseUp and MouseMove set the same _up image, so releasing the button leaves it looking
        /// just as it does while hovered.
        /// </summary>
        private void img9s_3_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            hoverImage3.Source = imageConverter.ConvertFromString("/image9/image/bendeng_up.png") as ImageSource;
        }

        /// <summary>
        /// MouseMove is raised on every pointer movement over the element, so this conversion runs
        /// again on each move and reassigns the same picture.
        /// </summary>
        private void img9s_3_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            hoverImage3.Source = imageConverter.ConvertFromString("/image9/image/bendeng_up.png") as ImageSource;
        }

        /// <summary>
        /// Restores img9s4's resting boyu_ image when the pointer leaves.
        /// </summary>
        private void img9s_4_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s4.Source = imageConverter.ConvertFromString("/image9/image/boyu_.png") as ImageSource;
            // The command goes out only when activeState is exactly 4800. If activeState is 4804,
            // leaving img9s4 just swaps the image, while leaving img9s6 sends the command.
            if(activeState==4800)  SendMoveCommand(sender);

        }

        /// <summary>
        /// Unlike the other ShowImg helpers, this one sets the _up image, which is the same one
        /// MouseUp and MouseMove use for img9s4.
        /// </summary>
        private void ShowImg9s4Default()
        {
             if (!firstOptionEnabled) return;
            img9s4.Source = imageConverter.ConvertFromString("/image9/image/boyu_up.png") as ImageSource;
        }
        private void img9s_4_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s4.Source = imageConverter.ConvertFromString("/image9/image/boyu_up.png") as ImageSource;
        }

        private void img9s_4_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s4.Source = imageConverter.ConvertFromString("/image9/image/boyu_up.png") as ImageSource;
        }

        /// <summary>
        /// This leave handler makes no activeState check, so leaving img9s5 only changes its
        /// picture and never sends a command.
        /// </summary>
        private void img9s_5_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s5.Source = imageConverter.ConvertFromString("/image9/image/buwei.png") as ImageSource;
        }

        /// <summary>
        /// Shows the _Over variant for img9s5. The gate is the same firstOptionEnabled flag, so
        /// this does nothing while that flag is false.
        /// </summary>
        private void ShowImg9s5Default()
        {
             if (!firstOptionEnabled) return;
            img9s5.Source = imageConverter.ConvertFromString("/image9/image/lanzuojiasu_Over.png") as ImageSource;
        }

        private void img9s_5_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s5.Source = imageConverter.ConvertFromString("/image9/image/lanzuojiasu_up.png") as ImageSource;
        }

        private void img9s_5_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s5.Source = imageConverter.ConvertFromString("/image9/image/lanzuojiasu_up.png") as ImageSource;
        }

        /// <summary>
        /// Restores the resting yudexiaban image before the activeState check below.
        /// </summary>
        private void img9s_6_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s6.Source = imageConverter.ConvertFromString("/image9/image/yudexiaban.png") as ImageSource;
            // The leave values are 4800, 4804, 4808, 4812 and 4816 for img9s 4, 6, 7, 8 and 9, and
            // 4820 to 4832 for Zdn, Zup, Fdn and Fup. They are all distinct, so at most one leave
            // handler can match a given activeState.
            if (activeState == 4804) SendMoveCommand(sender);
        }

        private void ShowImg9s6Default()
        {
             if (!firstOptionEnabled) return;
            img9s6.Source = imageConverter.ConvertFromString("/image9/image/yudexiaban_over.png") as ImageSource;
        }
        private void img9s_6_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s6.Source = imageConverter.ConvertFromString("/image9/image/yudexiaban_up.png") as ImageSource;
        }

        private void img9s_6_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s6.Source = imageConverter.ConvertFromString("/image9/image/yudexiaban_up.png") as ImageSource;
        }

        private void img9s_7_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s7.Source = imageConverter.ConvertFromString("/image9/image/hongziqihang.png") as ImageSource;
            // Sends the command only when activeState is 4808. Any other value leaves just the
            // image change.
            if (activeState == 4808) SendMoveCommand(sender);
        }

        private void ShowImg9s7Default()
        {
             if (!firstOptionEnabled) return;
            img9s7.Source = imageConverter.ConvertFromString("/image9/image/hongziqihang_over.png") as ImageSource;
        }
        private void img9s_7_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s7.Source = imageConverter.ConvertFromString("/image9/image/hongziqihang_up.png") as ImageSource;
        }

        private void img9s_7_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s7.Source = imageConverter.ConvertFromString("/image9/image/hongziqihang_up.png") as ImageSource;
        }

        /// <summary>
        /// Same pattern as the other img9s leave handlers, keyed to 4812.
        /// </summary>
        private void img9s_8_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s8.Source = imageConverter.ConvertFromString("/image9/image/fushengxiahang.png") as ImageSource;
            if (activeState == 4812) SendMoveCommand(sender);
        }

        private void ShowImg9s8Default()
        {
             if (!firstOptionEnabled) return;
            img9s8.Source = imageConverter.ConvertFromString("/image9/image/fushengxiahang_over.png") as ImageSource;
        }

        private void img9s_8_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s8.Source = imageConverter.ConvertFromString("/image9/image/fushengxiahang_up.png") as ImageSource;
        }

        private void img9s_8_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s8.Source = imageConverter.ConvertFromString("/image9/image/fushengxiahang_up.png") as ImageSource;
        }

        /// <summary>
        /// Resets img9s9 to qiyejiancha_ and sends the command only when activeState is 4816.
        /// </summary>
        private void img9s_9_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s9.Source = imageConverter.ConvertFromString("/image9/image/qiyejiancha_.png") as ImageSource;
            if (activeState == 4816) SendMoveCommand(sender);

        }

        private void ShowImg9s9Default()
        {
             if (!firstOptionEnabled) return;
            img9s9.Source = imageConverter.ConvertFromString("/image9/image/qiyejiancha_over.png") as ImageSource;
        }

        private void img9s_9_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s9.Source = imageConverter.ConvertFromString("/image9/image/qiyejiancha_up.png") as ImageSource;
        }

        private void img9s_9_MouseMove(object sender, MouseEventArgs e)
        {
             if (!firstOptionEnabled) return;
            img9s9.Source = imageConverter.ConvertFromString("/image9/image/qiyejiancha_up.png") as ImageSource;
        }


        /// <summary>
        /// The Z buttons are gated by panTiltEnabled instead of firstOptionEnabled. On a match they
        /// call SendZoomStopCommand rather than SendMoveCommand.
        /// </summary>
        private void imgZdn_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!panTiltEnabled) return;
            imgZdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_.png") as ImageSource;
            // Only 4820 triggers the call here. Leaving while activeState is, say, 4824 does
            // nothing beyond the image swap, since that value belongs to imgZup.
            if (activeState == 4820) SendZoomStopCommand(sender);
        }

        /// <summary>
        /// Shows the _over variant of the zouduinan image, unless panTiltEnabled is false.
        /// </summary>
        private void ShowImgZdnDefault()
        {
            if (!panTiltEnabled) return;
            imgZdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_over.png") as ImageSource;
        }

        /// <summary>
        /// MouseUp sets the trailing-underscore image that MouseLeave uses, while MouseMove sets
        /// the plain name. After a release the button shows its resting picture until the next
        /// pointer move switches it back.
        /// </summary>
        private void imgZdn_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!panTiltEnabled) return;
            imgZdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_.png") as ImageSource;
        }

        /// <summary>
        /// Sets the plain zouduinan image, the one that differs from both the leave/up image and
        /// the _over image.
        /// </summary>
        private void imgZdn_MouseMove(object sender, MouseEventArgs e)
        {
             if (!panTiltEnabled) return;
            imgZdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan.png") as ImageSource;
        }

        /// <summary>
        /// Mirrors imgZdn with the zouduiup images, and SendZoomStopCommand fires only when
        /// activeState is 4824.
        /// </summary>
        private void imgZup_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!panTiltEnabled) return;
            imgZup.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_.png") as ImageSource;
            if (activeState == 4824) SendZoomStopCommand(sender);
        }

        private void ShowImgZupDefault()
        {
             if (!panTiltEnabled) return;
            imgZup.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_over.png") as ImageSource;
        }

        private void imgZup_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!panTiltEnabled) return;
            imgZup.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_.png") as ImageSource;
        }

        private void imgZup_MouseMove(object sender, MouseEventArgs e)
        {
             if (!panTiltEnabled) return;
            imgZup.Source = imageConverter.ConvertFromString("/image9/image/zouduiup.png") as ImageSource;
        }

        /// <summary>
        /// Uses the same zouduinan image files as imgZdn, but on its own control, with the
        /// fdnEnabled gate and the value 4828.
        /// </summary>
        private void imgFdn_MouseLeave(object sender, MouseEventArgs e)
        {
             // fdnEnabled gates both Fdn and Fup, so clearing it makes both buttons ignore mouse
             // events together.
             if (!fdnEnabled) return;
            imgFdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_.png") as ImageSource;
            if (activeState == 4828) SendZoomStopCommand(sender);
        }

        private void ShowImgFdnDefault()
        {
             if (!fdnEnabled) return;
            imgFdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_over.png") as ImageSource;
        }

        private void imgFdn_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!fdnEnabled) return;
              imgFdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan_.png") as ImageSource;
        }

        private void imgFdn_MouseMove(object sender, MouseEventArgs e)
        {
             if (!fdnEnabled) return;
            imgFdn.Source = imageConverter.ConvertFromString("/image9/image/zouduinan.png") as ImageSource;
        }
        
        /// <summary>
        /// The Fup handlers write to FupImage rather than a control named imgFup.
        /// </summary>
        private void imgFup_MouseLeave(object sender, MouseEventArgs e)
        {
             if (!fdnEnabled) return;
            // Sets the resting zouduiup_ image. SendZoomStopCommand runs only when activeState is
            // 4832.
            FupImage.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_.png") as ImageSource;
            if (activeState == 4832) SendZoomStopCommand(sender);
        }

        /// <summary>
        /// Shows the _over variant on FupImage, unless fdnEnabled is false.
        /// </summary>
        private void ShowImgFupDefault()
        {
             if (!fdnEnabled) return;
            FupImage.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_over.png") as ImageSource;
        }

        /// <summary>
        /// Sets the same resting image as the leave handler, so releasing and leaving look the same
        /// on FupImage.
        /// </summary>
        private void imgFup_MouseUp(object sender, MouseButtonEventArgs e)
        {
             if (!fdnEnabled) return;
            FupImage.Source = imageConverter.ConvertFromString("/image9/image/zouduiup_.png") as ImageSource;
        }
    }
}
