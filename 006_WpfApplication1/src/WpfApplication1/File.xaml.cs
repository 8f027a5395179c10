namespace WpfApplication1 {
    
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow {
            
        /// <summary>
        /// Switches the view to the 25-channel grid. All 24 channel images are reassigned so no
        /// image from the 36-channel layout remains. img36ch_MouseDown does the same with two
        /// differences: Channel05/13/23 and Channel06/14/24 get other resources. When editing one
        /// list, edit the other to match.
        /// </summary>
        private void img25ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // Channel05/13/23 all take resource 8187 here. The 36-channel handler gives them 5874
            // instead.
            Singletons.SingletonHolder1253.SetSource(Channel05Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8187)))));
            Singletons.SingletonHolder1253.SetSource(Channel13Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8187)))));
            Singletons.SingletonHolder1253.SetSource(Channel23Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8187)))));
            Singletons.SingletonHolder1253.SetSource(Channel01Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel08Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel15Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel02Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4388)))));
            Singletons.SingletonHolder1253.SetSource(Channel09Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4509)))));
            Singletons.SingletonHolder1253.SetSource(Channel10Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4634)))));
            Singletons.SingletonHolder1253.SetSource(Channel16Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4759)))));
            Singletons.SingletonHolder1253.SetSource(Channel17Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4886)))));
            Singletons.SingletonHolder1253.SetSource(Channel18Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5013)))));
            Singletons.SingletonHolder1253.SetSource(Channel19Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5140)))));
            Singletons.SingletonHolder1253.SetSource(Channel03Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5267)))));
            Singletons.SingletonHolder1253.SetSource(Channel11Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5388)))));
            Singletons.SingletonHolder1253.SetSource(Channel20Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5507)))));
            Singletons.SingletonHolder1253.SetSource(Channel21Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5634)))));
            Singletons.SingletonHolder1253.SetSource(Channel04Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel12Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel22Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            // Channel06/14/24 get 5987 in this layout. img36ch_MouseLeave falls back to the same
            // resource when hoverState does not match.
            Singletons.SingletonHolder1253.SetSource(Channel06Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel14Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel24Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            // Channel07Image gets 2974 in both layouts.
            Singletons.SingletonHolder1253.SetSource(Channel07Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(2974)))));
            // The grid value, channelOffset and hoverState come from constants 4888, 4892 and
            // 4896. The 36-channel handler reads 4920, 4924 and 4928 in the same positions.
            ApplyChannel(Singletons.IntConstants.GetValue(4888));
            channelOffset =  Singletons.IntConstants.GetValue(4892);
            // img25ch_MouseMove and img36ch_MouseLeave compare hoverState to pick their image.
            // Their hover images therefore follow whichever grid was chosen last.
            hoverState = Singletons.IntConstants.GetValue(4896);
            // This call and the Apply(this, null) below bracket ReorderTabs, so the busy cursor
            // shows only while the tabs are reordered. Keep the two calls paired.
            Singletons.ContentLoader.Apply(this, Singletons.SingletonHolder83.GetInstance());
            // The third argument is an integer constant turned into a flag: any non-zero value
            // passes true.
            int cy = ReorderTabs(Singletons.IntConstants.GetValue(4900), Singletons.IntConstants.GetValue(4904), Singletons.IntConstants.GetValue(4908) != 0);
            
            // Passing null ends the state set before ReorderTabs.
            Singletons.ContentLoader.Apply(this, null);
        }
        
        /// <summary>
        /// On release the button takes 8300. MouseMove uses the same image when hoverState does not
        /// match.
        /// </summary>
        private void img25ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // These handlers expect an Image as sender. Any other sender gives null here.
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8300)))));
        }
        
        /// <summary>
        /// Shows 8413 only while hoverState equals the constant at 4912, and 8300 otherwise. The
        /// return keeps the fallback from overwriting the hover image.
        /// </summary>
        private void img25ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((hoverState == Singletons.IntConstants.GetValue(4912))) {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8413)))));
                return;
            }
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8300)))));
        }
        
        /// <summary>
        /// Shows 8526 while hoverState equals the constant at 4916. That is the image
        /// img36ch_MouseDown gives Channel06/14/24. Otherwise it shows 5987, their image in the
        /// 25-channel layout.
        /// </summary>
        private void img36ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((hoverState == Singletons.IntConstants.GetValue(4916))) {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8526)))));
                return;
            }
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
        }
        
        /// <summary>
        /// Switches the view to the 36-channel grid and mirrors img25ch_MouseDown. Here
        /// Channel06/14/24 take 8526 and Channel05/13/23 take 5874. Every other button gets the
        /// same resource in both handlers.
        /// </summary>
        private void img36ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Singletons.SingletonHolder1253.SetSource(Channel06Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8526)))));
            Singletons.SingletonHolder1253.SetSource(Channel14Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8526)))));
            Singletons.SingletonHolder1253.SetSource(Channel24Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(8526)))));
            Singletons.SingletonHolder1253.SetSource(Channel01Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel08Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel15Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel02Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4388)))));
            Singletons.SingletonHolder1253.SetSource(Channel09Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4509)))));
            Singletons.SingletonHolder1253.SetSource(Channel10Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4634)))));
            Singletons.SingletonHolder1253.SetSource(Channel16Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4759)))));
            Singletons.SingletonHolder1253.SetSource(Channel17Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(4886)))));
            Singletons.SingletonHolder1253.SetSource(Channel18Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5013)))));
            Singletons.SingletonHolder1253.SetSource(Channel19Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5140)))));
            Singletons.SingletonHolder1253.SetSource(Channel03Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5267)))));
            Singletons.SingletonHolder1253.SetSource(Channel11Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5388)))));
            Singletons.SingletonHolder1253.SetSource(Channel20Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5507)))));
            Singletons.SingletonHolder1253.SetSource(Channel21Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5634)))));
            Singletons.SingletonHolder1253.SetSource(Channel04Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel12Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel22Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            // Channel05/13/23 take 5874 here instead of the 8187 used by the 25-channel grid.
            Singletons.SingletonHolder1253.SetSource(Channel05Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel13Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel23Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel07Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFromString(imageConverter, Singletons.ResourceLookup.GetString(2974)))));
            // Constants 4920, 4924 and 4928 fill the same roles as 4888, 4892 and 4896 in the
            // 25-channel handler.
            ApplyChannel(Singletons.IntConstants.GetValue(4920));
            channelOffset =  Singletons.IntConstants.GetValue(4924);
            // Setting hoverState here changes which image MouseMove and MouseLeave show from now
            // on.
            hoverState = Singletons.IntConstants.GetValue(4928);
            // This call and the Apply(this, null) below bracket ReorderTabs, as in the 25-channel
            // handler.
            Singletons.ContentLoader.Apply(this, Singletons.SingletonHolder83.GetInstance());
            // A non-zero value of constant 4940 passes true.
            int cy = ReorderTabs(Singletons.IntConstants.GetValue(4932), Singletons.IntConstants.GetValue(4936), Singletons.IntConstants.GetValue(4940) != 0);
            
            Singletons.ContentLoader.Apply(this, null);
        }
    }
}
