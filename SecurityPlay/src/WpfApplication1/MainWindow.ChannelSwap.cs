/*
 * Swaps two viewer channels inside the main window, using a change-type code to pick how the swap
 * is applied. ApplyChannelSwap resolves source and target channels from the swap info, reads each
 * channel's mapped value from the channel container, and exchanges them both on the viewer control
 * m_view_ocx and in the container's stored mapping. One branch configures both channels before
 * swapping. Another prepares them first and configures them afterwards only under a condition. A
 * third does nothing further, and any other code throws.
 */
using System.Windows;
using System.Windows.Controls;
using AxViewOCXLib;
using MahApps.Metro.Controls;
using System.Windows.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using AxConfigOcxLib;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    /// 
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// InitializeViewer runs first for every changeType, including the branch that returns at
        /// once and the one that throws.
        /// </summary>
        private void ApplyChannelSwap(int changeType, ChannelSwapInfo swapInfo, ChannelInfoContainer channelInfo)
        {
            InitializeViewer();

            if (changeType == 0)
            {
                var source = Singletons.SingletonHolder144.Call(swapInfo);
                var target = Singletons.TargetSelector.Call(swapInfo);

                int sourceChannel = Singletons.SingletonHolder0832.Call(source);
                int targetChannel = Singletons.SingletonHolder0832.Call(target);

                // Both mapped values are read before either SetMapPos call, so writing the first
                // channel's mapping cannot change the value later written for the second.
                int sourceMapped = Singletons.CedarSentinel.Call(channelInfo, sourceChannel);
                int targetMapped = Singletons.CedarSentinel.Call(channelInfo, targetChannel);

                // source settings
                Singletons.SingletonHolder0752.Call(m_view_ocx, sourceChannel,
                    Singletons.ChannelIndexSelector.Invoke(channelInfo),
                    Singletons.RavenToken.Call(source),
                    Convert.ToInt32(Singletons.ChannelStateSelector.Invoke(channelInfo)),
                    Singletons.ChannelLabelReader.Invoke(channelInfo),
                    Singletons.ChannelFlagSelector.Invoke(channelInfo));

                // target settings
                Singletons.SingletonHolder0752.Call(m_view_ocx, targetChannel,
                    Singletons.ChannelIndexSelector.Invoke(channelInfo),
                    Singletons.RavenToken.Call(target),
                    Convert.ToInt32(Singletons.ChannelStateSelector.Invoke(channelInfo)),
                    Singletons.ChannelLabelReader.Invoke(channelInfo),
                    Singletons.ChannelFlagSelector.Invoke(channelInfo));

                // swap video sources
                Singletons.SingletonHolder093.Invoke(m_view_ocx, sourceMapped, targetChannel);
                // The calls cross over. With sourceChannel 1 mapped to 5 and targetChannel 2
                // mapped to 7, the calls receive (5, 2) and then (7, 1).
                Singletons.SingletonHolder093.Invoke(m_view_ocx, targetMapped, sourceChannel);

                // This is called once with the current PageIndex, after both channels have been
                // reassigned.
                Singletons.SingletonHolder0392.Invoke(m_view_ocx, PageIndex);

                // swap stored mapping
                channelInfo.SetMapPos(sourceChannel, targetMapped);
                // Continuing the example, channel 1 is stored as 7 and channel 2 as 5, which
                // mirrors the viewer calls above.
                channelInfo.SetMapPos(targetChannel, sourceMapped);
            }
            else if (changeType == Singletons.IntConstants.Get(6576))
            {
                var source = Singletons.SingletonHolder144.Call(swapInfo);
                var target = Singletons.TargetSelector.Call(swapInfo);

                int sourceChannel = Singletons.SingletonHolder0832.Call(source);
                int targetChannel = Singletons.SingletonHolder0832.Call(target);

                int sourceMapped = Singletons.CedarSentinel.Call(channelInfo, sourceChannel);
                int targetMapped = Singletons.CedarSentinel.Call(channelInfo, targetChannel);
                // The threshold is taken from PageIndex before any swap step runs, and it is used
                // by both checks below.
                int statusIconId = GetStatusIconId(PageIndex);

                // In this branch both channels go through SingletonHolder098 first. The
                // SingletonHolder0752 settings calls come after the swap, not before it.
                Singletons.SingletonHolder098.Execute(m_view_ocx, sourceChannel);
                Singletons.SingletonHolder098.Execute(m_view_ocx, targetChannel);

                // swap video sources
                Singletons.SingletonHolder093.Invoke(m_view_ocx, sourceMapped, targetChannel);
                Singletons.SingletonHolder093.Invoke(m_view_ocx, targetMapped, sourceChannel);

                // swap stored mapping
                channelInfo.SetMapPos(sourceChannel, targetMapped);
                channelInfo.SetMapPos(targetChannel, sourceMapped);

                // CedarSentinel is queried again here, after the SetMapPos writes. Moving these
                // checks above the mapping update would test the values from before the swap.
                if (Singletons.CedarSentinel.Call(channelInfo, sourceChannel) < statusIconId)
                {
                    Singletons.SingletonHolder0752.Call(m_view_ocx, sourceChannel,
                        Singletons.ChannelIndexSelector.Invoke(channelInfo),
                        Singletons.RavenToken.Call(source),
                        Convert.ToInt32(Singletons.ChannelStateSelector.Invoke(channelInfo)),
                        Singletons.ChannelLabelReader.Invoke(channelInfo),
                        Singletons.ChannelFlagSelector.Invoke(channelInfo));
                }

                // The target check is separate from the source check, so either channel, both or
                // neither may get the settings call.
                if (Singletons.CedarSentinel.Call(channelInfo, targetChannel) < statusIconId)
                {
                    Singletons.SingletonHolder0752.Call(m_view_ocx, targetChannel,
                        Singletons.ChannelIndexSelector.Invoke(channelInfo),
                        Singletons.RavenToken.Call(target),
                        Convert.ToInt32(Singletons.ChannelStateSelector.Invoke(channelInfo)),
                        Singletons.ChannelLabelReader.Invoke(channelInfo),
                        Singletons.ChannelFlagSelector.Invoke(channelInfo));
                }

                // The return is explicit here, unlike the first branch, which reaches the method
                // end by falling through.
                Singletons.SingletonHolder0392.Invoke(m_view_ocx, PageIndex);
                return;
            }
            else if (changeType == Singletons.IntConstants.Get(6580))
            {
                // For this code the method has no effect beyond InitializeViewer.
                return;
            }
            else
            {
                // Any other changeType throws. The message is formatted from two resource strings
                // with changeType placed between them.
                throw Singletons.SingletonHolder1273.Call(
                    Singletons.SingletonHolder021.Run(
                        Singletons.ResourceLookup.GetString(10071),
                        changeType,
                        Singletons.ResourceLookup.GetString(10124)));
            }
        }
    }
}
