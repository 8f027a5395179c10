/*
 * Drives the main window's paging controls: the first, previous, go, next and last panels, the
 * PageInput box and their labels. Two methods set the controls' states through
 * SingletonHolder51.Apply and fill the labels. UpdateNavigationState applies one fixed pattern,
 * while UpdateNavigationPanels picks one of four patterns from ChannelStates and FrameRate. The
 * mouse handlers swap each button's brush image as the pointer presses, moves over or leaves it.
 * Each MouseUp handler also forwards to NimbusToken.Invoke. Every image is a string looked up by
 * number in ResourceLookup and turned into an ImageSource by imageConverter.
 */
namespace WpfApplication1
{
    using MahApps.Metro.Controls;
    using Singletons;
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    public partial class MainWindow : MetroWindow, IComponentConnector
    {
        /// <summary>
        /// Puts the paging controls into one fixed state without reading ChannelStates, FrameRate
        /// or any other window field, so it gives the same result whenever it is called.
        /// </summary>
        private void UpdateNavigationState()
        {
            // Each flag passed to Apply is true only when its looked-up constant is nonzero; every
            // control has its own constant index, so changing one does not affect the others.
            SingletonHolder51.Apply(this.firstPanel, IntConstants.Get(11336) != 0);
            SingletonHolder51.Apply(this.prevPanel, IntConstants.Get(11340) != 0);
            SingletonHolder51.Apply(this.goPanel, IntConstants.Get(11344) != 0);
            SingletonHolder51.Apply(this.nextPanel, IntConstants.Get(11348) != 0);
            SingletonHolder51.Apply(this.lastPanel, IntConstants.Get(11352) != 0);
            SingletonHolder51.Apply(this.PageInput, IntConstants.Get(11356) != 0);
            // All five labels get their content from SingletonHolder1042 here, unlike
            // UpdateNavigationPanels, which mixes in SingletonHolder36 depending on the branch
            // taken.
            this.firstLabel.Content = SingletonHolder1042.Invoke();
            this.prevLabel.Content = SingletonHolder1042.Invoke();
            this.goLabel.Content = SingletonHolder1042.Invoke();
            this.nextLabel.Content = SingletonHolder1042.Invoke();
            this.lastLabel.Content = SingletonHolder1042.Invoke();
            // Clearing the text means anything typed into PageInput before this call is discarded.
            this.PageInput.Text = "";
            // The host label is the only control this method sets that UpdateNavigationPanels does
            // not touch.
            this.hostLabel.Content = ResourceLookup.GetString(10969);
        }

        /// <summary>
        /// Sets the same six controls and five labels as UpdateNavigationState, but picks one of
        /// four patterns. The conditions are tested in order and the first one that holds wins, so
        /// a state matching more than one condition gets the earliest branch. PageInput text and
        /// the host label are left as they are.
        /// </summary>
        private void UpdateNavigationPanels()
        {
            // Checked first: whenever this ChannelStates entry is at or below FrameRate, the first
            // pattern is used, whatever the later conditions would say.
            if (this.ChannelStates[IntConstants.Get(11360)] <= this.FrameRate)
            {
                SingletonHolder51.Apply(this.firstPanel, IntConstants.Get(11364) != 0);
                SingletonHolder51.Apply(this.prevPanel, IntConstants.Get(11368) != 0);
                SingletonHolder51.Apply(this.goPanel, IntConstants.Get(11372) != 0);
                SingletonHolder51.Apply(this.nextPanel, IntConstants.Get(11376) != 0);
                SingletonHolder51.Apply(this.lastPanel, IntConstants.Get(11380) != 0);
                SingletonHolder51.Apply(this.PageInput, IntConstants.Get(11384) != 0);
                this.firstLabel.Content = SingletonHolder1042.Invoke();
                this.prevLabel.Content = SingletonHolder1042.Invoke();
                this.goLabel.Content = SingletonHolder1042.Invoke();
                this.nextLabel.Content = SingletonHolder1042.Invoke();
                this.lastLabel.Content = SingletonHolder1042.Invoke();
            }
            else if ((this.ChannelStates[IntConstants.Get(11388)] == IntConstants.Get(11392)) || (this.ChannelStates[IntConstants.Get(11396)] < IntConstants.Get(11400)))
            {
                // Reached only when the first test failed and one ChannelStates entry equals a
                // constant or another is below one.
                SingletonHolder51.Apply(this.firstPanel, IntConstants.Get(11404) != 0);
                SingletonHolder51.Apply(this.prevPanel, IntConstants.Get(11408) != 0);
                SingletonHolder51.Apply(this.goPanel, IntConstants.Get(11412) != 0);
                SingletonHolder51.Apply(this.nextPanel, IntConstants.Get(11416) != 0);
                SingletonHolder51.Apply(this.lastPanel, IntConstants.Get(11420) != 0);
                SingletonHolder51.Apply(this.PageInput, IntConstants.Get(11424) != 0);
                // In this branch first and previous take SingletonHolder1042 content while go,
                // next and last take SingletonHolder36 content.
                this.firstLabel.Content = SingletonHolder1042.Invoke();
                this.prevLabel.Content = SingletonHolder1042.Invoke();
                this.goLabel.Content = SingletonHolder36.Invoke();
                this.nextLabel.Content = SingletonHolder36.Invoke();
                this.lastLabel.Content = SingletonHolder36.Invoke();
            }
            else if ((this.ChannelStates[IntConstants.Get(11428)] == this.ChannelStates[IntConstants.Get(11432)]) || (this.ChannelStates[IntConstants.Get(11436)] > this.ChannelStates[IntConstants.Get(11440)]))
            {
                // Reached only when both earlier tests failed and two ChannelStates entries are
                // equal, or the first of another pair is greater than the second.
                SingletonHolder51.Apply(this.firstPanel, IntConstants.Get(11444) != 0);
                SingletonHolder51.Apply(this.prevPanel, IntConstants.Get(11448) != 0);
                SingletonHolder51.Apply(this.goPanel, IntConstants.Get(11452) != 0);
                SingletonHolder51.Apply(this.nextPanel, IntConstants.Get(11456) != 0);
                SingletonHolder51.Apply(this.lastPanel, IntConstants.Get(11460) != 0);
                SingletonHolder51.Apply(this.PageInput, IntConstants.Get(11464) != 0);
                // This branch is the mirror of the previous one: first, previous and go take
                // SingletonHolder36 content, while next and last take SingletonHolder1042 content.
                this.firstLabel.Content = SingletonHolder36.Invoke();
                this.prevLabel.Content = SingletonHolder36.Invoke();
                this.goLabel.Content = SingletonHolder36.Invoke();
                this.nextLabel.Content = SingletonHolder1042.Invoke();
                this.lastLabel.Content = SingletonHolder1042.Invoke();
            }
            else
            {
                // Fallback when no earlier condition holds; all five labels take SingletonHolder36
                // content.
                SingletonHolder51.Apply(this.firstPanel, IntConstants.Get(11468) != 0);
                SingletonHolder51.Apply(this.prevPanel, IntConstants.Get(11472) != 0);
                SingletonHolder51.Apply(this.goPanel, IntConstants.Get(11476) != 0);
                SingletonHolder51.Apply(this.nextPanel, IntConstants.Get(11480) != 0);
                SingletonHolder51.Apply(this.lastPanel, IntConstants.Get(11484) != 0);
                SingletonHolder51.Apply(this.PageInput, IntConstants.Get(11488) != 0);
                this.firstLabel.Content = SingletonHolder36.Invoke();
                this.prevLabel.Content = SingletonHolder36.Invoke();
                this.goLabel.Content = SingletonHolder36.Invoke();
                this.nextLabel.Content = SingletonHolder36.Invoke();
                this.lastLabel.Content = SingletonHolder36.Invoke();
            }
        }

        /// <summary>
        /// Pressing the mouse on the first-page button shows the image for resource 11087; the
        /// button handlers for go, next, last and previous use the same image for press.
        /// </summary>
        private void img_fPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The converter result is cast to ImageSource, so a string that converts to another
            // type throws here rather than leaving the brush unchanged.
            this.firstBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11087));
        }

        private void img_fPage_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the button restores the image for resource 10994, which every MouseLeave
            // handler here uses.
            this.firstBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(10994));
        }

        private void img_fPage_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the button shows the image for resource 11184, the same one MouseUp
            // sets.
            this.firstBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
        }

        private void img_fPage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The image is reset to the hover look before NimbusToken.Invoke runs, so the button
            // is already redrawn even if that call throws or takes time.
            this.firstBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
            // The window, sender and event arguments are passed on unchanged, so every paging
            // button shares one release path.
            NimbusToken.Invoke(this, sender, e);
        }

        /// <summary>
        /// Same press, leave, move and release pattern as the first-page button, applied to
        /// goBrush.
        /// </summary>
        private void img_goPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.goBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11087));
        }

        private void img_goPage_MouseLeave(object sender, MouseEventArgs e)
        {
            this.goBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(10994));
        }

        private void img_goPage_MouseMove(object sender, MouseEventArgs e)
        {
            this.goBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
        }

        private void img_goPage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.goBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
            // Forwards the release exactly as the other buttons do; NimbusToken.Invoke gets the
            // sender, so it can tell which button was released.
            NimbusToken.Invoke(this, sender, e);
        }

        /// <summary>
        /// The last-page button's press and leave handlers follow the same pattern, using
        /// lastBrush.
        /// </summary>
        private void img_lPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.lastBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11087));
        }

        private void img_lPage_MouseLeave(object sender, MouseEventArgs e)
        {
            this.lastBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(10994));
        }

        /// <summary>
        /// Same pattern again for the next-page button, applied to nextBrush.
        /// </summary>
        private void img_nextPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.nextBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11087));
        }

        private void img_nextPage_MouseLeave(object sender, MouseEventArgs e)
        {
            this.nextBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(10994));
        }

        private void img_nextPage_MouseMove(object sender, MouseEventArgs e)
        {
            this.nextBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
        }

        private void img_nextPage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.nextBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
            // Runs after the brush update, matching the order used by the other release handlers.
            NimbusToken.Invoke(this, sender, e);
        }

        /// <summary>
        /// Same pattern again for the previous-page button, applied to prevBrush.
        /// </summary>
        private void img_prevPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.prevBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11087));
        }

        private void img_prevPage_MouseLeave(object sender, MouseEventArgs e)
        {
            this.prevBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(10994));
        }

        private void img_prevPage_MouseMove(object sender, MouseEventArgs e)
        {
            this.prevBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
        }

        private void img_prevPage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.prevBrush.ImageSource = (ImageSource)this.imageConverter.ConvertFromString(ResourceLookup.GetString(11184));
            // As with each other button, the hover image is set first and then the shared
            // NimbusToken.Invoke call runs.
            NimbusToken.Invoke(this, sender, e);
        }
    }
}
