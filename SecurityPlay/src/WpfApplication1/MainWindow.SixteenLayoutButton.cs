/*
 * Handlers on an image control swap every channel picture, update the channel state and reorder
 * tabs on a press, and keep the sender's own picture in step with the mouse. On press, each image
 * source comes from a string fetched by key from Singletons.ResourceLookup and converted by
 * imageConverter. Then ApplyChannel runs, channelOffset and hoverState are set, tabs are reordered
 * and Singletons.SingletonHolder01.Apply is called on the window. The hoverState written on press
 * is the shared state that the move and leave handlers compare against when they choose the
 * sender's picture.
 */
using System.Windows.Input;

namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Works in a fixed order: all images first, then channel state, then the tab reorder under
        /// a wait cursor, and the Apply call last.
        /// </summary>
        private void img16ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Sets each of the 24 channel images; controls given the same key show the same
            // picture, as with 04/12/22, 01/08/15, 05/13/23 and 06/14/24.
            Channel04Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7848))));
            Channel12Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7848))));
            Channel22Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7848))));
            Channel01Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel08Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel15Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4277))));
            Channel02Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4388))));
            Channel09Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4509))));
            Channel10Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4634))));
            Channel16Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4759))));
            Channel17Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(4886))));
            Channel18Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5013))));
            Channel19Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5140))));
            Channel03Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5267))));
            Channel11Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5388))));
            Channel20Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5507))));
            Channel21Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5634))));
            Channel05Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel13Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel23Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
            Channel06Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel14Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel24Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5987))));
            Channel07Image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(2974))));            
            // The channel is applied before channelOffset and hoverState are reassigned; the new
            // hoverState then decides which picture the move and leave handlers show.
            ApplyChannel(Singletons.IntConstants.GetValue(4856));
            channelOffset = Singletons.IntConstants.GetValue(4860);
            hoverState = Singletons.IntConstants.GetValue(4864);
            // The wait cursor covers only the ReorderTabs call; assigning null afterwards clears
            // the window's own cursor so the inherited one shows again.
            this.Cursor = (Cursor)Cursors.Wait;
            // The third argument is a bool built from an integer constant, so any nonzero value
            // passes true.
            int tabIndex = ReorderTabs(Singletons.IntConstants.GetValue(4868), Singletons.IntConstants.GetValue(4872), (Singletons.IntConstants.GetValue(4876) != 0)); 
            this.Cursor = (Cursor)null;
            // Runs after the images, channel state and tab order are all updated, and passes the
            // window itself.
            bool applied = Singletons.SingletonHolder01.Apply(this);
        }
        
        /// <summary>
        /// On release the sender shows the same picture the move handler uses when hoverState does
        /// not match its constant.
        /// </summary>
        private void img16ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7961))));
        }
        
        private void img16ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            // A match with the constant fetched by key returns early, so each move event makes
            // exactly one assignment to the sender's source.
            if (hoverState == Singletons.IntConstants.GetValue(4880))
            {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(8074))));
                return;
            }
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(7961))));            
        }
        
        /// <summary>
        /// Uses the same two-way choice as the move handler but with its own constant and pictures;
        /// its fallback key is the one the press handler gives channels 05, 13 and 23.
        /// </summary>
        private void img25ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if (hoverState == Singletons.IntConstants.GetValue(4884))
            {
                image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(8187))));
                return;
            }
            image.Source = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(Singletons.ResourceLookup.GetString(5874))));
        }
    }
}
