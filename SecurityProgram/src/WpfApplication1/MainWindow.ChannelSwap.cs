/*
 * Exchanges a value between two channels taken from a swap request and updates the viewer control
 * to match, in one of three modes chosen by the mode argument. Both endpoints are resolved to
 * channels, both channels' current values are read, and then each value is written to the other
 * side, both on m_view_ocx and in the channel container. One mode exchanges silently and any other
 * unknown mode throws.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using App.Holders;
using AxViewOCXLib;
using MahApps.Metro.Controls;
using System;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow, IComponentConnector
    {
        private void ApplyChannelSwap(int mode, ChannelSwapInfo swapInfo, ChannelInfoContainer channels)
        {
            // The viewer is set up first, so the calls on m_view_ocx below work on it.
            InitializeViewer2();

            var first = InstanceHolder074.Invoke(swapInfo);
            var second = Rune.Invoke(swapInfo);
            // The same mapping turns each endpoint into its channel, so both sides are handled the
            // same way.
            var firstChannel = SingletonHolder782.Invoke(first);
            var secondChannel = SingletonHolder782.Invoke(second);

            if (mode == 0)
            {
                // Both values are read before any crosswise call, so each side receives the other
                // side's prior value.
                int firstValue = Robin.Invoke(channels, firstChannel);
                int secondValue = Robin.Invoke(channels, secondChannel);

                InstanceHolder35.Invoke(m_view_ocx, firstChannel, Osprey.Invoke(channels),
                    SingletonHolder100.Invoke(first),
                    SingletonHolder40.Call(SharedHolder048.Invoke(channels)),
                    Umber.Invoke(channels), SingletonHolder562.Invoke(channels));
                InstanceHolder35.Invoke(m_view_ocx, secondChannel, Osprey.Invoke(channels),
                    SingletonHolder100.Invoke(second),
                    SingletonHolder40.Call(SharedHolder048.Invoke(channels)),
                    Umber.Invoke(channels), SingletonHolder562.Invoke(channels));

                // Arguments are crossed: the first channel's value goes with the second channel
                // and the reverse.
                SharedHolder055.Invoke(m_view_ocx, firstValue, secondChannel);
                SharedHolder055.Invoke(m_view_ocx, secondValue, firstChannel);
                InstanceHolder0442.Invoke(m_view_ocx, pageIndex);

                SingletonHolder70.Invoke(channels, firstChannel, secondValue);
                SingletonHolder70.Invoke(channels, secondChannel, firstValue);
            }
            else if (mode == ConstantTable.Value(9668))
            {
                int firstValue = Robin.Invoke(channels, firstChannel);
                int secondValue = Robin.Invoke(channels, secondChannel);
                // The bound comes from the current page and is used only by the checks after the
                // exchange.
                int limit = MapStatusCode(pageIndex);

                SingletonHolder492.Invoke(m_view_ocx, firstChannel);
                SingletonHolder492.Invoke(m_view_ocx, secondChannel);

                SharedHolder055.Invoke(m_view_ocx, firstValue, secondChannel);
                SharedHolder055.Invoke(m_view_ocx, secondValue, firstChannel);

                SingletonHolder70.Invoke(channels, firstChannel, secondValue);
                SingletonHolder70.Invoke(channels, secondChannel, firstValue);

                // Read again after the exchange, so the check applies to the value each channel
                // now holds.
                if (Robin.Invoke(channels, firstChannel) < limit)
                {
                    InstanceHolder35.Invoke(m_view_ocx, firstChannel, Osprey.Invoke(channels),
                        SingletonHolder100.Invoke(first),
                        SingletonHolder40.Call(SharedHolder048.Invoke(channels)),
                        Umber.Invoke(channels), SingletonHolder562.Invoke(channels));
                }
                if (Robin.Invoke(channels, secondChannel) < limit)
                {
                    InstanceHolder35.Invoke(m_view_ocx, secondChannel, Osprey.Invoke(channels),
                        SingletonHolder100.Invoke(second),
                        SingletonHolder40.Call(SharedHolder048.Invoke(channels)),
                        Umber.Invoke(channels), SingletonHolder562.Invoke(channels));
                }

                InstanceHolder0442.Invoke(m_view_ocx, pageIndex);
            }
            else if (mode != ConstantTable.Value(9672))
            {
                // The message includes the rejected mode value.
                throw new Exception(InstanceHolder42.Call(StringTable.Get(22262), (object)mode, StringTable.Get(22315)));
            }
        }
    }
}
