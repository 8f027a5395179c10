namespace WpfApplication1 {
    
    
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void img4ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Singletons.SingletonHolder1253.SetSource(Channel02Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4388)))));
            Singletons.SingletonHolder1253.SetSource(Channel09Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4509)))));
            Singletons.SingletonHolder1253.SetSource(Channel10Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4634)))));
            Singletons.SingletonHolder1253.SetSource(Channel16Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4759)))));
            Singletons.SingletonHolder1253.SetSource(Channel17Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4886)))));
            Singletons.SingletonHolder1253.SetSource(Channel18Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5013)))));
            Singletons.SingletonHolder1253.SetSource(Channel19Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5140)))));
            if ((sender == null)) {
                if (RowStride == 1) {
                    Singletons.SingletonHolder1253.SetSource(Channel10Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(6818)))));
                    Singletons.SingletonHolder1253.SetSource(Channel17Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(6943)))));
                }
                else {
                    if (RowStride == 2) {
                        Singletons.SingletonHolder1253.SetSource(Channel18Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7070)))));
                    }
                    else {
                        if (RowStride == 3) {
                            Singletons.SingletonHolder1253.SetSource(Channel19Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(7197)))));
                        }
                        else {
                            Singletons.SingletonHolder1253.SetSource(Channel02Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(6445)))));
                            Singletons.SingletonHolder1253.SetSource(Channel09Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(6566)))));
                            Singletons.SingletonHolder1253.SetSource(Channel16Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(6691)))));
                        }
                    }
                }
            }
            else {
                System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(6415))))));
            }
            Singletons.SingletonHolder1253.SetSource(Channel01Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel08Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel15Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(4277)))));
            Singletons.SingletonHolder1253.SetSource(Channel03Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5267)))));
            Singletons.SingletonHolder1253.SetSource(Channel11Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5388)))));
            Singletons.SingletonHolder1253.SetSource(Channel20Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5507)))));
            Singletons.SingletonHolder1253.SetSource(Channel21Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5634)))));
            Singletons.SingletonHolder1253.SetSource(Channel04Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel12Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel22Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5761)))));
            Singletons.SingletonHolder1253.SetSource(Channel05Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel13Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel23Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5874)))));
            Singletons.SingletonHolder1253.SetSource(Channel06Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel14Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel24Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(5987)))));
            Singletons.SingletonHolder1253.SetSource(Channel07Image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.ResourceLookup.GetString(2974)))));
            this.ApplyChannel(Singletons.IntConstants.Get(4768));
            this.channelOffset = Singletons.IntConstants.Get(4772);
            this.hoverState = Singletons.IntConstants.Get(4776);
            Singletons.ContentLoader.LoadComponent(this, Singletons.SingletonHolder83.GetUri());
            int reordered = ReorderTabs(Singletons.IntConstants.Get(4780), Singletons.IntConstants.Get(4784), Singletons.IntConstants.Get(4788) != 0);
            Singletons.ContentLoader.LoadComponent(this, null);
            bool loaded = Singletons.SingletonHolder01.Invoke(this);
        }
        
        private void img4ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(7324))))));
        }
        
        private void img4ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((this.hoverState == ((int)(Singletons.IntConstants.Get(4792))))) {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(7339))))));
            }
            else {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(7324))))));
            }
        }
        
        private void img9ch_p0_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4796);
            Singletons.SingletonHolder127.Invoke(this, sender, e);
        }
        
        private void img9ch_p1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4800);
            Singletons.SingletonHolder127.Invoke(this, sender, e);
        }
        
        private void img9ch_p2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4804);
            Singletons.SingletonHolder127.Invoke(this, sender, e);
        }
        
        internal void img9ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if (((this.hoverState == ((int)(Singletons.IntConstants.Get(4808)))) 
                        && (this.hoveredPart == this.RowStride))) {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(6415))))));
            }
            else {
                Singletons.SingletonHolder1253.SetSource(image, ((System.Windows.Media.ImageSource)(Singletons.ImageLoader.ConvertFrom(imageConverter, Singletons.SingletonHolder07.Concat(Singletons.ResourceLookup.GetString(6322), Singletons.TundraAnchor.GetName(image), Singletons.ResourceLookup.GetString(6430))))));
            }
        }
        
        private void img9ch_p0_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4812);
            Singletons.IrisBeacon.Invoke(this, sender, e);
        }
        
        private void img9ch_p1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4816);
            Singletons.IrisBeacon.Invoke(this, sender, e);
        }
        
        private void img9ch_p2_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4820);
            Singletons.IrisBeacon.Invoke(this, sender, e);
        }
    }
}
