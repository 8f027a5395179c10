/*
 * Runs the window's background work on thread-pool threads and sends every UI change back through
 * the Dispatcher. StartWorker stores its two arguments in Offset and Limit and queues
 * AnimateProgress, which shows the control panel, calls ResetWindowState after each sleep step
 * until its loop ends, then hides the panel. StartBackgroundTasks queues two loops that run until
 * IsClosing is set: PollSourceDate downloads text from SourceUrl and parses date and time fields
 * into LastUpdated, and MonitorGridVisibility refreshes the status text and advances LastUpdated
 * while StatusGrid is visible. Both loops write LastUpdated. UpdateImageVisibility shows or hides
 * channel images by tool type.
 */
using System;
using System.Threading;
using System.Windows;
using MahApps.Metro.Controls;
using Singletons;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        #region Hiding and Showing Tools
        /// <summary>
        /// The tool type is compared with looked-up resource strings. Two of them control
        /// Channel03Image and a third controls three images together. A null or unmatched type
        /// changes nothing. Hidden, unlike Collapsed, keeps each image's layout space.
        /// </summary>
        private void UpdateImageVisibility(string toolType, bool hide)
            {
                if (toolType == null)
                    return;

                if (toolType == ResourceLookup.GetString(10619) || toolType == ResourceLookup.GetString(10622))
                {
                    if (hide)
                        Channel03Image.Visibility = System.Windows.Visibility.Hidden;
                    else
                        Channel03Image.Visibility = System.Windows.Visibility.Visible;
                }
                else if (toolType == ResourceLookup.GetString(10625))
                {
                    if (hide)
                    {
                        Channel04Image.Visibility = System.Windows.Visibility.Hidden;
                        Channel12Image.Visibility = System.Windows.Visibility.Hidden;
                        Channel22Image.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        Channel04Image.Visibility = System.Windows.Visibility.Visible;
                        Channel12Image.Visibility = System.Windows.Visibility.Visible;
                        Channel22Image.Visibility = System.Windows.Visibility.Visible;
                    }
                }
            }
            #endregion        

        private void StartWorker( int repeatTimes = -999, int repeatIntervalInMilliseconds = 15000 )          
            {
                // Both values must be stored before the work item is queued, because
                // AnimateProgress reads them from the fields on a pool thread.
                this.Offset = repeatTimes;
                this.Limit = repeatIntervalInMilliseconds;
                ThreadPool.QueueUserWorkItem(new WaitCallback(AnimateProgress));
            }

        /// <summary>
        /// Each Dispatcher.Invoke blocks this pool thread until the UI thread has run the callback.
        /// When Offset equals one constant, elapsed counts up by step until it passes Limit.
        /// Otherwise Offset counts down by step, and the loop breaks once Offset is at or below a
        /// lower constant. In both cases the panel is hidden afterward.
        /// </summary>
        private void AnimateProgress(object state)
            {
                int elapsed, step;
                StatusCallback resetCallback = null;
                elapsed = IntConstants.GetInt(8304);
                step = IntConstants.GetInt(8308);
                this.Dispatcher.Invoke(new StatusCallback(ShowControlPanel), new object[0]);

                while (elapsed <= Limit)
                {
                    System.Threading.Thread.Sleep(step);
                    if (Offset == IntConstants.GetInt(8316))
                    {
                        elapsed += step;
                    }
                    else
                    {
                        if (Offset <= IntConstants.GetInt(8320))
                            break;
                        Offset -= step;
                    }

                    // The delegate is created on the first pass and reused on every later step.
                    if (resetCallback == null)
                        resetCallback = new StatusCallback(ResetWindowState);
                    this.Dispatcher.Invoke(resetCallback, new object[0]);
                }

                this.Dispatcher.Invoke(new StatusCallback(HideControlPanel), new object[0]);
            }

        private void StartBackgroundTasks()
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(PollSourceDate));
                ThreadPool.QueueUserWorkItem(new WaitCallback(MonitorGridVisibility));
            }

            /// <summary>
            /// pollCounter goes up on each pass. A download happens only once the counter reaches a
            /// threshold constant, and the counter is then reset. While SourceUrl is empty,
            /// LastUpdated simply follows the local clock.
            /// </summary>
            private void PollSourceDate(object state)
            {
                int pollCounter = IntConstants.GetInt(8332);
                System.Net.WebClient wc;

                while (!(IsClosing))
                {

                    if (string.IsNullOrEmpty(SourceUrl))
                        LastUpdated = DateTime.Now;
                    else if (pollCounter >= IntConstants.GetInt(8336))
                    {
                        pollCounter = IntConstants.GetInt(8340);
                        wc = new System.Net.WebClient();
                        string data = "";

                        // A failed download is swallowed and leaves data empty, so no parsing
                        // happens and LastUpdated keeps its last value.
                        try
                        {

                            data = wc.DownloadString(SourceUrl);
                        }
                        catch (Exception) { }

                        if (!(string.IsNullOrEmpty(data)))
                        {

                            var d = data;
                            // The response is split into records. The loop's start index and
                            // stride come from constants, and each record is split into a label
                            // part and a value part.
                            var aa = d.Split(new[] { ResourceLookup.GetString(10630) }, StringSplitOptions.None);

                            // These start as the current local date and time. A response that
                            // lacks a date record or a time record keeps that half from now.
                            int nY = DateTime.Now.Year;
                            int nM = DateTime.Now.Month;
                            int nD = DateTime.Now.Day;
                            int nH = DateTime.Now.Hour;
                            int nMin = DateTime.Now.Minute;
                            int nSS = DateTime.Now.Second;

                            for (int i = IntConstants.GetInt(8356) ; i < aa.Length; i = i + IntConstants.GetInt(8436))
                            {
                                try
                                {
                                // A record with too few parts throws IndexOutOfRangeException,
                                // which is caught, so only that record is skipped.
                                var a3 = aa[i];
                                var a4 = a3.Split(new[] { ResourceLookup.GetString(10633) }, StringSplitOptions.None);
                                if (string.Compare(a4[IntConstants.GetInt(8372)], ResourceLookup.GetString(10636)) == 0)
                                {
                                    //This is a datestamp 

                                    var a5 = a4[IntConstants.GetInt(8376)];
                                    var a6 = a5.Split(new[] { ResourceLookup.GetString(10677) }, StringSplitOptions.None);


                                    bool ok;

                                    // A failed TryParse sets its target to 0. A month or day of 0
                                    // then makes the DateTime constructor below throw.
                                    ok = int.TryParse(a6[IntConstants.GetInt(8392)], out nY);

                                    ok = int.TryParse(a6[IntConstants.GetInt(8396)], out nM);

                                    ok = int.TryParse(a6[IntConstants.GetInt(8400)], out nD);

                                }
                                else if (string.Compare(a4[IntConstants.GetInt(8404)], ResourceLookup.GetString(10680)) == 0)
                                {

                                    //This is a timestamp

                                    var a5 = a4[IntConstants.GetInt(8408)];
                                    var a6 = a5.Split(new[] { ResourceLookup.GetString(10721) }, StringSplitOptions.None);

                                    bool ok;

                                    ok = int.TryParse(a6[IntConstants.GetInt(8424)], out nH);

                                    ok = int.TryParse(a6[IntConstants.GetInt(8428)], out nMin);

                                    ok = int.TryParse(a6[IntConstants.GetInt(8432)], out nSS);


                                }
                                }
                                catch (IndexOutOfRangeException) { }
                            }

                            // An out-of-range component, such as month 13 or day 0, throws here.
                            // The exception is caught, so LastUpdated stays unchanged.
                            try
                            {
                                LastUpdated = new System.DateTime(nY, nM, nD, nH, nMin, nSS);
                            }
                            catch (Exception) { }
                        }
                    }
                    else
                        pollCounter += IntConstants.GetInt(8440);


                    System.Threading.Thread.Sleep(IntConstants.GetInt(8444));
                }
            }

            /// <summary>
            /// StatusGrid.Visibility belongs to the UI thread, so it is read through a
            /// Dispatcher.Invoke that returns the value. While the grid is visible, each pass
            /// refreshes the status text and adds a constant number of seconds to LastUpdated.
            /// </summary>
            private void MonitorGridVisibility(object state)
            {
              StatusCallback updateCallback = null;
              while (!(IsClosing))
                    {

                        if ((System.Windows.Visibility)this.Dispatcher.Invoke(new Func<System.Windows.Visibility>(() => StatusGrid.Visibility)) == System.Windows.Visibility.Visible)
                        {
                            if (updateCallback == null)
                                updateCallback = new StatusCallback(UpdateStatusText);
                            this.Dispatcher.Invoke(updateCallback, new object[0]);

                            // This runs on the worker thread, after the UI update has finished, so
                            // the text shown in a pass reflects the value before this increment.
                            this.LastUpdated = this.LastUpdated.AddSeconds(IntConstants.GetDouble(8452));
                        }

                        System.Threading.Thread.Sleep(IntConstants.GetInt(8460));
                    }
            }
}
}
