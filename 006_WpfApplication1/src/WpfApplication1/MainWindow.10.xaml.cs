namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Runs on mouse down rather than on a full click. It sets the channel icons first, then
        /// applies the layout, resets the offset and hover state, and finally reorders the tabs.
        /// </summary>
        private void img16ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Some channels share one resource id: 04, 12 and 22; 01, 08 and 15; 05, 13 and 23;
            // 06, 14 and 24. When changing one icon in a group, keep the rest of the group
            // matching.
            Singletons.SingletonHolder1253.SetSource(Channel04Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7848)))));
            Singletons.SingletonHolder1253.SetSource(Channel12Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7848)))));
            Singletons.SingletonHolder1253.SetSource(Channel22Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7848)))));
            Singletons.SingletonHolder1253.SetSource(Channel01Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel08Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel15Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel02Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4388)))));
            Singletons.SingletonHolder1253.SetSource(Channel09Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4509)))));
            Singletons.SingletonHolder1253.SetSource(Channel10Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4634)))));
            Singletons.SingletonHolder1253.SetSource(Channel16Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4759)))));
            Singletons.SingletonHolder1253.SetSource(Channel17Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4886)))));
            Singletons.SingletonHolder1253.SetSource(Channel18Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5013)))));
            Singletons.SingletonHolder1253.SetSource(Channel19Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5140)))));
            Singletons.SingletonHolder1253.SetSource(Channel03Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5267)))));
            Singletons.SingletonHolder1253.SetSource(Channel11Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5388)))));
            Singletons.SingletonHolder1253.SetSource(Channel20Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5507)))));
            Singletons.SingletonHolder1253.SetSource(Channel21Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5634)))));
            Singletons.SingletonHolder1253.SetSource(Channel05Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel13Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel23Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel06Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel14Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel24Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel07Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(2974)))));            
            ApplyChannel(Singletons.IntConstants.GetValue(4856));
            // channelOffset and hoverState are set after ApplyChannel, so ApplyChannel still sees
            // their previous values. The hoverState value set here decides which image the
            // MouseMove and MouseLeave handlers show next.
            channelOffset = Singletons.IntConstants.GetValue(4860);
            hoverState = Singletons.IntConstants.GetValue(4864);
            // ContentLoader.Apply is called with an instance here and with null after ReorderTabs,
            // so its effect lasts only while the tabs are reordered. If ReorderTabs throws, the
            // null call is skipped.
            Singletons.ContentLoader.Apply(this, Singletons.SingletonHolder83.GetInstance());
            int tabIndex = ReorderTabs(Singletons.IntConstants.GetValue(4868), Singletons.IntConstants.GetValue(4872), (Singletons.IntConstants.GetValue(4876) != 0)); 
            Singletons.ContentLoader.Apply(this, null);
            bool applied = Singletons.SingletonHolder01.Apply(this);
        }
        
        private void img16ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // The handler must be attached only to Image elements; for any other sender, image is
            // null.
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7961)))));
        }
        
        private void img16ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            // When hoverState equals this constant, the moving image gets its own picture and the
            // method returns. Otherwise it falls through to the release picture.
            if (hoverState == Singletons.IntConstants.GetValue(4880))
            {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(8074)))));
                return;
            }
            // Uses the same resource id as MouseUp, so a released button and a hovered one outside
            // the special state look the same.
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7961)))));            
        }
        
        private void img25ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            // This mirrors the MouseMove check: a matching hoverState selects a separate picture
            // and returns early.
            if (hoverState == Singletons.IntConstants.GetValue(4884))
            {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(8187)))));
                return;
            }
            // Uses the same resource id as the channel 05, 13 and 23 icons set on mouse down.
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
        }
    }
}
