/*
 * A WPF dialog for entering a new name, which checks the name before closing. button1_Click trims
 * the text and rejects an empty name. It also rejects a name that dv.check_dv_gp_name(1, ...)
 * reports as in use, unless that name equals oName. Otherwise it sets is_edit to 1 and closes the
 * window. Any other way of closing leaves is_edit at 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// edit.xaml 的互動邏輯
    /// </summary>
    public partial class edit : Window
    {
        public int is_edit = 0;
        /// <summary>
        /// Set to 1 for an empty name or 5 for a duplicate. edit_keyup reads it so that the next
        /// Enter after an error only clears it, and the Enter after that submits again.
        /// </summary>
        private int errorState = 0;
        public Device_info dv;
        public String oName;


        public edit(Device_info dv)
        {
            this.InitializeComponent();
            this.dv = dv;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            //欲改的上傳
            this.pathTextBox.Text = this.pathTextBox.Text.Trim();
            String new_name = this.pathTextBox.Text;


            // Trim above turns whitespace-only input into an empty string, so it is rejected here
            // as well.
            if (new_name == "" || new_name == null) {
                errorState = 1;
                MessageBoxResult result = MessageBox.Show(this, "欄位不得為空白");  
                return;
            }

            // check_dv_gp_name always runs first. A name in use is treated as a duplicate only when
            // the name differs from oName, so resaving the unchanged name still closes.
            if (dv.check_dv_gp_name(1, new_name) && String.Compare(oName, new_name) != 0)
            {
                errorState = 5;
                MessageBoxResult result = MessageBox.Show(this, "名稱重複，請編輯其他名稱");
                return;
            }

            is_edit = 1;
            this.Close();

        }


        private void edit_keyup(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (errorState != 0)
                {
                    errorState = 0;
                }
                else {
                    // Passes a null sender and null args, and button1_Click reads neither.
                    this.button1_Click(null, null);
                }
            }
        }
    }

    
}
