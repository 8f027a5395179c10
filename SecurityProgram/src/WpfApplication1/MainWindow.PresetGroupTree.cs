/*
 * Handles a device tree of models and preset groups, and quick-preset clicks on a PTZ panel, for
 * MainWindow. ResolveStatus reads the selected page row and, when that row's device key differs
 * from lastDeviceKey, builds a new PageDownloader with credentials taken from deviceInfo. PTZ_QPST
 * first runs a reset chosen by the clicked panel, calls PrepareDeviceDialog, then asks
 * ResolveStatus whether to send the request through cameraController or to run one of ten local
 * command delegates. BuildTree fills rootItem from deviceInfo: one node per model, with group
 * nodes under it, and changes viewMode after each run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO.Ports;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Shows a message box built from the error title and a string table entry, then sets the
        /// details, output and preview expanders from three constant-table flags.
        /// </summary>
        private void ShowWarning()
        {
            MessageBoxResult result = System.Windows.MessageBox.Show(this, SingletonHolder53.Invoke(ErrorTitle.Invoke(), StringTable.Get(24075)));

            SharedHolder118.Apply(detailsExpander, ConstantTable.Get(12124) != 0);
            SharedHolder118.Apply(outputExpander, ConstantTable.Get(12128) != 0);
            SharedHolder118.Apply(previewExpander, ConstantTable.Get(12132) != 0);
        }

        /// <summary>
        /// Returns the starting value only when the page index test passes, that value differs from
        /// the check constant and a row exists at the selected index. Every other path returns its
        /// own constant, and most of them show a message first.
        /// </summary>
        private int ResolveStatus()
        {
            int Reault = ConstantTable.Get(12040);

            if (pageIndexes[ConstantTable.Get(12044)] == ConstantTable.Get(12048))
            {
                if (Reault != ConstantTable.Get(12052))
                {
                    if (pageRows[pageIndexes[ConstantTable.Get(12056)]] != null)
                    {
                        // The controller is rebuilt only when the row's key has changed. Repeated
                        // calls for the same device reuse the existing cameraController and its
                        // credentials.
                        if (SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(12060)]][ConstantTable.Get(12064)]) != lastDeviceKey)
                        {
                            cameraController = new PageDownloader(this.mConfigOcx);
                            // Four entries of the looked-up array are passed in order to
                            // SetCredentials, so the lookup must return at least as many items as
                            // the largest index used.
                            string[] strColor = SharedHolder052.Apply(deviceInfo, SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(12068)]][ConstantTable.Get(12072)]), ConstantTable.Get(12076), ConstantTable.Get(12080) != 0);

                            cameraController.SetCredentials(strColor[ConstantTable.Get(12084)], strColor[ConstantTable.Get(12088)], strColor[ConstantTable.Get(12092)], strColor[ConstantTable.Get(12096)]);

                            // The key is stored only after the new controller has its credentials,
                            // so the next call for the same row skips the rebuild.
                            lastDeviceKey = SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(12100)]][ConstantTable.Get(12104)]);
                        }

                        return Reault;
                    }

                    // A missing row at the selected index returns this constant without any
                    // warning.
                    return ConstantTable.Get(12108);
                }

                // When the starting value equals the check constant, the user is warned and a
                // different status is returned.
                ShowWarning();

                return ConstantTable.Get(12112);
            }

            // When the page index test fails, a null row gets the standard warning and a present
            // row gets a message titled by Orchard. Both paths return the same constant.
            if (pageRows[pageIndexes[ConstantTable.Get(12116)]] == null)
            {
                ShowWarning();
            }
            else
            {
                MessageBoxResult result = System.Windows.MessageBox.Show(this, SingletonHolder53.Invoke(Orchard.Invoke(), StringTable.Get(21659)));
            }


            return ConstantTable.Get(12120);
        }

        /// <summary>
        /// Mouse handler for the quick-preset panels. The sender is cast to DockPanel, so it throws
        /// InvalidCastException if the handler is attached to any other element type.
        /// </summary>
        private void PTZ_QPST(object sender, MouseButtonEventArgs e)
        {
            if (fifthOptionEnabled == false)
            {
                return;
            }

            // The panel's value minus a constant picks the reset. Results outside 0 to 9 skip the
            // reset, but the handler still goes on.
            switch (SingletonHolder40.Invoke(Cove.Apply((DockPanel)sender)) - ConstantTable.Get(12136))
            {
                case 0: ResetQuick1(); break;
                case 1: ResetQuick2(); break;
                case 2: ResetQuick3(); break;
                case 3: ResetQuick4(); break;
                case 4: ResetQuick5(); break;
                case 5: ResetQuick6(); break;
                case 6: ResetQuick7(); break;
                case 7: ResetQuick8(); break;
                case 8: ResetQuick9(); break;
                case 9: ResetQuick10(); break;


            }

            PrepareDeviceDialog();

            // ResolveStatus may replace cameraController first. In that case the request goes to
            // the device, using the selected row and the panel's value, and no local command runs.
            if (ResolveStatus() != ConstantTable.Get(12140))
            {
                cameraController.RequestPage(pageRows[pageIndexes[ConstantTable.Get(12144)]][ConstantTable.Get(12148)], StringTable.Get(23914), string.Empty, string.Empty, Cove.Apply((DockPanel)sender), string.Empty);

                return;
            }

            // This offset comes from a different constant than the first switch, so the two
            // mappings need not line up. A value with no case does nothing.
            switch (SingletonHolder40.Invoke(Cove.Apply((DockPanel)sender)) - ConstantTable.Get(12152))
            {
                case 0: PtzCommandZero.Invoke(this, sender, null); break;
                case 1: Quill.Invoke(this, sender, null); break;
                case 2: SingletonHolder382.Invoke(this, sender, null); break;
                case 3: SingletonHolder50.Invoke(this, sender, null); break;
                case 4: InstanceHolder094.Invoke(this, sender, null); break;
                case 5: PtzCommandFive.Invoke(this, sender, null); break;
                case 6: ValueHolder093.Invoke(this, sender, null); break;
                case 7: InstanceHolder043.Invoke(this, sender, null); break;
                case 8: SingletonHolder110.Invoke(this, sender, null); break;
                case 9: PtzCommandNine.Invoke(this, sender, null); break;

            }

        }

        private void BuildTree()
        {
            // In this mode a fresh root is created and its header, tag and drag and mouse handlers
            // are attached. In the other mode the existing root is reused.
            if (viewMode == ConstantTable.Get(12156))
            {
                rootItem = new System.Windows.Controls.TreeViewItem();
                SharedHolder008.Apply(rootItem, StringTable.Get(24078));
                AddSecondaryItem(rootItem);

                Outcrop.Apply(rootItem, ConstantTable.Get(12160) != 0);
                ValueHolder126.Apply(rootItem, new MouseButtonEventHandler(tRoot_MouseRightButtonUp));
                SharedHolder002.Apply(rootItem, new DragEventHandler(GpTRoot_DragOver));
                SingletonHolder127.Apply(rootItem, StringTable.Get(7681));
                Inlet.Apply(rootItem, new MouseEventHandler(GpTRoot_MouseMove));
            }
            else if (viewMode == ConstantTable.Get(12164))
            {
                // Works on the same child collection of rootItem that the model loop adds to
                // later.
                InstanceHolder96.Apply(Tansy.Apply(rootItem));
            }

            string[] strModel = DeviceRootReader.Apply(deviceInfo);

            // The loop step comes from the constant table, so not every entry of strModel has to
            // start a model node.
            if (strModel.Length > ConstantTable.Get(12168))
            {
                for (int i = ConstantTable.Get(12172); i < strModel.Length; i += ConstantTable.Get(12280))
                {
                    TreeViewItem mdl = new System.Windows.Controls.TreeViewItem();
                    SingletonHolder134.Invoke(this, mdl, InstanceHolder1262.Apply(deviceInfo, SingletonHolder40.Invoke(strModel[i]), ConstantTable.Get(12176), "", ConstantTable.Get(12180)), ConstantTable.Get(12184), ConstantTable.Get(12188) != 0);
                    SingletonHolder127.Apply(mdl, strModel[i]);
                    mdl.ToolTip = StringTable.Get(6939);
                    ValueHolder060.Apply(mdl, ConstantTable.Get(12192) != 0);
                    Kelp.Apply(mdl, new DragEventHandler(Child_Window_Drop));
                    Zinnia.Apply(mdl, SingletonHolder40.Invoke(strModel[i]));
                    SingletonHolder512.Apply(mdl, new MouseButtonEventHandler(gp_MouseDoubleClick));

                    string[][] strGroup = SingletonHolder15.Apply(deviceInfo, SingletonHolder40.Invoke(strModel[i]));

                    if (strGroup.Length > ConstantTable.Get(12196))
                    {
                        for (int h = ConstantTable.Get(12200); h < strGroup.Length; h += ConstantTable.Get(12276))
                        {
                            // A group is skipped when either of its two checked fields equals its
                            // constant, so neither a node nor a lookup is made for it.
                            if (SingletonHolder40.Invoke(strGroup[h][ConstantTable.Get(12204)]) != ConstantTable.Get(12208))
                            {
                                if (SingletonHolder40.Invoke(strGroup[h][ConstantTable.Get(12212)]) != ConstantTable.Get(12216))
                                {
                                    string[][] strData = SingletonHolder03.Apply(deviceInfo, SingletonHolder40.Invoke(strGroup[h][ConstantTable.Get(12220)]));
                                    string strTmpLayout = ValueHolder046.Apply(deviceInfo, SingletonHolder40.Invoke(strGroup[h][ConstantTable.Get(12224)]));

                                    TreeViewItem kind = new System.Windows.Controls.TreeViewItem();

                                    // Uses the group's layout string unless the comparison with
                                    // the table entry returns 0; in that case a fixed layout
                                    // string is used instead.
                                    if (ValueHolder054.Invoke(strTmpLayout, StringTable.Get(7681)) != 0)
                                    {
                                        Ravine.Apply(kind, strTmpLayout);
                                    }
                                    else
                                        Ravine.Apply(kind, StringTable.Get(24089));
                                    // The group field is used as an index into strData. If it is
                                    // out of range, IndexOutOfRangeException ends the whole build.
                                    SharedHolder008.Apply(kind, strData[SingletonHolder40.Invoke(strGroup[h][ConstantTable.Get(12228)])][ConstantTable.Get(12232)]);

                                    // The model, two group fields and h are joined with the same
                                    // separator into the node's tag. Their order follows the index
                                    // constants, not the order of these lines.
                                    string[] Values = new string[ConstantTable.Get(12236)];
                                    Values[ConstantTable.Get(12240)] = strModel[i];
                                    Values[ConstantTable.Get(12244)] = StringTable.Get(4818);
                                    Values[ConstantTable.Get(12248)] = strGroup[h][ConstantTable.Get(12252)];
                                    Values[ConstantTable.Get(12256)] = StringTable.Get(4818);
                                    Values[ConstantTable.Get(12260)] = strGroup[h][ConstantTable.Get(12264)];
                                    Values[ConstantTable.Get(12268)] = StringTable.Get(4818);
                                    Values[ConstantTable.Get(12272)] = h.ToString();

                                    SingletonHolder127.Apply(kind, string.Concat(Values));
                                    // h is the group's position in strGroup, which
                                    // tvGinfo_MouseDoubleClick can read back from the node.
                                    Zinnia.Apply(kind, h);
                                    SingletonHolder512.Apply(kind, new MouseButtonEventHandler(tvGinfo_MouseDoubleClick));
                                    kind.ToolTip = StringTable.Get(6939);
                                    kind.Cursor = System.Windows.Input.Cursors.Arrow;
                                    InstanceHolder1282.Apply(Tansy.Apply(mdl), kind);
                                }
                            }
                        }
                    }

                    // Each model node is added even when none of its groups pass the filters.
                    InstanceHolder1282.Apply(Tansy.Apply(rootItem), mdl);
                }

            }

            // The root is attached to deviceTree only in this mode, so a reused root is not added
            // to the tree a second time.
            if (viewMode == ConstantTable.Get(12284))
            {
                InstanceHolder1282.Apply(Tansy.Apply(deviceTree), rootItem);
            }

            // viewMode is overwritten after every build, so the next call's branch depends on this
            // constant and not on the earlier mode.
            viewMode = ConstantTable.Get(12288);



        }

        private void GpTRoot_MouseMove(object sender, MouseEventArgs e)
        {
            // Marks the root's mouse-move event as handled according to a constant flag, which
            // stops it from reaching parent elements when that flag is set.
            e.Handled = ConstantTable.Get(12292) != 0;
        }

        private void GpTRoot_DragOver(object sender, DragEventArgs e)
        {
            // Marks drag-over on the root as handled according to a constant flag, in the same way
            // as the mouse-move handler.
            e.Handled = ConstantTable.Get(12296) != 0;
        }
    }
}
