/*
 * Drives the look and the actions of the window's paging and playback buttons, each an image that
 * reacts to mouse leave, down, move and up events. Every icon change fetches a string from
 * ResourceLookup by number and turns it into an ImageSource with ImageSourceConverter, so each
 * picture is chosen by a lookup key. The rewind, reverse, pause, play and fast icons depend on two
 * shared fields, PhaseCode and DisplayStyle, each compared against integers taken from
 * IntConstants. Pressing or releasing a playback button either only swaps its icon or writes
 * DisplayStyle and then calls StartPlayback, StopPlayback or HandleStateChange. The paging buttons
 * call MoveToPreviousPage or MoveToNextPage on release.
 */
using MahApps.Metro.Controls;
using Singletons;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Swaps the brush picture first and then passes this window, the sender and the event args
        /// to NimbusToken.Invoke, so the brush has already changed even if that call throws.
        /// </summary>
        private void img_lPage_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            this.lastBrush.ImageSource = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11184)));
            NimbusToken.Invoke(this, sender, e);
        }

        /// <summary>
        /// Loads the same key as the release handler, so hovering and releasing leave the brush
        /// with the same picture.
        /// </summary>
        private void img_lPage_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.lastBrush.ImageSource = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11184)));
        }

        /// <summary>
        /// The leave, press and hover handlers for the previous-page image each load a different
        /// key, giving the button three looks.
        /// </summary>
        private void img_prev_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            this.prevImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11283)));
        }

        private void img_prev_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            this.prevImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11372)));
        }

        private void img_prev_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.prevImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11465)));
        }

        /// <summary>
        /// Runs on release over the image and both moves the page and restores the icon.
        /// </summary>
        private void img_prev_MouseUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The page moves before the icon is reset, so if MoveToPreviousPage throws, the icon
            // keeps the pressed picture.
            this.MoveToPreviousPage();
            // Uses the hover key from the move handler, so the icon shows the hover look while the
            // pointer is still over it.
            this.prevImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11465)));
        }

        /// <summary>
        /// Picks one of three rewind icons; the first branch needs both PhaseCode and DisplayStyle
        /// to match, the second only PhaseCode. Because the combined test comes first, a
        /// DisplayStyle match wins when both PhaseCode lookups return the same value.
        /// </summary>
        private void img_fastrewind_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11492) && this.DisplayStyle == IntConstants.GetValue(11496))
                this.ImgIconLeft.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11564)));
            else if (PhaseCode == IntConstants.GetValue(11500))
                this.ImgIconLeft.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11669));
            else
                this.ImgIconLeft.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11772));

        }

        /// <summary>
        /// Either just shows a pressed icon, when PhaseCode matches, or starts playback without
        /// touching the icon.
        /// </summary>
        private void img_fastrewind_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            if (PhaseCode == IntConstants.GetValue(11504))
                this.ImgIconLeft.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11873)));
            else
            {
                // DisplayStyle is written before the call, so anything StartPlayback reads from it
                // already holds the new value.
                this.DisplayStyle = IntConstants.GetValue(11508);
                // The flag is whether the looked-up integer is nonzero: 0 passes false, and any
                // other value, such as 1 or -1, passes true.
                this.StartPlayback(IntConstants.GetValue(11512) != 0);
            }

        }

        /// <summary>
        /// Same three-way choice as the leave handler but with its own keys; WPF raises this on
        /// every pointer move over the image, so the image is rebuilt each time.
        /// </summary>
        private void img_fastrewind_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11516) && this.DisplayStyle == IntConstants.GetValue(11520))
                this.ImgIconLeft.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(11980)));
            else if (PhaseCode == IntConstants.GetValue(11524))
                this.ImgIconLeft.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12095));
            else
                this.ImgIconLeft.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12208));

        }

        /// <summary>
        /// Does nothing unless PhaseCode matches, so a release in any other phase leaves whatever
        /// icon the press or move handler set.
        /// </summary>
        private void img_fastrewind_MouseUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11528))
            {
                this.StartPlayback(IntConstants.GetValue(11532) != 0);
                // Loads the same key as the PhaseCode-only branch of the move handler.
                this.ImgIconLeft.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12095));
            }
        }
        /// <summary>
        /// Two-way choice for the right icon: a distinct picture only when both fields match,
        /// otherwise a fallback.
        /// </summary>
        private void img_playreverse_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11536) && this.DisplayStyle == IntConstants.GetValue(11540))
                this.ImgIconRight.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12319)));
            else
                this.ImgIconRight.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12426));

        }

        /// <summary>
        /// Has no PhaseCode check and sets no icon, so the picture changes only on a later move or
        /// leave event.
        /// </summary>
        private void img_playreverse_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // DisplayStyle is set before HandleStateChange runs, so that method sees the new
            // style.
            this.DisplayStyle = IntConstants.GetValue(11544);
            this.HandleStateChange(IntConstants.GetValue(11548));
        }

        /// <summary>
        /// The inner else and the outer else load the same key, so only the case where both fields
        /// match shows a different image.
        /// </summary>
        private void img_playreverse_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11552))
            {
                if (this.DisplayStyle == IntConstants.GetValue(11556))
                    this.ImgIconRight.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12529)));
                else
                     this.ImgIconRight.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12646));
            }
            else
                this.ImgIconRight.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12646));
        }

        /// <summary>
        /// Nested test for the top icon; both non-matching paths load the same fallback key.
        /// </summary>
        private void img_pause_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11560))
            {
                if (this.DisplayStyle == IntConstants.GetValue(11564))
                    this.ImgIconTop.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12759)));
                else
                   this.ImgIconTop.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12854));
            }
            else
                this.ImgIconTop.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12854));

        }

        /// <summary>
        /// Like the reverse button's press: style first, then HandleStateChange, with no icon
        /// change and no phase check.
        /// </summary>
        private void img_pause_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            this.DisplayStyle = IntConstants.GetValue(11568);
            this.HandleStateChange(IntConstants.GetValue(11572));
        }

        /// <summary>
        /// Both else paths share one key, so only a match on both PhaseCode and DisplayStyle
        /// changes the top icon's hover picture.
        /// </summary>
        private void img_pause_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (PhaseCode == IntConstants.GetValue(11576))
            {
                if (this.DisplayStyle == IntConstants.GetValue(11580))
                    this.ImgIconTop.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(12945)));
                else
                    this.ImgIconTop.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13050));
            }

            else
                 this.ImgIconTop.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13050));

        }

        /// <summary>
        /// Same nested pattern for the bottom icon; the two fallback paths load one key.
        /// </summary>
        private void img_play_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11584))
            {
                if (this.DisplayStyle == IntConstants.GetValue(11588))
                    this.ImgIconBottom.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13151)));
                else
                           this.ImgIconBottom.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13244));

            }
            else
                this.ImgIconBottom.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13244));

        }

        /// <summary>
        /// Writes DisplayStyle and then calls HandleStateChange, whatever PhaseCode holds.
        /// </summary>
        private void img_play_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DisplayStyle = IntConstants.GetValue(11592);
            this.HandleStateChange(IntConstants.GetValue(11596));

        }

        /// <summary>
        /// Hover look for the bottom icon: one picture when both fields match, one shared picture
        /// otherwise.
        /// </summary>
        private void img_play_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11600))
            {
                if (this.DisplayStyle == IntConstants.GetValue(11604))
                    this.ImgIconBottom.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13333)));
                else
                        this.ImgIconBottom.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13436));
            }
            else
                this.ImgIconBottom.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13436));

        }

        /// <summary>
        /// Three-way choice for the center icon, with the combined test checked before the
        /// PhaseCode-only test, as in the rewind handler.
        /// </summary>
        private void img_fast_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (PhaseCode == IntConstants.GetValue(11608) && this.DisplayStyle == IntConstants.GetValue(11612))
                this.ImgIconCenter.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13535)));
            else if (PhaseCode == IntConstants.GetValue(11616))
                this.ImgIconCenter.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13628));
            else
                this.ImgIconCenter.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13725));

        }

        /// <summary>
        /// Mirrors the rewind press, but the non-matching path calls StopPlayback instead of
        /// StartPlayback.
        /// </summary>
        private void img_fast_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11620))
                this.ImgIconCenter.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13814)));
            else
            {
                this.DisplayStyle = IntConstants.GetValue(11624);
                // A looked-up value of 0 passes false; any nonzero value passes true.
                this.StopPlayback(IntConstants.GetValue(11628) != 0);
            }

        }

        /// <summary>
        /// Runs on each pointer move and rebuilds the center icon from one of three keys.
        /// </summary>
        private void img_fast_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (PhaseCode == IntConstants.GetValue(11632) && this.DisplayStyle == IntConstants.GetValue(11636))
                this.ImgIconCenter.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(13915)));
            else if (PhaseCode == IntConstants.GetValue(11640))
                this.ImgIconCenter.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14018));
            else
                this.ImgIconCenter.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14125));

        }

        /// <summary>
        /// Acts only when PhaseCode matches; any other phase leaves the icon and playback
        /// untouched.
        /// </summary>
        private void img_fast_MouseUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PhaseCode == IntConstants.GetValue(11644))
            {
                this.StopPlayback(IntConstants.GetValue(11648) != 0);
                // Loads the key used by the PhaseCode-only branch of the move handler.
                this.ImgIconCenter.Source = (ImageSource)new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14018));
            }
        }
        /// <summary>
        /// The leave, press and hover handlers for the next-page image each load their own key.
        /// </summary>
        private void img_next_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            this.nextImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14224)));
        }

        private void img_next_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            this.nextImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14313)));
        }

        private void img_next_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {

            this.nextImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14406)));
        }

        /// <summary>
        /// Moves the page and then restores the icon.
        /// </summary>
        private void img_next_MouseUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Runs before the icon reset, so an exception here leaves the pressed picture showing.
            this.MoveToNextPage();
            // Uses the move handler's key, so the icon shows the hover look after release.
            this.nextImage.Source = (ImageSource)(new ImageSourceConverter().ConvertFromString(ResourceLookup.GetString(14406)));
        }

    }
}
