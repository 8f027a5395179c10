/*
 * Main window of a live monitoring program built on a MahApps Metro window. The static and
 * instance constructors use a named mutex so that only one copy runs, fill the emap and per-device
 * state with defaults, and then hook the tab-close and source-initialized events. The rest of this
 * part handles the emap toolbar's image buttons. Each button swaps its picture with the mouse
 * state, and on release it creates a folder, removes one or all icon panels from IconCanvas, or
 * opens or closes views for every entry in liveIcons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Holders;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Button = System.Windows.Controls.Button;
using Clipboard = System.Windows.Clipboard;
using ComboBox = System.Windows.Controls.ComboBox;
using DataObject = System.Windows.DataObject;
using DragDropEffects = System.Windows.DragDropEffects;
using Image = System.Windows.Controls.Image;
using Keyboard = System.Windows.Input.Keyboard;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = System.Windows.MessageBox;
using Path = System.IO.Path;
using ProgressBar = System.Windows.Controls.ProgressBar;
using TextBox = System.Windows.Controls.TextBox;
using CheckBox = System.Windows.Controls.CheckBox;
using Label = System.Windows.Controls.Label;
using TabItem = System.Windows.Controls.TabItem;
using RadioButton = System.Windows.Controls.RadioButton;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Runs once, before the first MainWindow is built. The named mutex is shared across
        /// processes on the machine, and the thread that creates it asks to own it at once.
        /// </summary>
        static MainWindow()
        {
            m_objPrevInstMutex = new Mutex(true, "Security Live");
        }

        /// <summary>
        /// Sets every field to its starting value before any check or UI work, then enforces the
        /// single-instance rule, and only then builds the XAML controls.
        /// </summary>
        public MainWindow()
        {
            #region App Setting loading...
            // BasePath and DEFAULT_IMAGE_PATH both sit under the user's roaming application data
            // folder, and the image path is a subfolder of BasePath. The lowercase basePath
            // further down is a separate field that starts empty.
            BasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AlvoTia_Live");
            DEFAULT_IMAGE_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"AlvoTia_Live\Images");
            DefaultIconPath = "icon_remote.png";
            pollIntervalMs = 0;
            zoomFactor = 1.0;
            iconCount = 0;
            ratioState = 0;
            // emap control을 담은 리스트
            liveIcons = new List<EmapIconLiveControl>();
            statIconControls = new List<eMap_statIcon_Control>();
            deviceStatuses = new List<eMap_deviceStatus>();
            displayMode = 0;
            currentIndex = 0;
            primaryTag = "";
            secondaryTag = "";
            refreshInterval = 0;
            // Every per-device array is sized by Values.maxDevice, which is also copied to
            // MAX_DEVICE. Index-based access into these arrays must stay below that count.
            channelNames = new string[Values.maxDevice];
            pageRows = new string[Values.maxDevice][];
            channelCanvases = new Canvas[Values.maxDevice];
            interopHelpers = new System.Windows.Interop.WindowInteropHelper[Values.maxDevice];
            previousMode = 0;
            ScaleX = 1.0;
            ScaleY = 1.0;
            gridOffset = new Point(0, 0);
            rtspPort = 0;
            firstOptionEnabled = false;
            fdnEnabled = false;
            panTiltEnabled = false;
            focusEnabled = false;
            fifthOptionEnabled = false;
            sixthOptionEnabled = false;
            initialPlayMode = 0;
            layoutMode = 0;
            fallbackIndex = 0;
            primaryChannel = 0;
            pages = new List<DeviceSnapshot>();
            ItemName = "";
            selectedKey = "";
            MAX_DEVICE = Values.maxDevice;
            dragData = new string[Values.maxDevice];
            activePage = 0;
            basePath = "";
            pageIndexes = new int[Values.maxDevice];
            lastCommand = 0;
            hoverState = 0;
            imageConverter = new ImageSourceConverter();
            lastDeviceKey = 0;
            currentLayout = 0;
            viewMode = 0;
            lastValue = 0;
            #endregion

            // Mutexes are reentrant, so a zero-timeout wait succeeds when this thread already owns
            // the mutex from the static constructor, and ReleaseMutex then gives back only that
            // extra hold. When another process holds the mutex, the wait fails at once and this
            // process closes and exits before InitializeComponent runs.
            if (m_objPrevInstMutex.WaitOne(TimeSpan.Zero, true))
            {
                m_objPrevInstMutex.ReleaseMutex();
            }
            else
            {
                Close();
                Environment.Exit(0);
            }

            this.ToolTip = "Security Live";
            InitializeComponent();
            // The wait cursor stays in place until some other code resets it.
            this.Cursor = System.Windows.Input.Cursors.Wait;
            // Listens at window level, so a close request raised by any CloseableTabItem inside
            // the window reaches CloseTab.
            AddHandler(CloseableTabItem.CloseTabEvent, new RoutedEventHandler(CloseTab));
            SourceInitialized += new EventHandler(MainWindow_SourceInitialized);
        }

        #region Images
        /// <summary>
        /// Each toolbar image uses four handlers in the same way. MouseDown shows the pressed
        /// picture, MouseMove and MouseUp show the hover picture, and MouseLeave restores the plain
        /// one. Only MouseUp carries out the action, so the action fires on release over the image.
        /// </summary>
        private void imgFolder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            folderImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_folder_new_mouse_over.png");
        }

        private void imgFolder_MouseUp(object sender, MouseButtonEventArgs e)
        {
            folderImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_folder_new_mouse_up.png");
            CreateNewFolder();
        }

        private void imgFolder_MouseLeave(object sender, MouseEventArgs e)
        {
            folderImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_folder_new.png");
        }

        private void imgFolder_MouseMove(object sender, MouseEventArgs e)
        {
            folderImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_folder_new_mouse_up.png");
        }

        private void imgDelete_one_MouseDown(object sender, MouseButtonEventArgs e)
        {
            deleteOneImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_delete_mouse_over.png");
        }

        private void imgDelete_one_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Does nothing unless a map image is loaded and IconCanvas holds at least one
            // StackPanel. The panel to delete is found through the name of selectedImage.
            deleteOneImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_delete_mouse_up.png");
            List<StackPanel> panels = IconCanvas.Children.OfType<StackPanel>().ToList();
            if (MapImage.Source != null)
            {
                if (panels.Count > 0)
                {
                    selectedPanel = FindPanelByName(selectedImage.Name);
                    if (selectedPanel == null)
                    {
                        // No panel matches the selected image's name, so a message is shown and
                        // nothing is removed.
                        MessageBox.Show(InstanceHolder065.Invoke());
                        return;
                    }
                    if (MessageBox.Show(this, ConfirmTitleProvider.Invoke(), ValueHolder028.Invoke(), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // If the confirmed panel has no matching live icon, the method returns and
                        // the panel stays on the canvas.
                        EmapIconLiveControl icon = FindIconByName(selectedPanel.Name);
                        if (icon == null)
                        {
                            return;
                        }
                        // ShowIconInfo receives the icon before its panel is taken off the canvas.
                        ShowIconInfo(icon);
                        IconCanvas.Children.Remove(selectedPanel);
                    }
                }
            }
        }

        private void imgDelete_one_MouseLeave(object sender, MouseEventArgs e)
        {
            deleteOneImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_delete.png");
        }

        private void imgDelete_one_MouseMove(object sender, MouseEventArgs e)
        {
            deleteOneImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_delete_mouse_up.png");
        }

        private void imgDelete_all_MouseDown(object sender, MouseButtonEventArgs e)
        {
            deleteAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_deleteAll_mouse_over.png");
        }

        private void imgDelete_all_MouseUp(object sender, MouseButtonEventArgs e)
        {
            deleteAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_deleteAll_mouse_up.png");
            // Unlike delete-one, this asks for confirmation before it checks for a map or for
            // panels. A Yes answer with no map loaded therefore removes nothing.
            if (MessageBox.Show(this, InstanceHolder133.Invoke(), InstanceHolder103.Invoke(), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // The panels are copied into a list first, so removing them from
                // IconCanvas.Children inside the loop does not change the collection being
                // enumerated.
                List<StackPanel> panels = IconCanvas.Children.OfType<StackPanel>().ToList();
                if (MapImage.Source != null)
                {
                    if (panels.Count > 0)
                    {
                        foreach (StackPanel panel in panels)
                        {
                            // Each panel's icon is looked up by the panel's name, and that result
                            // is passed to ShowIconInfo as it is.
                            ShowIconInfo(FindIconByName(panel.Name));
                            IconCanvas.Children.Remove(panel);
                        }
                    }
                }
            }
        }

        private void imgDelete_all_MouseLeave(object sender, MouseEventArgs e)
        {
            deleteAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_deleteAll.png");
        }

        private void imgDelete_all_MouseMove(object sender, MouseEventArgs e)
        {
            deleteAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_deleteAll_mouse_up.png");
        }

        private void imgVopen_all_MouseDown(object sender, MouseButtonEventArgs e)
        {
            openAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewOpenAll_mouse_over.png");
        }

        private void imgVopen_all_MouseUp(object sender, MouseButtonEventArgs e)
        {
            openAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewOpenAll_mouse_up.png");
            // Goes through liveIcons rather than the canvas panels. Every icon whose
            // SharedHolder135 value is not 1 is passed to HandleIconSelection.
            foreach (EmapIconLiveControl icon in liveIcons)
            {
                if (SharedHolder135.Invoke(icon) != 1)
                {
                    HandleIconSelection(InstanceHolder110.Invoke(icon));
                }
            }
        }

        private void imgVopen_all_MouseLeave(object sender, MouseEventArgs e)
        {
            openAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewOpenAll.png");
        }

        private void imgVopen_all_MouseMove(object sender, MouseEventArgs e)
        {
            openAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewOpenAll_mouse_up.png");
        }

        private void imgVclose_all_MouseDown(object sender, MouseButtonEventArgs e)
        {
            closeAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewCloseAll_mouse_over.png");
        }

        private void imgVclose_all_MouseUp(object sender, MouseButtonEventArgs e)
        {
            closeAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewCloseAll_mouse_up.png");
            CloseAllViews();
        }

        /// <summary>
        /// This is the reverse filter of open-all: it acts on icons whose SharedHolder135 value is
        /// not 0. Both loops go through HandleIconSelection. An icon with value 0 is handled only
        /// by open-all, and one with value 1 only by close-all. An icon with any other value, for
        /// example 2, is handled by both.
        /// </summary>
        private void CloseAllViews()
        {
            foreach (EmapIconLiveControl icon in liveIcons)
            {
                if (SharedHolder135.Invoke(icon) != 0)
                {
                    HandleIconSelection(InstanceHolder110.Invoke(icon));
                }
            }
        }

        private void imgVclose_all_MouseLeave(object sender, MouseEventArgs e)
        {
            closeAllImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_viewCloseAll.png");
        }
        #endregion
    }
}
