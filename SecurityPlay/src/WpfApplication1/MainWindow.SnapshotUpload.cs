/*
 * Handles a viewer snapshot event by building a snapshotToFTP job with a set of info rows and the
 * snapshot's file path, then running its upload on a separate STA thread. The rest are small
 * helpers: one reads the first TextBlock text in a panel, and one maps a pixel position to grid
 * cell indices.
 */
using System;
using MimeMex;

using System.Windows;
using System.Windows.Controls;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;

using System.Threading;
using System.Runtime.CompilerServices;
using MahApps.Metro.Controls;


using System.Windows.Resources;
using System.Runtime.InteropServices.ComTypes;


namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        private void OnViewSnapshot(object sender, AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEvent e)
        {
            snapshotToFTP snapshot = new snapshotToFTP();
            snapshot.pa = this;

            // Each row comes from deviceInfo.getData with an element, a default value and a
            // number. Rows are added in this order before the upload starts.
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.TIME, DateTime.Now.ToString(), 50));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.OPERATOR, " ", 255));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.SESSION, " ", 276));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.LICENCE_PLATE, " ", 297));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.PROFILE, " ", 330));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.FIREARM, " ", 361));
            snapshot.add_info_string_row(deviceInfo.getData(Device_info.Element.REASON_SEARCH, " ", 396));

            snapshot.srcpath = e.filePath;
            // The handler returns at once; do_upload runs on this new thread, so the event's file
            // path is copied into srcpath first.
            Thread thread = new Thread(new ThreadStart(snapshot.do_upload));
            // The apartment state must be set before Start, or the runtime throws.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

        }
        private void CloseViewIfOpen()
        {
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsStarted())
                {
                    int x = m_view_ocx.ImageWidth;
                }
            }
        }

        string FindFirstTextBlockText(StackPanel stackPanel)
        {
            foreach (var child in stackPanel.Children)
            {
                // Matching is by exact type name, so subclasses of TextBlock are skipped. Null is
                // returned when no child matches.
                if (child.GetType().Name == "TextBlock")
                {
                    return ((TextBlock)child).Text;
                }
            }
            return null;
        }
        private int[] ComputeGridCells(int target, int ix, int iy, int offset_width, int vjpanel_width, int offset_height, int vjpanel_height)
        {
            if (target == 0) //Grabber coordinates
            {
                // Integer division truncates toward zero. For example, ix=250, offset 50 and width
                // 100 gives (250-50)/100 = 2. A zero panel size throws DivideByZeroException.
                int xx = (int)(ix - offset_width) / vjpanel_width;
                int yy = (int)(iy - offset_height) / vjpanel_height;
                int[] ggg = new int[2] { xx, yy };
                return ggg;


            }
            else if (target == 1) // UI coordinates
            {
                // UI positions are divided by scaleX/scaleY and truncated before the offset is
                // subtracted.
                int xx = ((int)(ix / scaleX) - offset_width) / vjpanel_width;
                int yy = ((int)(iy / scaleY) - offset_height) / vjpanel_height;
                int[] ggg = new int[2] { xx, yy };
                return ggg;
            }

            else
            {
                // Any other target yields a three-element zero array, unlike the two-element
                // results above.
                int[] ggg = new int[3] { 0, 0, 0 };
                return ggg;

            }
        }
    }
}
