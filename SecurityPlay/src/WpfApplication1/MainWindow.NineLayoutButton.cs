/*
 * Swaps the pictures on a grid of channel button images in answer to mouse events, loading each
 * source from a path string through imageConverter. The mouse-down handler redraws the whole grid
 * and marks one button as selected. It then applies CHANNEL_9 with OFFSET_9 and reorders tabs
 * under a wait cursor. It also sets hoverState to MOUSE_NO, which the move and leave handlers read
 * to choose hover or normal pictures, so a press turns hover art off until hoverState becomes
 * MOUSE_YES again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Forms.Integration;
using Microsoft.Win32;
using System.Windows.Ink;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        #region 마우스 동작
        /// <summary>
        /// Accepts a null sender as well as an Image. A null sender gets hover art on fixed buttons
        /// chosen by RowStride, not a pressed picture.
        /// </summary>
        internal void img9ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // These four are reset to normal art first so the branch below can override them. None
            // of the assignments after the branch touches these four.
            Channel03Image.Source = (ImageSource)imageConverter.ConvertFromString(CH2_PATH);
            Channel11Image.Source = (ImageSource)imageConverter.ConvertFromString(CH12_PATH);
            Channel20Image.Source = (ImageSource)imageConverter.ConvertFromString(CH13_PATH);
            Channel21Image.Source = (ImageSource)imageConverter.ConvertFromString(CH11_PATH);

            if (sender == null)
            {
                // With RowStride equal to 1 only Channel21Image is highlighted; any other value
                // highlights the other three instead.
                if (RowStride == 1)
                {
                    Channel21Image.Source = (ImageSource)imageConverter.ConvertFromString(CH11_PATH_H);
                }
                else
                {
                    Channel03Image.Source = (ImageSource)imageConverter.ConvertFromString(CH2_PATH_H);
                    Channel11Image.Source = (ImageSource)imageConverter.ConvertFromString(CH12_PATH_H);
                    Channel20Image.Source = (ImageSource)imageConverter.ConvertFromString(CH13_PATH_H);
                }
            }
            else
            {
                Image img = sender as Image;
                // The pressed path is built from the control's own name, so an Image named X loads
                // IMAGE_PATH_PREFIX + X + IMAGE_PATH_SUFFIX_DOWN. If the sender is one of the
                // images set again below, the later picture replaces it.
                img.Source = (ImageSource)imageConverter.ConvertFromString(IMAGE_PATH_PREFIX + img.Name + IMAGE_PATH_SUFFIX_DOWN);
            }

            Channel01Image.Source = (ImageSource)imageConverter.ConvertFromString(CH3_PATH);
            Channel08Image.Source = (ImageSource)imageConverter.ConvertFromString(CH3_PATH);
            Channel15Image.Source = (ImageSource)imageConverter.ConvertFromString(CH3_PATH);
            Channel02Image.Source = (ImageSource)imageConverter.ConvertFromString(CH1_PATH);
            Channel09Image.Source = (ImageSource)imageConverter.ConvertFromString(CH4_PATH);
            Channel10Image.Source = (ImageSource)imageConverter.ConvertFromString(CH5_PATH);
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFromString(CH6_PATH);
            Channel17Image.Source = (ImageSource)imageConverter.ConvertFromString(CH7_PATH);
            Channel18Image.Source = (ImageSource)imageConverter.ConvertFromString(CH8_PATH);
            Channel19Image.Source = (ImageSource)imageConverter.ConvertFromString(CH9_PATH);

            Channel04Image.Source = (ImageSource)imageConverter.ConvertFromString(CH10_PATH);
            Channel12Image.Source = (ImageSource)imageConverter.ConvertFromString(CH10_PATH);
            Channel22Image.Source = (ImageSource)imageConverter.ConvertFromString(CH10_PATH);

            Channel05Image.Source = (ImageSource)imageConverter.ConvertFromString(CH14_PATH);
            Channel13Image.Source = (ImageSource)imageConverter.ConvertFromString(CH14_PATH);
            Channel23Image.Source = (ImageSource)imageConverter.ConvertFromString(CH14_PATH);

            Channel06Image.Source = (ImageSource)imageConverter.ConvertFromString(CH15_PATH);
            Channel14Image.Source = (ImageSource)imageConverter.ConvertFromString(CH15_PATH);
            Channel24Image.Source = (ImageSource)imageConverter.ConvertFromString(CH15_PATH);

            // Channel07Image alone gets the selected art, after all the others are set.
            Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString(CH9_PATH_SEL);

            ApplyChannel(CHANNEL_9);
            channelOffset = OFFSET_9;
            // With hoverState at MOUSE_NO, the move and leave handlers show normal rather than
            // hover pictures.
            hoverState = MOUSE_NO;

            // The wait cursor spans only ReorderTabs, and setting Cursor to null returns to the
            // inherited cursor. TAB_FLAG_9 becomes a bool by comparing it with zero.
            Cursor = Cursors.Wait;
            ReorderTabs(TAB_FROM_9, TAB_TO_9, TAB_FLAG_9 != 0);
            Cursor = null;
            Focus();
        }

        private void img9ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            // Restores the normal picture through the same name-based path scheme as the pressed
            // one.
            img.Source = (ImageSource)imageConverter.ConvertFromString(IMAGE_PATH_PREFIX + img.Name + IMAGE_PATH_SUFFIX);
        }

        private void img9ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            // Chooses the picture again on every move event, so the image follows any change to
            // hoverState while the pointer moves.
            if (hoverState == MOUSE_YES)
                img.Source = (ImageSource)imageConverter.ConvertFromString(IMAGE_PATH_PREFIX + img.Name + IMAGE_PATH_SUFFIX_H);
            else
                img.Source = (ImageSource)imageConverter.ConvertFromString(IMAGE_PATH_PREFIX + img.Name + IMAGE_PATH_SUFFIX);
        }

        private void img16ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            // Unlike the other handlers, leave uses one of two fixed pictures, not a name-based
            // path: CH16_PATH when hoverState is MOUSE_YES, else CH10_PATH.
            if (hoverState == MOUSE_YES)
                img.Source = (ImageSource)imageConverter.ConvertFromString(CH16_PATH);
            else
                img.Source = (ImageSource)imageConverter.ConvertFromString(CH10_PATH);
        }
        #endregion
    }
}
