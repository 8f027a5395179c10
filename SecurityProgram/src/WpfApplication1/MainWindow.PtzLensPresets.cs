/*
 * Swaps the skin image on the main window's zoom, AF and preset buttons as the mouse moves over
 * them, releases them or leaves them. Reset methods give a button its pressed-look image. Each
 * handler returns at once unless its group's flag is set: fdnEnabled for the Fup image and both AF
 * belts, focusEnabled for the Idn and Iup images, and fifthOptionEnabled for the preset go and set
 * belts. Every change builds a new ImageSource from a skin path through imageConverter and assigns
 * it to an Image's Source or an ImageBrush's ImageSource. Leaving Idn or Iup also sends a zoom
 * stop when activeState holds that button's code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// WPF raises MouseMove for each pointer movement over the element, so this path conversion
        /// and assignment repeat many times during one hover.
        /// </summary>
        private void imgFup_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fdnEnabled) return;

            // ConvertFromString returns object, so the explicit cast throws InvalidCastException
            // if the converter yields anything other than an ImageSource.
            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_color_Over2.jpg");

            FupImage.Source = imgSOverBrush;
        }

        //AF
        private void one_push_AF_MouseLeave(object sender, MouseEventArgs e)
        {
            // On MouseLeave the one-push AF belt returns to its normal image, the same one MouseUp
            // sets.
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af.png");

            OnePushAfBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Release also restores the normal image rather than the hover image, so the belt looks
        /// idle again while the pointer is still over it.
        /// </summary>
        private void one_push_AF_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af.png");

            OnePushAfBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// The hover image is applied on every move, so it reappears after a MouseUp as soon as the
        /// pointer moves again.
        /// </summary>
        private void one_push_AF_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af_over.png");

            OnePushAfBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// The name says reset, but this sets the pressed-look image. It takes no event arguments,
        /// so code calls it directly. When fdnEnabled is false the brush keeps whatever image it
        /// had.
        /// </summary>
        private void ResetOnePushAf()
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af_press.png");

            OnePushAfBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// The easy AF belt follows the same three images and the same fdnEnabled gate as the
        /// one-push belt, but on its own EasyAfBrush, so changing one never affects the other.
        /// </summary>
        private void easy_AF_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af_over.png");

            EasyAfBrush.ImageSource = imgSOverBrush;
        }

        private void easy_AF_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af.png");

            EasyAfBrush.ImageSource = imgSOverBrush;
        }

        private void easy_AF_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af.png");

            EasyAfBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Gives the easy AF belt its pressed-look image, gated like ResetOnePushAf.
        /// </summary>
        private void ResetEasyAf()
        {
            if (!fdnEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_af_press.png");

            EasyAfBrush.ImageSource = imgSOverBrush;
        }


        /// <summary>
        /// Restores the plain image on leave and then may stop zooming, so pointer exit is where an
        /// active Idn zoom gets halted.
        /// </summary>
        private void imgIdn_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_infrared_.jpg");

            IdnImage.Source = imgSOverBrush;

            // A stop is sent only when activeState is 4, passing sender through. With activeState
            // at 3 (the Iup code) or any other value, leaving Idn changes only the image.
            if (activeState == 4)
                SendZoomStopCommand(sender);
        }

        /// <summary>
        /// Sets the "_Over" image, which differs from the "_Over2" image used on hover, so a reset
        /// shows a third look distinct from the idle and hover looks.
        /// </summary>
        private void ResetIdnImage()
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_infrared_Over.jpg");

            IdnImage.Source = imgSOverBrush;
        }

        /// <summary>
        /// Release restores the plain image but sends no zoom stop. Only MouseLeave checks
        /// activeState.
        /// </summary>
        private void imgIdn_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_infrared_.jpg");

            IdnImage.Source = imgSOverBrush;
        }

        /// <summary>
        /// The hover look for Idn, gated by focusEnabled rather than fdnEnabled even though the Fup
        /// image uses the same naming.
        /// </summary>
        private void imgIdn_MouseMove(object sender, MouseEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_infrared_Over2.jpg");

            IdnImage.Source = imgSOverBrush;
        }

        /// <summary>
        /// Mirrors imgIdn_MouseLeave for the Iup image, using code 3 instead of 4.
        /// </summary>
        private void imgIup_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_color_.jpg");

            IupImage.Source = imgSOverBrush;

            // Example: with activeState at 3, leaving Iup sends the stop. With 4, leaving Iup does
            // nothing more, because that code belongs to Idn.
            if (activeState == 3)
                SendZoomStopCommand(sender);
        }

        /// <summary>
        /// Shows Iup's "_Over" image, parallel to ResetIdnImage.
        /// </summary>
        private void ResetIupImage()
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_color_Over.jpg");

            IupImage.Source = imgSOverBrush;

        }

        /// <summary>
        /// Like imgIdn_MouseUp, this only resets the image and leaves any running zoom to
        /// MouseLeave.
        /// </summary>
        private void imgIup_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_color_.jpg");

            IupImage.Source = imgSOverBrush;
        }

        private void imgIup_MouseMove(object sender, MouseEventArgs e)
        {
            if (!focusEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/zoom_color_Over2.jpg");

            IupImage.Source = imgSOverBrush;
        }

        // プリセット
        private void Preset_go_MouseLeave(object sender, MouseEventArgs e)
        {
            // Both preset belts are gated by fifthOptionEnabled and share the same skin files.
            // Here leave returns the go belt to its idle image.
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_.png");

            PresetGoBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Sets the pressed-look image on the go belt. The set belt has its own matching method.
        /// </summary>
        private void ResetPresetGo()
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_press.png");

            PresetGoBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Unlike the AF belts, release shows the hover image, so the go belt keeps a hover look
        /// after a click until MouseLeave sets the idle image.
        /// </summary>
        private void Preset_go_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_over.png");

            PresetGoBrush.ImageSource = imgSOverBrush;
        }

        private void Preset_go_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_over.png");

            PresetGoBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Same images as the go belt, but on PresetSetBrush, so each preset belt tracks its own
        /// hover state.
        /// </summary>
        private void Preset_set_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_.png");

            PresetSetBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Gives the set belt its pressed-look image while fifthOptionEnabled is true; otherwise it
        /// leaves the brush unchanged.
        /// </summary>
        private void ResetPresetSet()
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_press.png");

            PresetSetBrush.ImageSource = imgSOverBrush;
        }

        /// <summary>
        /// Like Preset_go_MouseUp, release leaves the hover image in place.
        /// </summary>
        private void Preset_set_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_over.png");

            PresetSetBrush.ImageSource = imgSOverBrush;
        }

        private void Preset_set_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fifthOptionEnabled) return;

            var imgSOverBrush = (ImageSource)imageConverter.ConvertFromString("/skin/belt_over.png");

            PresetSetBrush.ImageSource = imgSOverBrush;
        }

        // クイック登録
        private void Quick_1_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick1()
        {

        }

        private void Quick_1_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_2_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick2()
        {

        }

        private void Quick_2_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_2_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_3_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick3()
        {

        }

        private void Quick_3_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_3_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_4_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick4()
        {

        }

        private void Quick_4_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_4_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_5_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick5()
        {

        }

        private void Quick_5_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_5_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_6_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick6()
        {

        }

        private void Quick_6_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_6_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_7_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick7()
        {

        }

        private void Quick_7_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_7_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_8_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick8()
        {

        }

        private void Quick_8_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_8_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_9_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick9()
        {

        }

        private void Quick_9_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_9_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Quick_10_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void ResetQuick10()
        {

        }

        private void Quick_10_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Quick_10_MouseMove(object sender, MouseEventArgs e)
        {

        }
    }
}
