/*
 * Handles mouse events on the two layout-choice images: one set of handlers for the 16ch image and
 * one for the 25ch image. A MouseDown handler repaints a fixed group of Image controls
 * (Ch4Image1-7, Ch9Cell1-14 and three indicators), each from a string that StringTable returns for
 * an id and that imageConverter turns into an ImageSource. It may then call SendCommand, sets
 * lastResult and hoverState, and calls SwitchTab with a wait cursor. hoverState is the state these
 * handlers share: the MouseDown handlers write it, and MouseMove and MouseLeave read it to choose
 * the hover image.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

using Microsoft.Win32;
using System.Xml.Serialization;




using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Net.NetworkInformation;
using System.Net.Sockets;



using System.Security;
using System.Xml.Schema;

using System.Windows.Media.Animation;

using App.Holders;



namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Repaints all the layout images for the 16ch choice, then switches tab. It is the only
        /// handler here that ends with SingletonHolder33.Invoke(this).
        /// </summary>
        private void img16ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            #region img16ch_MouseDown 

            // Ch9Cell5-7 share one id here, 17740, but get 15540 in img25ch_MouseDown. So these
            // three cells show a different image for each choice.
            Ch9Cell6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17740));
            Ch9Cell5.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17740));
            Ch9Cell7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17740));

            // The three indicators get id 14056 in both MouseDown handlers, so they look the same
            // whichever layout is picked.
            Ch9P0Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));
            Ch9P1Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));
            Ch9P2Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));

            // Ch4Image1-7 and Ch9Cell1-4 each use their own id, with the same ids as in
            // img25ch_MouseDown.
            Ch4Image1.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14167));
            Ch4Image2.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14288));
            Ch4Image3.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14413));
            Ch4Image4.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14538));
            Ch4Image5.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14665));
            Ch4Image6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14792));
            Ch4Image7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14919));

            Ch9Cell1.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15046));
            Ch9Cell2.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15167));
            Ch9Cell3.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15286));
            Ch9Cell4.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15413));
            // Ch9Cell8-10 get id 15653, the same image img25ch_MouseLeave uses when hoverState
            // does not match. Picking 16ch therefore puts the 25ch cells back to that image.
            Ch9Cell8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15653));
            Ch9Cell9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15653));
            Ch9Cell10.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15653));
            Ch9Cell11.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell12.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell13.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17103));

            // SendCommand runs only when initialPage equals this constant. Otherwise only the
            // local state and the view change.
            if (initialPage == ConstantTable.Get(5736))
            {
                SendCommand(ConstantTable.Get(5740));
            }
            // hoverState must be set before any later MouseMove or MouseLeave, because those
            // handlers compare it to pick their image.
            lastResult = ConstantTable.Get(5744);
            hoverState = ConstantTable.Get(5748);
            // The wait cursor covers the SwitchTab call. Setting Cursor to null clears the
            // window's own cursor again. If SwitchTab throws, the reset below is skipped and the
            // wait cursor stays.
            this.Cursor = System.Windows.Input.Cursors.Wait;
            SwitchTab(ConstantTable.Get(5752), ConstantTable.Get(5756));
            this.Cursor = null;
            // Runs after the tab switch and the cursor reset, and gets this window as its
            // argument.
            SingletonHolder33.Invoke(this);
            #endregion
        }
        /// <summary>
        /// Assumes the handler is attached to an Image: the `as` cast result is used without a
        /// check. Sets id 17853 whatever hoverState holds.
        /// </summary>
        private void img16ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img16 = sender as Image;

            img16.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17853));
        }

        /// <summary>
        /// Picks the image on every move, so the image follows hoverState as soon as a MouseDown
        /// handler changes it.
        /// </summary>
        private void img16ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image img16 = sender as Image;      

            // If hoverState matches constant 5760, id 17966 is shown; otherwise id 17853, the same
            // image MouseUp sets.
            if (hoverState == ConstantTable.Get(5760))
            {
                img16.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17966));
            }
            else
                img16.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17853));
        }



        /// <summary>
        /// The local name img16 is kept even though this handler belongs to the 25ch image.
        /// </summary>
        private void img25ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img16 = sender as Image;

            // If hoverState matches constant 5764, id 18079 is shown, the image img25ch_MouseDown
            // gives Ch9Cell8-10. Otherwise id 15653 is shown, the image img16ch_MouseDown gives
            // them.
            if (hoverState == ConstantTable.Get(5764))
            {

                img16.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(18079));
                
            }
            else
                img16.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15653));
        }


        /// <summary>
        /// Does the same as img16ch_MouseDown, with the cell groups' images swapped and without the
        /// SingletonHolder33 call.
        /// </summary>
        private void img25ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Ch9Cell8-10 get id 18079 here. img16ch_MouseDown sets them to 15653, so each choice
            // marks its own group of cells.
            Ch9Cell8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(18079));
            Ch9Cell9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(18079));
            Ch9Cell10.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(18079));

            Ch9P0Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));
            Ch9P1Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));
            Ch9P2Indicator.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14056));

            Ch4Image1.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14167));
            Ch4Image2.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14288));
            Ch4Image3.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14413));
            Ch4Image4.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14538));
            Ch4Image5.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14665));
            Ch4Image6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14792));
            Ch4Image7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(14919));

            Ch9Cell1.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15046));
            Ch9Cell2.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15167));
            Ch9Cell3.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15286));
            Ch9Cell4.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15413));
            // Ch9Cell5-7 get id 15540 here, against 17740 in img16ch_MouseDown.
            Ch9Cell5.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15540));
            Ch9Cell6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15540));
            Ch9Cell7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15540));
            Ch9Cell11.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell12.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell13.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(15766));
            Ch9Cell14.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(17103));

            // Same pattern as the 16ch handler: a command is sent only when initialPage matches.
            // The constants are read from their own ids, 5768 and 5772.
            if (initialPage == ConstantTable.Get(5768))
            {
                SendCommand(ConstantTable.Get(5772));
            }
            // Both values come from their own constant ids. hoverState decides what
            // img25ch_MouseLeave and img16ch_MouseMove show next.
            lastResult = ConstantTable.Get(5776);
            hoverState = ConstantTable.Get(5780);
            this.Cursor = System.Windows.Input.Cursors.Wait;
            // As in the 16ch handler, the cursor is cleared only if SwitchTab returns normally.
            SwitchTab(ConstantTable.Get(5784), ConstantTable.Get(5788));
            this.Cursor = null;
        }
        /// <summary>
        /// Like img16ch_MouseUp, this casts the sender to Image and sets a fixed image, id 18192,
        /// with no hoverState check.
        /// </summary>
        private void img25ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img25 = sender as Image;

            img25.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(18192));
        }

    }

}
