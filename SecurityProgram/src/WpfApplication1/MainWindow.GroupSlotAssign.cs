/*
 * Handles a double-click on the tvGinfo tree by matching the clicked group and device address
 * against the rows in pageRows and then updating that table. It first checks that a tab is active
 * and that the tab's tree item passes a string-table test. It then scans pageRows, which leaves a
 * state code in new_state and the first matching row index in notSend. A switch on that state
 * either moves values between the row chosen by pageIndexes and row notSend, fills the chosen row
 * and queries deviceInfo, or falls through to LoadCurrentRow. Along the way it reads and writes
 * the shared fields pageIndexes, pageRows, dragData, basePath and deviceInfo.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using System.Windows.Forms;
using UsbLibrary;
using MahApps.Metro.Controls;
using App.Holders;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {

        private void tvGinfo_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The double-click works only against an open tab, so a missing tab ends the handler
            // after a message instead of letting later steps run without context.
            CloseableTabItem selectedTab = this.FindActiveTab();
            if (selectedTab == null)
            {
                DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(24114));
                return;
            }
            // When ValueHolder054.Invoke returns zero for the tab's tvItem and this string-table
            // entry, the handler shows a message box and stops before e.Handled is set or any row
            // is touched.
            if (ValueHolder054.Invoke(StringTable.Get(6931), selectedTab.tvItem) == 0)
            {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Juniper.Invoke());
                return;
            }
            // Marking the event handled keeps the double-click from also reaching parent elements
            // once the handler has claimed it.
            e.Handled = ConstantTable.Get(12300) != 0;
            // The rest of the work runs only when this pageIndexes slot holds one particular
            // value; any other value leaves the rows untouched.
            if (pageIndexes[ConstantTable.Get(12304)] == ConstantTable.Get(12308))
            {
                int label = ConstantTable.Get(12312);
                // actvt is the mapped status of pageIndex, and every matching row is compared
                // against it to choose between two states.
                int actvt = MapStatusCode(pageIndex);
                int new_state = ConstantTable.Get(12316);
                int notSend = ConstantTable.Get(12320);
                // The dragged item text is split on a single separator char, and the resulting
                // names array is replaced in cases 0 and 1 before it is used.
                string itemN = dragData[ConstantTable.Get(12324)];
                char[] separators = new char[ConstantTable.Get(12328)];
                separators[ConstantTable.Get(12332)] = (char)ConstantTable.Get(12336);
                string[] names = SharedHolder147.Call(itemN, separators);
                // tGi and devAdrs are two parts of basePath, and they form the key each row is
                // matched on.
                string tGi = GetSelectionPart(basePath, ConstantTable.Get(12340));
                string devAdrs = GetSelectionPart(basePath, ConstantTable.Get(12344));
                // The scan stops at the first null row or once label reaches its stop value. A
                // matching row sets label and skips the reset below, so new_state ends up
                // reflecting the last row visited.
                for (int i = ConstantTable.Get(12348); i < pageRows.Length; i += ConstantTable.Get(12392))
                {
                    if (pageRows[i] == null || label == ConstantTable.Get(12352))
                    {
                        break;
                    }
                    if (ValueHolder054.Invoke(pageRows[i][ConstantTable.Get(12356)], tGi) == 0)
                    {
                        if (ValueHolder054.Invoke(pageRows[i][ConstantTable.Get(12360)],
                            devAdrs) == 0)
                        {
                            // Matching rows at or before actvt and those after it get different
                            // states. In both branches notSend keeps only the first matching
                            // index, because it changes only while it still holds its initial
                            // value.
                            if (i <= actvt)
                            {
                                new_state = ConstantTable.Get(12364);
                                if (notSend == ConstantTable.Get(12368))
                                {
                                    notSend = i;
                                }
                                label = ConstantTable.Get(12372);
                                continue;
                            }
                            new_state = ConstantTable.Get(12376);
                            if (notSend == ConstantTable.Get(12380))
                            {
                                notSend = i;
                            }
                            label = ConstantTable.Get(12384);
                            continue;
                        }
                    }
                    // Any row that does not match on both fields resets new_state, so an earlier
                    // match counts only if the loop stops right after it.
                    new_state = ConstantTable.Get(12388);
                }
                // For one particular actvt value, a match found during the scan sends the selected
                // slot to that row and forces a fixed state, overriding whatever the loop decided.
                if (actvt == ConstantTable.Get(12396) && notSend != ConstantTable.Get(12400))
                {
                    pageIndexes[ConstantTable.Get(12404)] = notSend;
                    new_state = ConstantTable.Get(12408);
                }
                switch (new_state)
                {
                    case 0:
                        {
                            // Each ApplyViewState call gets a two-element int array of row indices
                            // or flags. The order of the calls follows the order in which the rows
                            // are edited below.
                            int[] s_d = new int[ConstantTable.Get(12416)];
                            s_d[ConstantTable.Get(12420)] = pageIndexes[ConstantTable.Get(12424)];
                            s_d[ConstantTable.Get(12428)] = ConstantTable.Get(12432);
                            ApplyViewState(ConstantTable.Get(12412), s_d);
                            int[] ssss = new int[ConstantTable.Get(12440)];
                            ssss[ConstantTable.Get(12444)] = notSend;
                            ssss[ConstantTable.Get(12448)] = ConstantTable.Get(12452);
                            ApplyViewState(ConstantTable.Get(12436), ssss);
                            // The selected row's two fields are read into names before it is
                            // overwritten. A null row gives two empty strings, so row notSend
                            // always receives non-null values.
                            if (pageRows[pageIndexes[ConstantTable.Get(12456)]] != null)
                            {
                                string[] n = new string[ConstantTable.Get(12460)];
                                n[ConstantTable.Get(12464)] = pageRows[pageIndexes[ConstantTable.Get(12468)]][ConstantTable.Get(12472)];
                                n[ConstantTable.Get(12476)] = pageRows[pageIndexes[ConstantTable.Get(12480)]][ConstantTable.Get(12484)];
                                names = n;
                            }
                            else
                            {
                                string[] n = new string[ConstantTable.Get(12488)];
                                n[ConstantTable.Get(12492)] = "";
                                n[ConstantTable.Get(12496)] = "";
                                names = n;
                            }
                            // Missing rows are allocated before being written, so that assigning a
                            // field cannot throw on a null entry.
                            if (pageRows[pageIndexes[ConstantTable.Get(12500)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(12504)]] = new string[ConstantTable.Get(12508)];
                            }
                            if (pageRows[notSend] == null)
                            {
                                pageRows[notSend] = new string[ConstantTable.Get(12512)];
                            }
                            // The selected row takes the clicked group and address, and row
                            // notSend takes the values saved from the selected row. This carries
                            // the previous entry over to notSend.
                            pageRows[pageIndexes[ConstantTable.Get(12516)]][ConstantTable.Get(12520)] = tGi;
                            pageRows[pageIndexes[ConstantTable.Get(12524)]][ConstantTable.Get(12528)] = devAdrs;
                            pageRows[notSend][ConstantTable.Get(12532)] = names[ConstantTable.Get(12536)];
                            pageRows[notSend][ConstantTable.Get(12540)] = names[ConstantTable.Get(12544)];
                            int[] bbb = new int[ConstantTable.Get(12552)];
                            bbb[ConstantTable.Get(12556)] = pageIndexes[ConstantTable.Get(12560)];
                            bbb[ConstantTable.Get(12564)] = pageIndexes[ConstantTable.Get(12568)];
                            ApplyViewState(ConstantTable.Get(12548), bbb);
                            int[] nnnn = new int[ConstantTable.Get(12576)];
                            nnnn[ConstantTable.Get(12580)] = notSend;
                            nnnn[ConstantTable.Get(12584)] = notSend;
                            ApplyViewState(ConstantTable.Get(12572), nnnn);
                            return;
                        }
                    case 1:
                        {
                            // This branch performs the same row update as the first case but makes
                            // only two ApplyViewState calls and never marks row notSend
                            // separately.
                            int[] s_d = new int[ConstantTable.Get(12596)];
                            s_d[ConstantTable.Get(12600)] = pageIndexes[ConstantTable.Get(12604)];
                            s_d[ConstantTable.Get(12608)] = ConstantTable.Get(12612);
                            ApplyViewState(ConstantTable.Get(12592), s_d);
                            if (pageRows[pageIndexes[ConstantTable.Get(12616)]] != null)
                            {
                                string[] n = new string[ConstantTable.Get(12620)];
                                n[ConstantTable.Get(12624)] = pageRows[pageIndexes[ConstantTable.Get(12628)]][ConstantTable.Get(12632)];
                                n[ConstantTable.Get(12636)] = pageRows[pageIndexes[ConstantTable.Get(12640)]][ConstantTable.Get(12644)];
                                names = n;
                            }
                            else
                            {
                                string[] n = new string[ConstantTable.Get(12648)];
                                n[ConstantTable.Get(12652)] = "";
                                n[ConstantTable.Get(12656)] = "";
                                names = n;
                            }
                            if (pageRows[pageIndexes[ConstantTable.Get(12660)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(12664)]] = new string[ConstantTable.Get(12668)];
                            }
                            if (pageRows[notSend] == null)
                            {
                                pageRows[notSend] = new string[ConstantTable.Get(12672)];
                            }

                            pageRows[pageIndexes[ConstantTable.Get(12676)]][ConstantTable.Get(12680)] = tGi;
                            pageRows[pageIndexes[ConstantTable.Get(12684)]][ConstantTable.Get(12688)] = devAdrs;
                            pageRows[notSend][ConstantTable.Get(12692)] = names[ConstantTable.Get(12696)];
                            pageRows[notSend][ConstantTable.Get(12700)] = names[ConstantTable.Get(12704)];
                            int[] bbb = new int[ConstantTable.Get(12712)];
                            bbb[ConstantTable.Get(12716)] = pageIndexes[ConstantTable.Get(12720)];
                            bbb[ConstantTable.Get(12724)] = pageIndexes[ConstantTable.Get(12728)];
                            ApplyViewState(ConstantTable.Get(12708), bbb);
                            return;
                        }
                    case 2:
                        {
                            // The selected row is filled with a string-table entry, tGi and
                            // devAdrs before the device is queried. If the query later fails,
                            // those values stay in the row.
                            if (pageRows[pageIndexes[ConstantTable.Get(12736)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(12740)]] = new string[ConstantTable.Get(12744)];
                            }
                            pageRows[pageIndexes[ConstantTable.Get(12748)]][ConstantTable.Get(12752)] = StringTable.Get(7681);
                            pageRows[pageIndexes[ConstantTable.Get(12756)]][ConstantTable.Get(12760)] = tGi;
                            pageRows[pageIndexes[ConstantTable.Get(12764)]][ConstantTable.Get(12768)] = devAdrs;
                            // The device info for tGi is fetched, and the fetch is retried with a
                            // Wren.Invoke call between attempts for a fixed number of tries. The
                            // retries stop as soon as both checked entries are non-null.
                            string[][] info = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(tGi));
                            for (int attempt = ConstantTable.Get(12772); attempt < ConstantTable.Get(12792); attempt += ConstantTable.Get(12788))
                            {
                                if (info != null && info[ConstantTable.Get(12776)] != null && info[ConstantTable.Get(12780)] != null)
                                {
                                    break;
                                }
                                Wren.Invoke(ConstantTable.Get(12784));
                                info = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(tGi));
                            }
                            // After the retries a null result or a missing entry ends the handler
                            // with an error message, so the view state is not applied.
                            if (info == null || info[ConstantTable.Get(12796)] == null || info[ConstantTable.Get(12800)] == null)
                            {
                                DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(24215));
                                return;
                            }
                            string[] reply = SharedHolder052.Call(deviceInfo, SingletonHolder40.Invoke(tGi), ConstantTable.Get(12804), ConstantTable.Get(12808) != 0);
                            // When the first checked element of the reply gives zero from
                            // SingletonHolder40.Invoke, the handler returns without applying any
                            // view state.
                            if (SingletonHolder40.Invoke(reply[ConstantTable.Get(12812)]) == 0)
                            {
                                return;
                            }
                            int[] wwwwww = new int[ConstantTable.Get(12820)];
                            wwwwww[ConstantTable.Get(12824)] = pageIndexes[ConstantTable.Get(12828)];
                            wwwwww[ConstantTable.Get(12832)] = ConstantTable.Get(12836);
                            ApplyViewState(ConstantTable.Get(12816), wwwwww);
                            int[] bbb = new int[ConstantTable.Get(12844)];
                            bbb[ConstantTable.Get(12848)] = pageIndexes[ConstantTable.Get(12852)];
                            bbb[ConstantTable.Get(12856)] = pageIndexes[ConstantTable.Get(12860)];
                            ApplyViewState(ConstantTable.Get(12840), bbb);
                            return;
                        }
                    // Only this state reaches LoadCurrentRow. Any state the switch does not list
                    // returns without reloading, while the three handled cases return from inside
                    // their own blocks.
                    case 3:
                        break;
                    default:
                        return;
                }
                LoadCurrentRow();
            }
        }

    }
}
