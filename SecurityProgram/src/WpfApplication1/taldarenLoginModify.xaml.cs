/*
 * Password-change window: OK checks the current password through the ccli delegate, compares the
 * two new entries, then submits the new password through ccli, closing only when that call returns
 * "0". Enter moves focus from old to new to confirm box, then submits.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// taldarenLoginModify.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class taldarenLoginModify : MetroWindow
    {
        public string acc, opass, npass;
        /// <summary>
        /// The caller must assign this before OK is pressed, because a null delegate throws when
        /// invoked.
        /// </summary>
        public chkTALDARENLoginInfo ccli;
        public delegate string chkTALDARENLoginInfo(int mode, string acc, string passwd);

        public taldarenLoginModify()
        {
            this.InitializeComponent();
            Keyboard.Focus(oldPasswordBox);
        }

        private void ok_btn_Click(object sender, RoutedEventArgs e)
        {
            // 현재 비빌번호가 맞는지 체크
            if (ccli(17000, "", oldPasswordBox.Password) == "0")
            {
                // 신규 비밀번호가 매칭되는지 체크
                if (newPasswordBox.Password.CompareTo(confirmPasswordBox.Password) == 0)
                {
                    // 변경 전달해서 처리
                    if (ccli(17004, "", newPasswordBox.Password) == "0")
                    {
                        MessageBox.Show(this, "모든 계정의 비밀번호가 변경되었습니다.");
                        this.Close();
                    }
                    else
                        MessageBox.Show(this, "처리 중 문제가 발생하여 관리자에게 문의해주세요.");
                }
                else
                    MessageBox.Show(this, "신규 비밀번호가 서로 다릅니다. 확인해주세요.");
            }
            else
                MessageBox.Show(this, "현재 비밀번호가 잘못 입력되었습니다. 다시 입력해주세요.");
        }

        private void loginWnd_keyup(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Enter)
            {
                // The next step is chosen by the element's Name, so renaming a box in XAML breaks
                // the chain, and a sender that isn't a PasswordBox would throw here.
                switch ((sender as PasswordBox).Name)
                {
                    case "oldPasswordBox":
                        Keyboard.Focus(newPasswordBox);
                        break;
                    case "newPasswordBox":
                        Keyboard.Focus(confirmPasswordBox);
                        break;
                    case "confirmPasswordBox":
                        // Passing null is fine because the click handler uses neither sender nor
                        // e.
                        ok_btn_Click(null, null);
                        break;
                }
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(oldPasswordBox);
        }
    }
}
