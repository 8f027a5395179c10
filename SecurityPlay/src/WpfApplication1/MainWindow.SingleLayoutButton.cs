/*
 * Mouse handlers for the window's layout-picker images. Pressing the single-channel image repaints
 * every channel image, sets hoverState, reorders the tabs under a wait cursor and then passes the
 * window to SingletonHolder01.Apply. The img4ch part handlers each write one shared field
 * (hoveredPart on leave, RowStride on press) and then call a common handler, which can only tell
 * the parts apart through those fields.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MahApps.Metro.Controls;
using Singletons;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        #region MouseDownSupport
        /// <summary>
        /// The steps run in order: images and hoverState first, then ReorderTabs, and
        /// SingletonHolder01.Apply only after the tabs are reordered.
        /// </summary>
        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each picture comes from a resource string converted to an ImageSource. Channels 01,
            // 08 and 15 share one resource, as do the 04/12/22, 05/13/23 and 06/14/24 groups
            // below; every other channel gets its own.
            Channel01Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4166));
            Channel08Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4166));
            Channel15Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4166));
            Channel02Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4388));
            Channel09Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4509));
            Channel10Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4634));
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4759));
            Channel17Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(4886));
            Channel18Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5013));
            Channel19Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5140));
            Channel03Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5267));
            Channel11Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5388));
            Channel20Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5507));
            Channel21Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5634));
            Channel04Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5761));
            Channel12Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5761));
            Channel22Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5761));
            Channel05Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5874));
            Channel13Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5874));
            Channel23Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5874));
            Channel06Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5987));
            Channel14Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5987));
            Channel24Image.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(5987));
            // img1ch_MouseMove and img4ch_MouseLeave both read hoverState to choose pictures.
            hoverState = IntConstants.Get(4708);
            // The wait cursor covers only the ReorderTabs call. Its third argument is a bool made
            // by comparing an integer constant with zero.
            this.Cursor = (Cursor)Cursors.Wait;
            ReorderTabs(IntConstants.Get(4712), IntConstants.Get(4716), IntConstants.Get(4720) != 0);
            // A null Cursor clears the window's own cursor, so the inherited one applies again.
            this.Cursor = (Cursor)null;
            SingletonHolder01.Apply(this);
        }

        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The sender is whichever image raised the event, so this handler serves every image
            // it is attached to.
            Image ctrl = sender as Image;
            ctrl.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(6100));
        }

        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image ctrl = sender as Image;
            // When hoverState is zero the image shows the resource 6211 picture; any other value
            // gives the same picture that MouseUp sets.
            if (hoverState == 0)
            {
                ctrl.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(6211));
                return;
            }
            ctrl.Source = (ImageSource)imageConverter.ConvertFromString(ResourceLookup.GetString(6100));
        }

        /// <summary>
        /// Each pN leave handler stores its constant in hoveredPart before it delegates, because
        /// img4ch_MouseLeave compares that field.
        /// </summary>
        private void img4ch_p0_MouseLeave(object sender, MouseEventArgs e)
        {
            hoveredPart = IntConstants.Get(4724);
            img4ch_MouseLeave(sender, e);
        }
        private void img4ch_p1_MouseLeave(object sender, MouseEventArgs e)
        {
            hoveredPart = IntConstants.Get(4728);
            img4ch_MouseLeave(sender, e);
        }
        private void img4ch_p2_MouseLeave(object sender, MouseEventArgs e)
        {
            hoveredPart = IntConstants.Get(4732);
            img4ch_MouseLeave(sender, e);
        }
        private void img4ch_p3_MouseLeave(object sender, MouseEventArgs e)
        {
            hoveredPart = IntConstants.Get(4736);
            img4ch_MouseLeave(sender, e);
        }
        private void img4ch_p4_MouseLeave(object sender, MouseEventArgs e)
        {
            hoveredPart = IntConstants.Get(4740);
            img4ch_MouseLeave(sender, e);
        }
        private void img4ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image ctrl = sender as Image;
            // The 6415 suffix is used only when hoverState equals the 4744 constant and
            // hoveredPart equals the value a pN MouseDown handler last put in RowStride. Every
            // other case falls through to the 6430 suffix.
            if (hoverState == IntConstants.Get(4744))
            {
                if (hoveredPart == RowStride)
                {
                    // The path joins a shared prefix, the control's Name and a suffix, so the
                    // chosen picture depends on the control's Name.
                    ctrl.Source = (ImageSource)imageConverter.ConvertFromString(string.Concat(ResourceLookup.GetString(6322), ctrl.Name, ResourceLookup.GetString(6415)));
                    return;
                }
            }
            ctrl.Source = (ImageSource)imageConverter.ConvertFromString(string.Concat(ResourceLookup.GetString(6322), ctrl.Name, ResourceLookup.GetString(6430)));
        }
        /// <summary>
        /// Each pN press handler sets RowStride before calling img4ch_MouseDown, so that handler
        /// and later leave events see which part was pressed.
        /// </summary>
        private void img4ch_p0_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RowStride = IntConstants.Get(4748);
            img4ch_MouseDown(sender, e);
        }
        private void img4ch_p1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RowStride = IntConstants.Get(4752);
            img4ch_MouseDown(sender, e);
        }
        private void img4ch_p2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RowStride = IntConstants.Get(4756);
            img4ch_MouseDown(sender, e);
        }
        private void img4ch_p3_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RowStride = IntConstants.Get(4760);
            img4ch_MouseDown(sender, e);
        }
        private void img4ch_p4_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RowStride = IntConstants.Get(4764);
            img4ch_MouseDown(sender, e);
        }
        #endregion
    }
}
