using System.Windows.Input;

namespace WpfApplication1 {
    
    
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void img4ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Channel02Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4388))));
            Channel09Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4509))));
            Channel10Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4634))));
            Channel16Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4759))));
            Channel17Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4886))));
            Channel18Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5013))));
            Channel19Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5140))));
            if ((sender == null)) {
                if (RowStride == 1) {
                    Channel10Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(6818))));
                    Channel17Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(6943))));
                }
                else {
                    if (RowStride == 2) {
                        Channel18Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7070))));
                    }
                    else {
                        if (RowStride == 3) {
                            Channel19Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7197))));
                        }
                        else {
                            Channel02Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(6445))));
                            Channel09Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(6566))));
                            Channel16Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(6691))));
                        }
                    }
                }
            }
            else {
                System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(6415)))));
            }
            Channel01Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel08Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel15Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel03Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5267))));
            Channel11Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5388))));
            Channel20Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5507))));
            Channel21Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5634))));
            Channel04Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5761))));
            Channel12Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5761))));
            Channel22Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5761))));
            Channel05Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel13Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel23Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel06Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel14Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel24Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel07Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(2974))));
            this.ApplyChannel(Singletons.IntConstants.Get(4768));
            this.channelOffset = Singletons.IntConstants.Get(4772);
            this.hoverState = Singletons.IntConstants.Get(4776);
            this.Cursor = (Cursor)Cursors.Wait;
            int reordered = ReorderTabs(Singletons.IntConstants.Get(4780), Singletons.IntConstants.Get(4784), Singletons.IntConstants.Get(4788) != 0);
            this.Cursor = (Cursor)null;
            bool loaded = Singletons.SingletonHolder01.Invoke(this);
        }
        
        private void img4ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(7324)))));
        }
        
        private void img4ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((this.hoverState == ((int)(Singletons.IntConstants.Get(4792))))) {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(7339)))));
            }
            else {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(7324)))));
            }
        }
        
        private void img9ch_p0_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4796);
            this.img9ch_MouseLeave(sender, e);
        }
        
        private void img9ch_p1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4800);
            this.img9ch_MouseLeave(sender, e);
        }
        
        private void img9ch_p2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.hoveredPart = Singletons.IntConstants.Get(4804);
            this.img9ch_MouseLeave(sender, e);
        }
        
        internal void img9ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if (((this.hoverState == ((int)(Singletons.IntConstants.Get(4808)))) 
                        && (this.hoveredPart == this.RowStride))) {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(6415)))));
            }
            else {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(string.Concat(Singletons.ResourceLookup.GetString(6322), image.Name, Singletons.ResourceLookup.GetString(6430)))));
            }
        }
        
        private void img9ch_p0_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4812);
            this.img9ch_MouseDown(sender, e);
        }
        
        private void img9ch_p1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4816);
            this.img9ch_MouseDown(sender, e);
        }
        
        private void img9ch_p2_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.RowStride = Singletons.IntConstants.Get(4820);
            this.img9ch_MouseDown(sender, e);
        }
    }
}
