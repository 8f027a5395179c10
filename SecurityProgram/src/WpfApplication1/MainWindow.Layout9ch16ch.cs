namespace WpfApplication1 {
    using global::App.Holders;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void img9ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            SharedHolder039.Invoke(this.Ch9Cell1, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15046)))));
            SharedHolder039.Invoke(this.Ch9Cell2, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15167)))));
            SharedHolder039.Invoke(this.Ch9Cell3, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15286)))));
            SharedHolder039.Invoke(this.Ch9Cell4, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15413)))));
            if ((sender == null)) {
                if ((this.clickStep == 1)) {
                    SharedHolder039.Invoke(this.Ch9Cell4, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17613)))));
                }
                else {
                    SharedHolder039.Invoke(this.Ch9Cell1, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17246)))));
                    SharedHolder039.Invoke(this.Ch9Cell2, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17367)))));
                    SharedHolder039.Invoke(this.Ch9Cell3, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17486)))));
                }
            }
            else {
                System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
                SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, InstanceHolder036.Invoke(StringTable.Get(16101), SingletonHolder432.Invoke(image), StringTable.Get(16194))))));
            }
            SharedHolder039.Invoke(this.Ch9P0Indicator, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14056)))));
            SharedHolder039.Invoke(this.Ch9P1Indicator, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14056)))));
            SharedHolder039.Invoke(this.Ch9P2Indicator, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14056)))));
            SharedHolder039.Invoke(this.Ch4Image1, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14167)))));
            SharedHolder039.Invoke(this.Ch4Image2, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14288)))));
            SharedHolder039.Invoke(this.Ch4Image3, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14413)))));
            SharedHolder039.Invoke(this.Ch4Image4, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14538)))));
            SharedHolder039.Invoke(this.Ch4Image5, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14665)))));
            SharedHolder039.Invoke(this.Ch4Image6, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14792)))));
            SharedHolder039.Invoke(this.Ch4Image7, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(14919)))));
            SharedHolder039.Invoke(this.Ch9Cell5, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15540)))));
            SharedHolder039.Invoke(this.Ch9Cell6, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15540)))));
            SharedHolder039.Invoke(this.Ch9Cell7, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15540)))));
            SharedHolder039.Invoke(this.Ch9Cell8, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15653)))));
            SharedHolder039.Invoke(this.Ch9Cell9, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15653)))));
            SharedHolder039.Invoke(this.Ch9Cell10, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15653)))));
            SharedHolder039.Invoke(this.Ch9Cell11, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15766)))));
            SharedHolder039.Invoke(this.Ch9Cell12, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15766)))));
            SharedHolder039.Invoke(this.Ch9Cell13, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15766)))));
            SharedHolder039.Invoke(this.Ch9Cell14, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17103)))));
            if ((this.initialPage == ConstantTable.Get(5704))) {
                this.SendCommand(ConstantTable.Get(5708));
            }
            this.lastResult = ConstantTable.Get(5712);
            this.hoverState = ConstantTable.Get(5716);
            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.SwitchTab(ConstantTable.Get(5720), ConstantTable.Get(5724));
            this.Cursor = null;
            SingletonHolder33.Invoke(this);
        }
        
        private void img9ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, InstanceHolder036.Invoke(StringTable.Get(16101), SingletonHolder432.Invoke(image), StringTable.Get(17216))))));
        }
        
        private void img9ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((this.hoverState == ConstantTable.Get(5728))) {
                SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, InstanceHolder036.Invoke(StringTable.Get(16101), SingletonHolder432.Invoke(image), StringTable.Get(17231))))));
            }
            else {
                SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, InstanceHolder036.Invoke(StringTable.Get(16101), SingletonHolder432.Invoke(image), StringTable.Get(17216))))));
            }
        }
        
        private void img16ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = (sender as System.Windows.Controls.Image);
            if ((this.hoverState == ConstantTable.Get(5732))) {
                SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(17740)))));
            }
            else {
                SharedHolder039.Invoke(image, ((System.Windows.Media.ImageSource)(SharedHolder102.Invoke(this.imageConverter, StringTable.Get(15540)))));
            }
        }
    }
}
