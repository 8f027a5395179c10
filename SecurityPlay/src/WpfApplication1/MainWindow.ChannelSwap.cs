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
        /// Swaps two channels between view positions for changeType 0 or the kind from IntConstants
        /// 6576, does nothing more for the kind from 6580, and throws for any other value.
        /// </summary>
        private void ApplyChannelSwap(int changeType, ChannelSwapInfo swapInfo, ChannelInfoContainer channelInfo)
        {
            // This runs before changeType is checked, so it happens even for the kind that returns
            // at once and for unknown kinds that throw.
            InitializeViewer();

            if (changeType == 0)
            {
                var source = Singletons.SingletonHolder144.c84388c5b6a6fa17a9a37c6153b8efcc9(swapInfo);
                var target = Singletons.TargetSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(swapInfo);

                int sourceChannel = Singletons.SingletonHolder0832.c84388c5b6a6fa17a9a37c6153b8efcc9(source);
                int targetChannel = Singletons.SingletonHolder0832.c84388c5b6a6fa17a9a37c6153b8efcc9(target);

                // Both mapped values are read before either is written, so the second write cannot
                // pick up the first one's result. For example, if channel 2 maps to 5 and channel
                // 3 maps to 7, afterwards 2 maps to 7 and 3 maps to 5. If source and target are
                // the same channel, both writes store the same value and nothing changes.
                int sourceMapped = Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, sourceChannel);
                int targetMapped = Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, targetChannel);

                // source settings
                Singletons.SingletonHolder0752.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, sourceChannel,
                    Singletons.ChannelIndexSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                    Singletons.RavenToken.c84388c5b6a6fa17a9a37c6153b8efcc9(source),
                    Convert.ToInt32(Singletons.ChannelStateSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo)),
                    Singletons.ChannelLabelReader.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                    Singletons.ChannelFlagSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo));

                // target settings
                Singletons.SingletonHolder0752.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, targetChannel,
                    Singletons.ChannelIndexSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                    Singletons.RavenToken.c84388c5b6a6fa17a9a37c6153b8efcc9(target),
                    Convert.ToInt32(Singletons.ChannelStateSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo)),
                    Singletons.ChannelLabelReader.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                    Singletons.ChannelFlagSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo));

                // swap video sources
                Singletons.SingletonHolder093.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, sourceMapped, targetChannel);
                Singletons.SingletonHolder093.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, targetMapped, sourceChannel);

                Singletons.SingletonHolder0392.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, PageIndex);

                // swap stored mapping
                channelInfo.SetMapPos(sourceChannel, targetMapped);
                channelInfo.SetMapPos(targetChannel, sourceMapped);
            }
            else if (changeType == Singletons.IntConstants.Get(6576))
            {
                var source = Singletons.SingletonHolder144.c84388c5b6a6fa17a9a37c6153b8efcc9(swapInfo);
                var target = Singletons.TargetSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(swapInfo);

                int sourceChannel = Singletons.SingletonHolder0832.c84388c5b6a6fa17a9a37c6153b8efcc9(source);
                int targetChannel = Singletons.SingletonHolder0832.c84388c5b6a6fa17a9a37c6153b8efcc9(target);

                int sourceMapped = Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, sourceChannel);
                int targetMapped = Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, targetChannel);
                // This is read before the mapping changes and is the bound used by both checks
                // below.
                int statusIconId = GetStatusIconId(PageIndex);

                Singletons.SingletonHolder098.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, sourceChannel);
                Singletons.SingletonHolder098.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, targetChannel);

                // swap video sources
                Singletons.SingletonHolder093.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, sourceMapped, targetChannel);
                Singletons.SingletonHolder093.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, targetMapped, sourceChannel);

                // swap stored mapping
                channelInfo.SetMapPos(sourceChannel, targetMapped);
                channelInfo.SetMapPos(targetChannel, sourceMapped);

                // This reads the mapping after the swap, so it tests the value the source channel
                // now holds, which is targetMapped. Settings are reapplied only when that value is
                // below statusIconId.
                if (Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, sourceChannel) < statusIconId)
                {
                    Singletons.SingletonHolder0752.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, sourceChannel,
                        Singletons.ChannelIndexSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                        Singletons.RavenToken.c84388c5b6a6fa17a9a37c6153b8efcc9(source),
                        Convert.ToInt32(Singletons.ChannelStateSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo)),
                        Singletons.ChannelLabelReader.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                        Singletons.ChannelFlagSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo));
                }

                // After the swap the target channel holds sourceMapped, so that is the value
                // compared here.
                if (Singletons.CedarSentinel.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo, targetChannel) < statusIconId)
                {
                    Singletons.SingletonHolder0752.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, targetChannel,
                        Singletons.ChannelIndexSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                        Singletons.RavenToken.c84388c5b6a6fa17a9a37c6153b8efcc9(target),
                        Convert.ToInt32(Singletons.ChannelStateSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo)),
                        Singletons.ChannelLabelReader.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo),
                        Singletons.ChannelFlagSelector.c84388c5b6a6fa17a9a37c6153b8efcc9(channelInfo));
                }

                Singletons.SingletonHolder0392.c84388c5b6a6fa17a9a37c6153b8efcc9(m_view_ocx, PageIndex);
                return;
            }
            else if (changeType == Singletons.IntConstants.Get(6580))
            {
                // This kind only runs InitializeViewer and has no swap.
                return;
            }
            else
            {
                // Any other changeType ends up here. The rejected value is placed in the exception
                // message between two resource strings.
                throw Singletons.SingletonHolder1273.c4b4115dd4790e53f534b5dc9b0835ef0(
                    Singletons.SingletonHolder021.c4b4115dd4790e53f534b5dc9b0835ef0(
                        Singletons.ResourceLookup.GetString(10071),
                        changeType,
                        Singletons.ResourceLookup.GetString(10124)));
            }
        }
    }
}
