/*
 * Mouse handlers for several image buttons on the main window swap each button's picture, using
 * imageConverter to turn StringTable entries into image sources, and pass clicks on to other
 * MainWindow methods. The osd handlers share the initialPlayMode field: MouseDown moves it from
 * one value to the next, and MouseLeave and MouseMove read it to choose the resting and hover
 * pictures. img36ch_MouseDown sets hoverState, which the img25ch and img36ch hover and leave
 * handlers then read to choose their pictures. The logout handlers use fixed pictures and call
 * LockApplication on press.
 */
namespace WpfApplication1
{
    using global::App.Holders;
    using MahApps.Metro.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;

    public partial class MainWindow : MetroWindow, IComponentConnector
    {
        private void img_2way_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The flag passed to UpdateViewState comes from testing a table constant against zero,
            // so it does not depend on the click.
            this.UpdateViewState(ConstantTable.Get(5908) != 0);
        }

        private void img_2way_MouseLeave(object sender, MouseEventArgs e)
        {
            // The resting picture follows loadState, so leaving the button restores whichever look
            // matches the current load state instead of one fixed picture.
            if (this.loadState == ConstantTable.Get(5904))
            {
                this.TwoWayImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(2360));
            }
            else
            {
                this.TwoWayImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(2473));
            }
        }

        private void img_osd_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // When this page index entry is zero, only a message box is shown, and initialPlayMode
            // and the picture stay unchanged.
            if (this.pageIndexes[ConstantTable.Get(5836)] == 0)
            {
                // Passing this window as owner makes the message box modal to the main window.
                System.Windows.MessageBox.Show(this, SingletonHolder58.Invoke());
            }
            else if ((this.initialPlayMode == 0) && (this.pageIndexes[ConstantTable.Get(5840)] == ConstantTable.Get(5844)))
            {
                // Each branch needs a given initialPlayMode together with a given page index.
                // Because the branches are chained with else-if, a mode set here cannot also match
                // a later branch during the same click, so each click moves the mode at most one
                // step.
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1686));
                this.initialPlayMode = ConstantTable.Get(5848);
                // ApplyViewSetting runs only after initialPlayMode has been updated.
                this.ApplyViewSetting(ConstantTable.Get(5852));
            }
            else if ((this.initialPlayMode == ConstantTable.Get(5856)) && (this.pageIndexes[ConstantTable.Get(5860)] == ConstantTable.Get(5864)))
            {
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1686));
                this.initialPlayMode = ConstantTable.Get(5868);
                // Apart from its constants, this branch sets the same picture and follows the same
                // order as the one above.
                this.ApplyViewSetting(ConstantTable.Get(5872));
            }
            else if ((this.initialPlayMode == ConstantTable.Get(5876)) && (this.pageIndexes[ConstantTable.Get(5880)] == ConstantTable.Get(5884)))
            {
                // Only this branch sets picture 1797, which matches the resting picture MouseLeave
                // shows for modes other than its two listed values.
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1797));
                this.initialPlayMode = ConstantTable.Get(5888);
                this.ApplyViewSetting(ConstantTable.Get(5892));
            }
        }

        private void img_osd_MouseLeave(object sender, MouseEventArgs e)
        {
            // Two mode values get the resting picture 1686, the same one the first two click
            // branches set. Every other mode gets 1797.
            if ((this.initialPlayMode == ConstantTable.Get(5828)) || (this.initialPlayMode == ConstantTable.Get(5832)))
            {
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1686));
            }
            else
            {
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1797));
            }
        }

        private void img_osd_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove chooses a hover picture from the same kind of mode test as MouseLeave, so
            // the two handlers give each mode a hover picture and a resting picture.
            if ((this.initialPlayMode == ConstantTable.Get(5896)) || (this.initialPlayMode == ConstantTable.Get(5900)))
            {
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(1908));
            }
            else
            {
                this.osdImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(2019));
            }
        }

        /// <summary>
        /// Releasing the button changes nothing, so the hover picture from MouseMove stays in
        /// place.
        /// </summary>
        private void img_osd_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void img25ch_MouseMove(object sender, MouseEventArgs e)
        {
            // The as-cast gives null when the sender is not an Image, and setting Source would
            // then throw, so this handler must only be attached to Image elements.
            Image image = sender as Image;
            // hoverState is set in img36ch_MouseDown, so the hover picture shown here depends on
            // which layout was last chosen.
            if (this.hoverState == ConstantTable.Get(5792))
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18305));
            }
            else
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18192));
            }
        }

        private void img36ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Before the switch, every indicator and cell image is reset. Cells 11 to 13 get
            // picture 18418, the same one img36ch_MouseLeave shows for the matching hoverState,
            // cells 5 to 7 share one picture, and cells 8 to 10 share another.
            this.Ch9Cell11.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18418));
            this.Ch9Cell12.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18418));
            this.Ch9Cell13.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18418));
            this.Ch9P0Indicator.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14056));
            this.Ch9P1Indicator.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14056));
            this.Ch9P2Indicator.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14056));
            this.Ch4Image1.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14167));
            this.Ch4Image2.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14288));
            this.Ch4Image3.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14413));
            this.Ch4Image4.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14538));
            this.Ch4Image5.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14665));
            this.Ch4Image6.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14792));
            this.Ch4Image7.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(14919));
            this.Ch9Cell1.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15046));
            this.Ch9Cell2.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15167));
            this.Ch9Cell3.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15286));
            this.Ch9Cell4.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15413));
            this.Ch9Cell5.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15540));
            this.Ch9Cell6.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15540));
            this.Ch9Cell7.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15540));
            this.Ch9Cell8.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15653));
            this.Ch9Cell9.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15653));
            this.Ch9Cell10.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15653));
            this.Ch9Cell14.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(17103));
            // SendCommand is only called when initialPage equals this constant. Otherwise the
            // handler goes straight on to the state updates.
            if (this.initialPage == ConstantTable.Get(5800))
            {
                this.SendCommand(ConstantTable.Get(5804));
            }
            this.lastResult = ConstantTable.Get(5808);
            // hoverState is set before SwitchTab, so the hover and leave handlers already see the
            // new value while the switch runs.
            this.hoverState = ConstantTable.Get(5812);
            // The wait cursor is shown only while SwitchTab runs. Setting Cursor back to null
            // afterwards restores the inherited cursor.
            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.SwitchTab(ConstantTable.Get(5816), ConstantTable.Get(5820));
            this.Cursor = null;
        }

        private void img36ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image image = sender as Image;
            // When hoverState matches, the resting picture is 18418, the same picture
            // img36ch_MouseDown puts on cells 11 to 13.
            if (this.hoverState == ConstantTable.Get(5796))
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18418));
            }
            else
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(15766));
            }
        }

        private void img36ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image image = sender as Image;
            // The picture in the else branch, 18531, is also the one MouseUp sets.
            if (this.hoverState == ConstantTable.Get(5824))
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18644));
            }
            else
            {
                image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18531));
            }
        }

        private void img36ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image image = sender as Image;
            // The release picture does not depend on hoverState, so after a click the button shows
            // 18531 until the next move or leave event.
            image.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18531));
        }

        private void imglogout_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The pressed picture is set before LockApplication is called.
            this.logoutImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18874));
            this.LockApplication();
        }

        private void imglogout_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving always restores picture 18757, because the logout button's pictures do not
            // depend on any state field.
            this.logoutImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18757));
        }

        private void imglogout_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove and MouseUp set the same picture, so releasing the button brings back the
            // hover look.
            this.logoutImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18991));
        }

        private void imglogout_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.logoutImage.Source = (ImageSource) this.imageConverter.ConvertFromString(StringTable.Get(18991));
        }
    }
}
