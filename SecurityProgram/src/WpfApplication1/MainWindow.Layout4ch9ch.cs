using App.Holders;

namespace WpfApplication1 {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void SetImageFromTable(System.Windows.Controls.Image target, int pathKey) {
            SharedHolder039.Invoke(target, (System.Windows.Media.ImageSource)SharedHolder102.Invoke(this.imageConverter, StringTable.Get(pathKey)));
        }
        
        private void SetImageByName(System.Windows.Controls.Image target, int suffixKey) {
            SharedHolder039.Invoke(target, (System.Windows.Media.ImageSource)SharedHolder102.Invoke(this.imageConverter, InstanceHolder036.Run(StringTable.Get(16101), SingletonHolder432.Invoke(target), StringTable.Get(suffixKey))));
        }
        
        private void img4ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.SetImageFromTable(this.Ch4Image1, 14167);
            this.SetImageFromTable(this.Ch4Image2, 14288);
            this.SetImageFromTable(this.Ch4Image3, 14413);
            this.SetImageFromTable(this.Ch4Image4, 14538);
            this.SetImageFromTable(this.Ch4Image5, 14665);
            this.SetImageFromTable(this.Ch4Image6, 14792);
            this.SetImageFromTable(this.Ch4Image7, 14919);
            
            if (sender == null) {
                switch (this.clickStep)
                {
                case 1:
                    this.SetImageFromTable(this.Ch4Image3, 16597);
                    this.SetImageFromTable(this.Ch4Image5, 16722);
                    break;
                case 2:
                    this.SetImageFromTable(this.Ch4Image6, 16849);
                    break;
                case 3:
                    this.SetImageFromTable(this.Ch4Image7, 16976);
                    break;
                default:
                    this.SetImageFromTable(this.Ch4Image1, 16224);
                    this.SetImageFromTable(this.Ch4Image2, 16345);
                    this.SetImageFromTable(this.Ch4Image4, 16470);
                    break;
                }
            } else {
                System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
                this.SetImageByName(image, 16194);
            }
            
            this.SetImageFromTable(this.Ch9P0Indicator, 14056);
            this.SetImageFromTable(this.Ch9P1Indicator, 14056);
            this.SetImageFromTable(this.Ch9P2Indicator, 14056);
            this.SetImageFromTable(this.Ch9Cell1, 15046);
            this.SetImageFromTable(this.Ch9Cell2, 15167);
            this.SetImageFromTable(this.Ch9Cell3, 15286);
            this.SetImageFromTable(this.Ch9Cell4, 15413);
            this.SetImageFromTable(this.Ch9Cell5, 15540);
            this.SetImageFromTable(this.Ch9Cell6, 15540);
            this.SetImageFromTable(this.Ch9Cell7, 15540);
            this.SetImageFromTable(this.Ch9Cell8, 15653);
            this.SetImageFromTable(this.Ch9Cell9, 15653);
            this.SetImageFromTable(this.Ch9Cell10, 15653);
            this.SetImageFromTable(this.Ch9Cell11, 15766);
            this.SetImageFromTable(this.Ch9Cell12, 15766);
            this.SetImageFromTable(this.Ch9Cell13, 15766);
            this.SetImageFromTable(this.Ch9Cell14, 17103);
            
            if (this.initialPage == ConstantTable.Get(5648)) {
                this.SendCommand(ConstantTable.Get(5652));
            }
            this.lastResult = ConstantTable.Get(5656);
            this.hoverState = ConstantTable.Get(5660);
            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.SwitchTab(ConstantTable.Get(5664), ConstantTable.Get(5668));
            this.Cursor = null;
            SingletonHolder33.Run(this);
        }
        
        private void img4ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            this.SetImageByName(image, 17216);
        }
        
        private void img4ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if (this.hoverState == ConstantTable.Get(5672)) {
                this.SetImageByName(image, 17231);
                return;
            }
            this.SetImageByName(image, 17216);
        }
        
        private void img9ch_p0_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.leaveIndex = ConstantTable.Get(5676);
            InstanceHolder0272.Run(this, sender, e);
        }
        
        private void img9ch_p1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.leaveIndex = ConstantTable.Get(5680);
            InstanceHolder0272.Run(this, sender, e);
        }
        
        private void img9ch_p2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.leaveIndex = ConstantTable.Get(5684);
            InstanceHolder0272.Run(this, sender, e);
        }
        
        private void img9ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if (this.hoverState == ConstantTable.Get(5688) && this.leaveIndex == this.clickStep) {
                this.SetImageByName(image, 16194);
                return;
            }
            this.SetImageByName(image, 16209);
        }
        
        private void img9ch_p0_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.clickStep = ConstantTable.Get(5692);
            InstanceHolder1342.Run(this, sender, e);
        }
        
        private void img9ch_p1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.clickStep = ConstantTable.Get(5696);
            InstanceHolder1342.Run(this, sender, e);
        }
        
        private void img9ch_p2_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.clickStep = ConstantTable.Get(5700);
            InstanceHolder1342.Run(this, sender, e);
        }
    }
}
