/*
 * Drives the window's image buttons and icon strip. The up, down and back buttons swap their
 * bitmaps between normal and "_Over" images as the pointer enters, presses and leaves; releasing
 * up or down first runs ProcessNextState or ProcessViewEvents. Pressing back resets the screen:
 * icons, view control, ProgressLevel, channel, ModeCode, labels and DisplayStyle, then
 * InitializeControls. ApplyStateImages turns a state value into one highlighted icon and sets
 * PhaseCode, with DisplayStyle 0. Every image is loaded through the shared imageConverter from a
 * path relative to the Image folder.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using AxViewOCXLib;
using AxConfigOcxLib;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Only MouseLeave restores the plain image; MouseDown and MouseMove both set the "_Over"
        /// image, so the button stays highlighted as long as the pointer is over it.
        /// </summary>
        private void img_down_MouseLeave(object sender, MouseEventArgs e)
        {
            ImgDown.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\DOWN_BTN.png");
        }

        private void img_down_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ImgDown.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\DOWN_BTN_Over.png");
        }

        /// <summary>
        /// The work runs before the image is set again, so the "_Over" image is still showing once
        /// ProcessViewEvents returns.
        /// </summary>
        private void img_down_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ProcessViewEvents();

            ImgDown.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\DOWN_BTN_Over.png");
        }

        private void img_down_MouseMove(object sender, MouseEventArgs e)
        {
            ImgDown.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\DOWN_BTN_Over.png");
        }

        private void img_up_MouseLeave(object sender, MouseEventArgs e)
        {
            ImgUp.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\UP_BTN.png");
        }

        private void img_up_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ImgUp.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\UP_BTN_Over.png");
        }

        /// <summary>
        /// Same pattern as the down button: ProcessNextState runs first, then the "_Over" image is
        /// set again.
        /// </summary>
        private void img_up_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ProcessNextState();

            ImgUp.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\UP_BTN_Over.png");
        }

        private void img_up_MouseMove(object sender, MouseEventArgs e)
        {
            ImgUp.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\UP_BTN_Over.png");
        }

        private void img_back_MouseLeave(object sender, MouseEventArgs e)
        {
            this.ImgBack.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Back_Btn.png");
        }

        /// <summary>
        /// The wait cursor is set first and cleared at the end by assigning null, so the window
        /// falls back to its default cursor once the reset finishes.
        /// </summary>
        private void img_back_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;

            // Only the bottom, top and center icons are reset here; the left and right icons keep
            // whatever ApplyStateImages last gave them.
            ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom.png");
            ImgBack.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\CCTV_Back_Start.png");
            ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top.png");
            ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center.png");
            ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Header.png");

            // The view control may not exist yet, and its call is skipped in that case; the reset
            // steps below still run.
            if (this.m_view_ocx != null)
            {
                this.m_view_ocx.arURLSet(75, 2000, 2, 0);
            }

            // The state values are assigned before InitializeControls runs, so any of them it
            // reads already hold their reset values.
            ProgressLevel = 1;

            ApplyChannel(4);

            ModeCode = -1;

            LblInfoOne.Content = "장치";
            ErrorLabel.Content = "카메라";
            DisplayStyle = 1;

            InitializeControls();

            this.Cursor = null;
        }

        /// <summary>
        /// Move and up both set the plain Back_Btn image, so back never shows an "_Over" image.
        /// Pressing shows CCTV_Back_Start.png, and releasing replaces it with Back_Btn.
        /// </summary>
        private void img_back_MouseMove(object sender, MouseEventArgs e)
        {

            this.ImgBack.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Back_Btn.png");
        }

        private void img_back_MouseUp(object sender, MouseEventArgs e)
        {
            this.ImgBack.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Back_Btn.png");

        }

        /// <summary>
        /// Each case highlights one icon and sets PhaseCode to match: 0 shows top, center and left
        /// as "_Over", 1 shows bottom as "_Over", 3 shows right as "_Over", 4 shows left as
        /// "_Select". Any other value shows center as "_Select" with PhaseCode 2. DisplayStyle is 0
        /// after every call.
        /// </summary>
        private void ApplyStateImages(int value)
        {
            // Every branch below assigns PhaseCode again, so this first value never survives the
            // call.
            PhaseCode = 0;

            switch (value)
            {
                case 0:
                    this.ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom.png");
                    this.ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top_Over.png");
                    this.ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center_Over.png");
                    this.ImgIconLeft.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Left_Over.png");
                    this.ImgIconRight.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Right.png");
                    PhaseCode = 0;
                    DisplayStyle = 0;
                    break;
                case 1:
                    this.ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom_Over.png");
                    this.ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top.png");
                    this.ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center.png");
                    this.ImgIconLeft.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Left.png");
                    this.ImgIconRight.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Right.png");
                    PhaseCode = 1;
                    DisplayStyle = 0;
                    break;
                case 3:
                    this.ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom.png");
                    this.ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top.png");
                    this.ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center.png");
                    this.ImgIconLeft.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Left.png");
                    this.ImgIconRight.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Right_Over.png");
                    PhaseCode = 3;
                    DisplayStyle = 0;
                    break;

                case 4:
                    this.ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom.png");
                    this.ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top.png");
                    this.ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center.png");
                    this.ImgIconLeft.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Left_Select.png");
                    this.ImgIconRight.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Right.png");
                    PhaseCode = 4;
                    DisplayStyle = 0;
                    break;

                // The default covers 2 and every value not listed, such as -1 or 7. Each of these
                // gives PhaseCode 2 and the center "_Select" image.
                default:
                    this.ImgIconBottom.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Bottom.png");
                    this.ImgIconTop.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Top.png");
                    this.ImgIconCenter.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Center_Select.png");
                    this.ImgIconLeft.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Left.png");
                    this.ImgIconRight.Source = (ImageSource)imageConverter.ConvertFromString(@"Image\Icon_Right.png");
                    PhaseCode = 2;
                    DisplayStyle = 0;
                    break;
            }
        }
    }


}
