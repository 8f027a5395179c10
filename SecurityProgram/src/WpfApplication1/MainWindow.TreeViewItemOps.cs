/*
 * Helpers on MainWindow read, rename and remove items in the left tree view, lock and unlock the
 * window, and restore an image when the mouse leaves it. Each tree item's header is expected to be
 * a StackPanel whose TextBlock child holds the display name; every lookup or rename finds that
 * child by testing the text of each child's ToString. The tvOP_ methods return string arrays whose
 * first element is "OK" or "NO_OK" and whose second element, where present, carries the answer.
 * Failed casts and null parents are caught and turned into "NO_OK" instead of being thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfApplication1
{
                /// <summary>
                /// Interaction logic for MainWindow.xaml
                /// </summary>
    public partial class MainWindow
    {
        // 這個 function 代表：讀取左側 treeview 的 item 資訊，但不對現有 item 進行修改。
        // ***請勿手動更動***
        public string[] tvOP_read(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            // Starts with one element; modes 0 and 1 grow it to two, so the undefined-mode path
            // returns a one-element array.
            string[] res = new string[] { "NO_OK" };
            try
            {
                // 'as' gives null when the parent is not a TreeViewItem, such as a top-level item
                // under a TreeView; mode 0 then throws on TVI.Header and the catch returns
                // "NO_OK".
                TreeViewItem TVI = tv.Parent as TreeViewItem;
                switch (mode) // read
                {
                    // 讀取上層 treeview item 的名稱
                    case 0:
                        Array.Resize(ref res, 2);
                        StackPanel SP0 = (StackPanel)TVI.Header;
                        // The loop does not stop at a match, so the last TextBlock wins; with
                        // none, the result stays { "NO_OK", null }.
                        foreach (var item in SP0.Children)
                        {
                            if (item.ToString().IndexOf("TextBlock") > -1)
                            {
                                res[0] = "OK";
                                res[1] = ((TextBlock)item).Text;
                            }
                        }
                        break;
                    // 讀取目前 treeview 中同名的元素
                    case 1:
                        Array.Resize(ref res, 2);
                        TreeViewItem find_item = findTvItemByHeaderName(tv, (string)paraC);
                        if (find_item != null)
                        {
                            // The first element only says the search ran; the second says whether
                            // a sibling with that name exists, e.g. { "OK", "NO_OK" } means the
                            // name is free.
                            res = new string[] { "OK", "OK" };
                        }
                        else
                        {
                            res = new string[] { "OK", "NO_OK" };
                        }
                        break;
                    // 未定義模式
                    default:
                        res[0] = "NO_OK";
                        break;
                }
            }
            catch (Exception)
            {
                res[0] = "NO_OK";
            }

            return res;
        }

        // 依照名稱找到 treeview item 並傳回 
        public TreeViewItem findTvItemByHeaderName(TreeViewItem mainTV, string Name)
        {
            TreeViewItem TV_ITEM = null;

            // Only direct children are searched, not deeper levels; a child that is not a
            // TreeViewItem makes the foreach cast throw.
            foreach (TreeViewItem item in mainTV.Items)
            {
                StackPanel SP = (StackPanel)item.Header;
                foreach (var sp_item in SP.Children) // 找到 tv_item 內容名稱為 Name
                {
                    // string.Compare here is case-sensitive and culture-aware; equal text returns
                    // 0.
                    if (sp_item.ToString().IndexOf("TextBlock") > -1 && string.Compare(((TextBlock)sp_item).Text, Name) == 0)
                    {
                        TV_ITEM = item;
                    }
                }
            }

            // Null when nothing matched; with duplicate names the last matching child is returned
            // because the loop never breaks.
            return TV_ITEM;
        }

        // 這個 function 代表：對現有的 treeview item 作 update，不牽涉新增或刪除
        // ***請勿手動更動***
        public string[] tvOP_update(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] res = new string[1];
            try
            {
                switch (mode) // update
                {
                    case 0: // 更改 treeview item 名稱
                        StackPanel SP_0 = (StackPanel)tv.Header;
                        foreach (var sp_item in SP_0.Children)
                        {
                            if (sp_item.ToString().IndexOf("TextBlock") > -1)
                            {
                                ((TextBlock)sp_item).Text = (string)paraC; // update treeview name
                                // update tab name
                                CloseableTabItem CTB = (CloseableTabItem)FindTabItem(this.mainTabControl);
                                if (CTB != null)
                                {
                                    CTB.Header = (string)paraC;
                                }
                            }
                        }
                        // Set even when no TextBlock was found, so "OK" does not prove a rename
                        // happened.
                        res[0] = "OK";
                        break;
                    default:
                        res[0] = "NO_OK";
                        break;
                }
            }
            catch (Exception)
            {
                res[0] = "NO_OK";
            }

            return res;
        }

        // 這個 function 代表：對現有的 treeview item 作 delete。
        // ***請勿手動更動***
        public string[] tvOP_delete(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] res = new string[1];
            try
            {
                // A direct cast, so an item whose parent is not a TreeViewItem throws here and the
                // result is "NO_OK".
                TreeViewItem TVI = (TreeViewItem)tv.Parent;
                switch (mode) // delete
                {
                    case 0:
                        // 刪除 treeview 裏的此 item
                        TVI.Items.Remove(tv);
                        res[0] = "OK";
                        break;
                    default:
                        res[0] = "NO_OK";
                        break;
                }
            }
            catch (Exception)
            {
                res[0] = "NO_OK";
            }

            return res;
        }

        // 這個 function 代表：傳進的 tv 是否符合要求，底下 item 不超過一個時將其刪除
        // ***請勿手動更動***
        public string[] tvOP_checkDvChild(TreeViewItem tv, int mode = 0, paraContainer paraC = null)
        {
            string[] res = new string[2] { "NO_OK", "NO_OK" };
            try
            {
                // Zero children also counts, so empty nodes are removed as well.
                if (tv.Items.Count <= 1) // 此 item 底下如果只有一個 item
                {
                    TreeViewItem parentTVI = tv.Parent as TreeViewItem;
                    parentTVI.Items.Remove(tv);
                    // { "OK", "OK" } means the node was removed; { "OK", "NO_OK" } below means it
                    // was kept.
                    res = new string[2] { "OK", "OK" };
                }
                else
                {
                    res = new string[2] { "OK", "NO_OK" };
                }
            }
            catch (Exception)
            {
                // Reached when the parent is not a TreeViewItem; res still holds its initial {
                // "NO_OK", "NO_OK" }.
                res[1] = "NO_OK";
            }

            return res;
        }

        // 鎖定畫面
        private void LockApplication()
        {
            lockPanel.Visibility = Visibility.Visible;
            lockPanel.Opacity = 1.0;
            try
            {
                // Failures to start appProcess are swallowed, so the panel stays locked
                // regardless.
                appProcess.Start();
            }
            catch (Exception)
            {
            }
        }

        // 解鎖
        private void lockPanelLeftMouseDown(object sender, MouseButtonEventArgs e)
        {
            LoginWnd lgWnd = new LoginWnd(LOADING_PAGE);
            bool? dialogResult = lgWnd.ShowDialog();
            // Only a confirmed login hides the panel; otherwise it stays visible and the next
            // click opens the dialog again.
            if (lgWnd.isAccPassOK == true)
            {
                lockPanel.Visibility = Visibility.Hidden;
            }
        }

        private void img1ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img1ch = sender as Image;
            // With hoverState 0 the plain image comes back; any other value keeps the selected
            // image after the mouse leaves.
            if (hoverState == 0)
            {
                img1ch.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/1ch.png");
                return;
            }
            img1ch.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/1ch_selected.png");
        }
    }
}
