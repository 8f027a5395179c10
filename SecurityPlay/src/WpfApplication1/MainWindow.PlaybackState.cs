/*
 * Drives the playback window's state machine from a small set of shared fields: the isAutoScroll
 * flag, BufferSize as the current state code, DisplayStyle, the time text and the state images.
 * HandleStateChange, StartPlayback, StopPlayback and RefreshStatus set the flag and a starting
 * BufferSize. ProcessViewEvents and ProcessNextState then map the current BufferSize to its
 * successor, with the flag choosing which table applies. Each of these paths passes m_view_ocx
 * with MaxRetries or ReconnectDelay to SingletonHolder0142.Invoke. The page-move methods reset the
 * status, shift LastOffset, reload through update_timestamp_upload and then schedule a command.
 * InitializeControls resets the view and the visibility of the panels.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;



using System.Windows.Interop;

using MahApps.Metro.Controls;

using Singletons;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private void HandleStateChange(int state)
        {
            // Every branch below overwrites this value, and it is passed to Invoke once at the
            // end, after the branch's own Invoke call.
            int viewCommand = IntConstants.Get(11728);
            // Three outcomes: two specific state codes and a fallback for any other value. Each
            // outcome sets the flag, the text, the images and BufferSize together, so the UI and
            // the state code stay consistent.
            if (state == IntConstants.Get(11732))
            {
                isAutoScroll = IntConstants.Get(11736) != 0;
                timeTextBlock.Text = DialogOkText;
                ApplyStateImages(IntConstants.Get(11740));
                BufferSize = IntConstants.Get(11744);
                viewCommand = IntConstants.Get(11748);
                SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);
            }
            else if (state == IntConstants.Get(11752))
            {
                isAutoScroll = IntConstants.Get(11756) != 0;
                timeTextBlock.Text = MenuViewText;
                ApplyStateImages(IntConstants.Get(11760));
                BufferSize = IntConstants.Get(11764);
                // In this branch the ReconnectDelay call comes before viewCommand is chosen. The
                // other two branches send MaxRetries instead, which matches how the flag chooses
                // between these two values elsewhere in this class.
                SingletonHolder0142.Invoke(m_view_ocx, ReconnectDelay);
                viewCommand = IntConstants.Get(11768);
            }
            else
            {
                isAutoScroll = IntConstants.Get(11772) != 0;
                timeTextBlock.Text = DialogBodyText;
                ApplyStateImages(IntConstants.Get(11776));
                BufferSize = IntConstants.Get(11780);
                SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);
                viewCommand = IntConstants.Get(11784);
            }
            SingletonHolder0142.Invoke(m_view_ocx, viewCommand);
        }

        private void StopPlayback(bool force = false)
        {
            // BufferSize is reset only when the flag was set before this call and the call is not
            // forced. A forced stop keeps the current BufferSize and goes straight to the
            // PlaybackSpeed call below.
            if (isAutoScroll)
            {
                if (!force)
                {
                    BufferSize = IntConstants.Get(11788);
                }
            }
            isAutoScroll = IntConstants.Get(11792) != 0;
            // The MaxRetries call comes after the flag is updated, so it runs on every call,
            // forced or not.
            SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);

            // A zero BufferSize or a forced call ends the stop here. Only a BufferSize equal to
            // one specific code continues into ProcessNextState, and any other value does nothing
            // more.
            if (BufferSize == 0 || force)
            {
                SingletonHolder0142.Invoke(m_view_ocx, PlaybackSpeed);
                return;
            }
            if (BufferSize == IntConstants.Get(11796))
            {
                ProcessNextState();
            }
        }

        private void StartPlayback(bool force = false)
        {
            // This mirrors StopPlayback with the flag test inverted and ReconnectDelay in place of
            // MaxRetries. The reset happens only when the flag was clear and the call is not
            // forced.
            if (!isAutoScroll)
            {
                if (!force)
                {
                    BufferSize = IntConstants.Get(11800);
                }
            }
            isAutoScroll = IntConstants.Get(11804) != 0;
            SingletonHolder0142.Invoke(m_view_ocx, ReconnectDelay);

            if (BufferSize == 0 || force)
            {
                SingletonHolder0142.Invoke(m_view_ocx, PlaybackSpeed);
                return;
            }
            if (BufferSize == IntConstants.Get(11808))
            {
                ProcessNextState();
            }
        }

        private void ProcessViewEvents()
        {
            // The size is captured before any branch runs, so the final Invoke sends BufferSize
            // only when a case below actually changed it.
            int previousSize = BufferSize;
            if (!isAutoScroll)
            {
                SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);
                int size = BufferSize;
                // The switch is on the offset from a base code. For example, when BufferSize
                // equals that base plus 4, case 4 runs. Offsets 1, 2 and 5 are matched on purpose
                // and leave every field unchanged, so no Invoke follows. Values outside the listed
                // offsets reach the default case, which checks one more absolute code.
                switch (size - IntConstants.Get(11812))
                {
                    case 1:
                    case 2:
                    case 5:
                        break;
                    case 6:
                        DisplayStyle = IntConstants.Get(11832);
                        BufferSize = IntConstants.Get(11836);
                        timeTextBlock.Text = DialogCancelText;
                        ApplyStateImages(IntConstants.Get(11840));
                        break;
                    case 4:
                        BufferSize = IntConstants.Get(11844);
                        timeTextBlock.Text = DialogOkText;
                        DisplayStyle = IntConstants.Get(11848);
                        ApplyStateImages(IntConstants.Get(11852));
                        break;
                    case 3:
                        DisplayStyle = IntConstants.Get(11856);
                        BufferSize = IntConstants.Get(11860);
                        timeTextBlock.Text = MenuFileText;
                        ApplyStateImages(IntConstants.Get(11864));
                        break;
                    case 0:
                        DisplayStyle = IntConstants.Get(11868);
                        BufferSize = IntConstants.Get(11872);
                        timeTextBlock.Text = MenuEditText;
                        ApplyStateImages(IntConstants.Get(11876));
                        break;
                    default:
                        // The default case handles a code that is not near the base. Any other
                        // unmatched BufferSize leaves the state as it was.
                        if (size == IntConstants.Get(11816))
                        {
                            DisplayStyle = IntConstants.Get(11820);
                            BufferSize = IntConstants.Get(11824);
                            timeTextBlock.Text = DialogYesText;
                            ApplyStateImages(IntConstants.Get(11828));
                        }
                        break;
                }
            }
            else
            {
                SingletonHolder0142.Invoke(m_view_ocx, ReconnectDelay);
                int size = BufferSize;
                // This is the table used when the flag is set, with its own base code. Offset 1 is
                // a deliberate no-op. Offset 0, offset 2 and one absolute code in the default case
                // each move to a new state.
                switch (size - IntConstants.Get(11880))
                {
                    case 0:
                        DisplayStyle = IntConstants.Get(11912);
                        BufferSize = IntConstants.Get(11916);
                        timeTextBlock.Text = MenuViewText;
                        ApplyStateImages(IntConstants.Get(11920));
                        break;
                    case 1:
                        break;
                    case 2:
                        DisplayStyle = IntConstants.Get(11900);
                        BufferSize = IntConstants.Get(11904);
                        timeTextBlock.Text = MenuHelpText;
                        ApplyStateImages(IntConstants.Get(11908));
                        break;
                    default:
                        if (size == IntConstants.Get(11884))
                        {
                            DisplayStyle = IntConstants.Get(11888);
                            BufferSize = IntConstants.Get(11892);
                            timeTextBlock.Text = MenuSettingsText;
                            ApplyStateImages(IntConstants.Get(11896));
                        }
                        break;
                }
            }
            if (previousSize != BufferSize)
            {
                // The new state code is passed on only after DisplayStyle, the text and the images
                // have already been updated.
                SingletonHolder0142.Invoke(m_view_ocx, BufferSize);
            }
        }

        /// <summary>
        /// Advances the state one step. Besides the playback methods, which call it when BufferSize
        /// equals a specific code, nothing else here calls it.
        /// </summary>
        private void ProcessNextState()
        {
            int previousSize = BufferSize;
            if (!isAutoScroll)
            {
                SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);
                int size = BufferSize;
                // The table used when the flag is clear covers offsets 0, 2, 5, 6 and 8 from its
                // base. Any other offset falls to the empty default, so BufferSize stays the same
                // and nothing is sent.
                switch (size - IntConstants.Get(11924))
                {
                    case 0:
                        DisplayStyle = IntConstants.Get(11928);
                        BufferSize = IntConstants.Get(11932);
                        timeTextBlock.Text = MenuFileText;
                        ApplyStateImages(IntConstants.Get(11936));
                        break;
                    case 2:
                        BufferSize = IntConstants.Get(11940);
                        DisplayStyle = IntConstants.Get(11944);
                        timeTextBlock.Text = DialogOkText;
                        ApplyStateImages(IntConstants.Get(11948));
                        break;
                    case 5:
                        DisplayStyle = IntConstants.Get(11952);
                        BufferSize = IntConstants.Get(11956);
                        timeTextBlock.Text = DialogCancelText;
                        ApplyStateImages(IntConstants.Get(11960));
                        break;
                    case 6:
                        DisplayStyle = IntConstants.Get(11964);
                        BufferSize = IntConstants.Get(11968);
                        timeTextBlock.Text = DialogYesText;
                        ApplyStateImages(IntConstants.Get(11972));
                        break;
                    case 8:
                        DisplayStyle = IntConstants.Get(11976);
                        BufferSize = IntConstants.Get(11980);
                        timeTextBlock.Text = DialogNoText;
                        ApplyStateImages(IntConstants.Get(11984));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                SingletonHolder0142.Invoke(m_view_ocx, ReconnectDelay);
                int size = BufferSize;
                // This switch has no default case. An offset other than 0, 1 or 3 leaves
                // BufferSize unchanged, so the final comparison skips the Invoke.
                switch (size - IntConstants.Get(11988))
                {
                    case 0:
                        DisplayStyle = IntConstants.Get(11992);
                        BufferSize = IntConstants.Get(11996);
                        timeTextBlock.Text = MenuHelpText;
                        ApplyStateImages(IntConstants.Get(12000));
                        break;
                    case 1:
                        DisplayStyle = IntConstants.Get(12004);
                        BufferSize = IntConstants.Get(12008);
                        timeTextBlock.Text = MenuSettingsText;
                        ApplyStateImages(IntConstants.Get(12012));
                        break;
                    case 3:
                        DisplayStyle = IntConstants.Get(12016);
                        BufferSize = IntConstants.Get(12020);
                        timeTextBlock.Text = MenuExitText;
                        ApplyStateImages(IntConstants.Get(12024));
                        break;
                }
            }
            if (previousSize != BufferSize)
            {
                SingletonHolder0142.Invoke(m_view_ocx, BufferSize);
            }
        }

        /// <summary>
        /// Forces the clear-flag state with a fixed BufferSize, images and text. It then makes two
        /// Invoke calls in order: MaxRetries first, then a fixed code.
        /// </summary>
        private void RefreshStatus()
        {
            isAutoScroll = IntConstants.Get(12028) != 0;
            BufferSize = IntConstants.Get(12032);
            ApplyStateImages(IntConstants.Get(12036));
            timeTextBlock.Text = DialogOkText;
            SingletonHolder0142.Invoke(m_view_ocx, MaxRetries);
            SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(12040));
        }

        private void MoveToPreviousPage()
        {
            // The mode and recording fields are set before RefreshStatus and CloseViewIfOpen, so
            // the reset sees the new mode.
            ModeCode = IntConstants.Get(12044);
            isRecording = IntConstants.Get(12048) != 0;
            RefreshStatus();
            CloseViewIfOpen();
            // LastOffset moves back only when lastPlayTicks differs from a fixed value.
            // lastPlayTicks is then set, whether or not the offset moved.
            if (lastPlayTicks != IntConstants.Get(12052))
            {
                LastOffset -= IntConstants.Get(12056);
            }
            lastPlayTicks = IntConstants.Get(12060);
            // On one specific page index the current ModeIndex is passed. Every other page passes
            // a fixed value instead.
            if (PageIndex == IntConstants.Get(12064))
            {
                update_timestamp_upload(LastOffset, ModeIndex);
            }
            else
            {
                update_timestamp_upload(LastOffset, IntConstants.Get(12068));
            }
            // Runs after update_timestamp_upload, so the command is scheduled against the newly loaded page.
            ScheduleCommand();
        }

        /// <summary>
        /// This is the forward counterpart of MoveToPreviousPage: the same reset and reload order,
        /// with LastOffset increased instead of decreased.
        /// </summary>
        private void MoveToNextPage()
        {
            ModeCode = IntConstants.Get(12072);
            isRecording = IntConstants.Get(12076) != 0;
            RefreshStatus();
            CloseViewIfOpen();
            if (lastPlayTicks != IntConstants.Get(12080))
            {
                LastOffset += IntConstants.Get(12084);
            }
            lastPlayTicks = IntConstants.Get(12088);
            if (PageIndex == IntConstants.Get(12092))
            {
                update_timestamp_upload(LastOffset, ModeIndex);
            }
            else
            {
                update_timestamp_upload(LastOffset, IntConstants.Get(12096));
            }
            // As in MoveToPreviousPage, this runs after update_timestamp_upload.
            ScheduleCommand();
        }

        private void InitializeControls()
        {
            // The open view is closed before the flags and the panel visibility change.
            CloseViewIfOpen();
            // Only one ChannelFlags entry is set here. ApplyUidVisibility runs right after this
            // write.
            ChannelFlags[IntConstants.Get(12100)] = IntConstants.Get(12104);
            ApplyUidVisibility();
            // Each integer is cast straight to the Visibility enum, so every constant must be a
            // defined Visibility value.
            mainTabControl.Visibility = (Visibility)IntConstants.Get(12108);
            hostGrid.Visibility = (Visibility)IntConstants.Get(12112);
            VideoGrid.Visibility = (Visibility)IntConstants.Get(12116);
            StatusGrid.Visibility = (Visibility)IntConstants.Get(12120);
            SearchGrid.Visibility = (Visibility)IntConstants.Get(12124);
            // Runs last, after every panel's visibility has been set, and passes this window with
            // two null arguments.
            QuartzSentinel.Run(this, null, null);
        }

    }
}
