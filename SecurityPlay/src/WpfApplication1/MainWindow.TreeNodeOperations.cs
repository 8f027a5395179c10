/*
 * Partial MainWindow members that query and edit a WPF tree of TreeViewItem nodes whose headers
 * are StackPanels, plus a method that fills the window's text properties. Each tvOP_ method takes
 * a node, a mode and an optional paraContainer, and returns a string array whose slot 0 is "found"
 * when the chosen mode ran and "clean" for an unknown mode or any caught exception. A node is
 * named by the text of a header child whose type name contains the fragment returned by
 * ResourceLookup.GetString(423). findTvItemByHeaderName matches on that text, and tvOP_read mode 1
 * relies on it.
 */
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Singletons;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>

    public partial class MainWindow : MetroWindow
    {
		/// <summary>
		/// Mode 0 reads the name of tv's parent node into re[7]; mode 1 reports in re[1] whether tv
		/// has a direct child named paraC.strPara.
		/// </summary>
		public string[] tvOP_read(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] re = new string[8]; re[0] = "clean";
            try
            {
                // The as cast yields null when the parent is not a TreeViewItem; mode 0 then
                // throws and the result is "clean", while mode 1 never uses this value.
                TreeViewItem resultTVI = tv.Parent as TreeViewItem;
                

                switch (mode)
                { 
                    case 0:
                        {
                            // Grows the array to 9 slots so re[7] and re[8] exist; the added slot
                            // stays null.
                            Array.Resize<string>(ref re, 9);

                            StackPanel contPanel = (StackPanel)resultTVI.Header;
                            
                            foreach (var item in contPanel.Children)
                            {
                                if (item.GetType().Name.IndexOf(ResourceLookup.GetString(423)) > -1)
                                {
                                    re[0] = "found";
                                    // If several header children match, the loop keeps going, so
                                    // the last one's text is returned.
                                    re[7] = ((TextBlock)item).Text;
                                }
                            }
                            break;
                        }
                    case 1:
                        {
                            Array.Resize<string>(ref re, 9);
                            // Searches the children of tv itself, not its parent; a null paraC
                            // throws here and the catch turns the result into "clean".
                            TreeViewItem targetTVI = findTvItemByHeaderName(tv, paraC.strPara);
                            if (targetTVI != null)
                            { 
                                re[0] = "found";
                                // re[0] is "found" whether or not the child exists; re[1] alone
                                // carries the answer.
                                re[1] = "found";
                            }
                            else
                            {
                                re[0] = "found";
                                re[1] = "clean";
                            }
                            break;
                        }
                    default:
                        {
                            re[0] = "clean";
                            break;
                        }
                }
            }
            catch (System.Exception)
            {
                re[0] = "clean";
            }
            return re;
        }
        
        public TreeViewItem findTvItemByHeaderName(TreeViewItem mainTV, string Name) 
        {
            TreeViewItem result = null;
            // The typed foreach casts every item, so a child that is not a TreeViewItem, or has a
            // header that is not a StackPanel, throws; nothing here catches it, so the caller
            // must.
            foreach (TreeViewItem re in mainTV.Items)
            {
                StackPanel contPanel = (StackPanel)re.Header;

                foreach (var item in contPanel.Children)
                {
                    if (item.GetType().Name.IndexOf(ResourceLookup.GetString(423)) > -1)
                    {
                        // String.Compare is culture-sensitive and case-sensitive; the outer loop
                        // does not stop at a match, so the last matching child is returned, or
                        // null if none match.
                        if (String.Compare(((TextBlock)item).Text, Name) == 0)
                        {
                            result = re;
                        }
                    }
                }

            }
            return result;
        }

        public string[] tvOP_update(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] re = new string[8];
            try
            {
                if (mode == 0)
                {
                    // Mode 0 renames tv by overwriting every matching header child with
                    // paraC.strPara.
                    StackPanel contPanel = (StackPanel)tv.Header;
                    foreach (var item in contPanel.Children)
                    {
                        if (item.GetType().Name.IndexOf(ResourceLookup.GetString(423)) > -1)
                        {
                            ((TextBlock)item).Text = paraC.strPara;
                        }
                    }
                    // Set even if no child matched; paraC is only read on a match, so a null paraC
                    // with no matching child still gives "found".
                    re[0] = "found";
                }
                else
                {
                    re[0] = "clean";
                }
            }
            catch (System.Exception)
            {
                re[0] = "clean";
            }

            return re;
        }

        public string[] tvOP_delete(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] re = new string[8];
            
            try
            {
                // A parent that is not a TreeViewItem throws InvalidCastException, and a null
                // parent makes Remove throw; both end as "clean".
                TreeViewItem resultTVI = (TreeViewItem)tv.Parent;

                switch (mode)
                {
                    case 0:
                        {
                            resultTVI.Items.Remove(tv);
                            re[0] = "found";
                            break;
                        }
                    default:
                        {
                            re[0] = "clean";
                            break;
                        }
                }

            }
            catch (System.Exception)
            {
                re[0] = "clean";
            }
            
            return re;
        }
        public string[] tvOP_checkDvChild(TreeViewItem tv, int mode = 0, paraContainer paraC = null)
        {
            string[] re = new string[8]; re[0] = "clean"; re[1] = "clean";
            try
            {
                // A node with no children is removed from its parent; re[1] == "found" means the
                // removal happened.
                if (tv.Items.Count <= 0)
                {
                    TreeViewItem resultTVI = tv as TreeViewItem;
                    ((TreeViewItem)resultTVI.Parent).Items.Remove(resultTVI);
                    re[0] = "found";
                    re[1] = "found";
                }
                else
                {
                    re[0] = "found";
                    re[1] = "clean";
                }


            }
            catch (System.Exception)
            {
                // re[1] remains "clean" here because its assignments come after the Remove call.
                re[0] = "clean";
            }
            

            return re;
        }

        /// <summary>
        /// Fills the window's text properties from delegate Invoke calls and ResourceLookup ids;
        /// several sources feed more than one property, so HeaderText and TitleText, or WarningText
        /// and FirstButtonLabel, always start out equal.
        /// </summary>
        private void LoadStrings()
		{
			HeaderText = HeaderTextSource.Invoke();
			FooterText = XenonSlot.Invoke();
			SubtitleText = VioletToken.Invoke();
			TitleText = HeaderTextSource.Invoke();
			StatusText2 = SingletonHolder033.Invoke();
			ErrorText = SingletonHolder73.Invoke();
			WarningText = SingletonHolder0452.Invoke();
			InfoText = Onyx.Invoke();
			ButtonOkText = OkTextSource.Invoke();
			ButtonCancelText = SingletonHolder0282.Invoke();
			EmptyText = "";
			DefaultValueText = ResourceLookup.GetString(15344);
			ButtonApplyText = ApplyTextSource.Invoke();
			ButtonCloseText = SingletonHolder1383.Invoke();
			LabelNameText = Quarry.Invoke();
			LabelValueText = ValueTextSource.Invoke();
			LabelDescriptionText = SingletonHolder1003.Invoke();
			PlaceholderText = ResourceLookup.GetString(15355);
			FirstButtonLabel = SingletonHolder0452.Invoke();
			SecondButtonLabel = Onyx.Invoke();
			SearchButtonLabel = OkTextSource.Invoke();
			FirstLabel = SingletonHolder1383.Invoke();
			MessageBodyText = Quarry.Invoke();
			MessageDetailText = ValueTextSource.Invoke();
			DialogTitleText = ResourceLookup.GetString(15390);
			DialogBodyText = SingletonHolder042.Invoke();
			DialogOkText = ResourceLookup.GetString(15401);
			DialogCancelText = ResourceLookup.GetString(15422);
			DialogYesText = ResourceLookup.GetString(15443);
			DialogNoText = ResourceLookup.GetString(15464);
			MenuFileText = ResourceLookup.GetString(15485);
			MenuEditText = ResourceLookup.GetString(15506);
			MenuViewText = ResourceLookup.GetString(15527);
			MenuHelpText = ResourceLookup.GetString(15550);
			MenuSettingsText = ResourceLookup.GetString(15573);
			MenuExitText = ResourceLookup.GetString(15596);
			ColumnHeaderOneText = SingletonHolder053.Invoke();
			ColumnHeaderTwoText = SingletonHolder0422.Invoke();
			ColumnHeaderThreeText = SingletonHolder074.Invoke();
			ColumnHeaderFourText = IrisSlot.Invoke();
		}
	}
}
