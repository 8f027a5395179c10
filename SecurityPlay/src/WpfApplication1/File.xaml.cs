/*
 * Mouse handlers for two image buttons in the main window swap channel artwork and switch the
 * active channel. Each picture comes from a string fetched by numeric key from
 * Singletons.ResourceLookup and turned into an ImageSource by imageConverter, and each number
 * comes from Singletons.IntConstants by key. Both MouseDown handlers repaint the Channel image
 * grid, call ApplyChannel, store channelOffset and hoverState, and then run ReorderTabs under a
 * wait cursor. The hover and release handlers only restyle their own sender, and which picture
 * they choose depends on hoverState, which both MouseDown handlers set.
 */
using System.Windows.Input;

namespace WpfApplication1 {
    
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow {
            
        /// <summary>
        /// Repaints each of the 24 Channel images. Channels 05, 13 and 23 share the picture keyed
        /// 8187, while img36ch_MouseDown gives them 5874. Channels 06, 14 and 24 get 5987, the
        /// picture img36ch_MouseLeave falls back to. So pressing this image also undoes the look
        /// img36ch_MouseDown gave the other group.
        /// </summary>
        private void img25ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Channel05Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8187))));
            Channel13Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8187))));
            Channel23Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8187))));
            // Channels 01, 08 and 15 share one key, as do 04, 12 and 22 further down. Every other
            // channel has its own key, and all of these keys match those in img36ch_MouseDown.
            Channel01Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel08Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel15Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel02Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4388))));
            Channel09Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4509))));
            Channel10Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4634))));
            Channel16Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4759))));
            Channel17Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4886))));
            Channel18Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5013))));
            Channel19Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5140))));
            Channel03Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5267))));
            Channel11Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5388))));
            Channel20Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5507))));
            Channel21Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5634))));
            Channel04Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel12Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel22Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel06Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5987))));
            Channel14Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5987))));
            Channel24Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5987))));
            Channel07Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(2974))));
            // The channel is applied and channelOffset and hoverState are stored before
            // ReorderTabs runs, so anything ReorderTabs reads from these fields already holds the
            // new values.
            ApplyChannel(Singletons.IntConstants.GetValue(4888));
            channelOffset =  Singletons.IntConstants.GetValue(4892);
            // img25ch_MouseMove and img36ch_MouseLeave compare hoverState against their own
            // constants, so this assignment decides which picture they show afterwards.
            hoverState = Singletons.IntConstants.GetValue(4896);
            // The wait cursor is set only for the duration of the ReorderTabs call.
            this.Cursor = (Cursor)Cursors.Wait;
            // The third argument is built from an integer constant: any nonzero value passes true,
            // and zero passes false.
            int cy = ReorderTabs(Singletons.IntConstants.GetValue(4900), Singletons.IntConstants.GetValue(4904), Singletons.IntConstants.GetValue(4908) != 0);
            
            // Setting Cursor to null clears the window's local value, so the cursor it would
            // otherwise inherit applies again.
            this.Cursor = (Cursor)null;
        }
        
        private void img25ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // The handler expects to be attached to an Image. With any other sender, the as-cast
            // gives null and setting Source throws a NullReferenceException.
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            // On release the sender always shows the picture keyed 8300, the same one
            // img25ch_MouseMove uses when hoverState does not match.
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8300))));
        }
        
        /// <summary>
        /// Runs on every mouse move over the sender, so it looks up, converts and reassigns Source
        /// each time, even when the picture stays the same.
        /// </summary>
        private void img25ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            // While hoverState equals the looked-up constant, the picture keyed 8413 is shown and
            // the method returns early. Otherwise it falls through to 8300.
            if ((hoverState == Singletons.IntConstants.GetValue(4912))) {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8413))));
                return;
            }
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8300))));
        }
        
        private void img36ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            // A matching hoverState keeps the picture keyed 8526, which img36ch_MouseDown gives
            // Channel06, 14 and 24. Otherwise the sender reverts to 5987, the picture
            // img25ch_MouseDown gives those same channels.
            if ((hoverState == Singletons.IntConstants.GetValue(4916))) {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8526))));
                return;
            }
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5987))));
        }
        
        /// <summary>
        /// Mirrors img25ch_MouseDown with the two groups swapped: 06, 14 and 24 get 8526, and 05,
        /// 13 and 23 get 5874 instead of 8187. The other 18 channels get the same keys as in
        /// img25ch_MouseDown.
        /// </summary>
        private void img36ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Channel06Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8526))));
            Channel14Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8526))));
            Channel24Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(8526))));
            Channel01Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel08Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel15Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4277))));
            Channel02Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4388))));
            Channel09Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4509))));
            Channel10Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4634))));
            Channel16Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4759))));
            Channel17Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(4886))));
            Channel18Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5013))));
            Channel19Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5140))));
            Channel03Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5267))));
            Channel11Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5388))));
            Channel20Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5507))));
            Channel21Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5634))));
            Channel04Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel12Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel22Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5761))));
            Channel05Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5874))));
            Channel13Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5874))));
            Channel23Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(5874))));
            Channel07Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFromString(Singletons.ResourceLookup.GetString(2974))));
            // Uses its own constant keys for ApplyChannel, channelOffset, hoverState and the
            // ReorderTabs arguments, but the steps and their order match img25ch_MouseDown, so the
            // same field updates precede ReorderTabs.
            ApplyChannel(Singletons.IntConstants.GetValue(4920));
            channelOffset =  Singletons.IntConstants.GetValue(4924);
            hoverState = Singletons.IntConstants.GetValue(4928);
            this.Cursor = (Cursor)Cursors.Wait;
            int cy = ReorderTabs(Singletons.IntConstants.GetValue(4932), Singletons.IntConstants.GetValue(4936), Singletons.IntConstants.GetValue(4940) != 0);
            
            this.Cursor = (Cursor)null;
        }
    }
}
