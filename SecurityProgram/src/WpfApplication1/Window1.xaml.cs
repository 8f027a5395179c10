/*
 * Runs a dialog that collects a device name, IPv4 address, port, user name and password, checks
 * them, and tests a connection through the ofm delegate before closing. Window_Loaded picks the
 * Zh_Cn or En_Us text set depending on whether ipTextBox already holds text, and stores that
 * choice in okButton.Tag. ok_click later reads the same tag to set is_add or is_edit, which the
 * caller can read after the window closes. The keysucceed flag links ok_click and wnd_keyup: each
 * rejection clears it, and Enter in the password box submits only while it is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MahApps.Metro.Controls;
using System.Text.RegularExpressions;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Window1.xaml 的交互逻辑
    /// </summary>
    public partial class Window1 : MetroWindow
    {
        /// <summary>
        /// Set to true only by a successful ok_click whose okButton.Tag is Zh_Cn, just before the
        /// window closes.
        /// </summary>
        public bool is_add;
        /// <summary>
        /// Set to true only by a successful ok_click whose okButton.Tag is En_Us, just before the
        /// window closes.
        /// </summary>
        public bool is_edit;
        /// <summary>
        /// The returned int is read as a status: above zero is success, 0 gives a network error, -1
        /// gives a credentials error, and anything else gives a generic connect failure.
        /// </summary>
        public delegate int ocxFromMain(string ip, int port, string user, string passwd);
        /// <summary>
        /// ok_click invokes this without a null check, so it must be assigned before the user can
        /// confirm.
        /// </summary>
        public ocxFromMain ofm;
        /// <summary>
        /// Passed to devlist_path.contentCompare along with the typed name.
        /// </summary>
        public Device_info dv;
        public string oName;
        /// <summary>
        /// Cleared by every rejected ok_click and read by wnd_keyup to decide whether Enter in the
        /// password box submits or only re-arms.
        /// </summary>
        bool keysucceed = false;
        public Window1(Device_info dv)
        {
            InitializeComponent();
            this.dv = dv;
            nameTextBox.MaxLength = 32;
            // Starts true so that the first Enter in the password box submits the form.
            keysucceed = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The IP box is empty when the window opens for a new device. That case takes the
            // Zh_Cn text and tag, and a prefilled box takes En_Us. ok_click maps these tags to
            // is_add and is_edit.
            if (ipTextBox.Text.Equals(""))
            {
                okButton.Tag = Lang.Zh_Cn;
                LanguageHelper.SetLang(this, XmlLoader.LoadFromFile(Lang.Zh_Cn, "Window1.xml", Lang.Tag));
            }
            else if (!ipTextBox.Text.Equals(""))
            {
                okButton.Tag = Lang.En_Us;
                LanguageHelper.SetLang(this, XmlLoader.LoadFromFile(Lang.En_Us, "Window1.xml", Lang.Tag));
            }

            Keyboard.Focus(nameTextBox);
        }

        /// <summary>
        /// Restores the port to 80 and closes without setting is_add or is_edit, so the caller sees
        /// neither flag.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            ipTextBox.Clear();
            portTextBox.Text = 80.ToString();
            userTextBox.Clear();
            passwordBox.Clear();
            this.Close();
        }


        /// <summary>
        /// Checks run in a fixed order. The first failure shows its message, clears keysucceed and
        /// returns, leaving the window open.
        /// </summary>
        private void ok_click(object sender, RoutedEventArgs e)
        {
            // Octets with leading zeros such as "01" fail this pattern. The 25\d branch admits 256
            // to 259, and the numeric range check in the loop below rejects those.
            string pattern_ip = @"^([1-9]?\d|1\d{2}|2[0-4]\d|25\d)\.([1-9]?\d|1\d{2}|2[0-4]\d|25\d)\.([1-9]?\d|1\d{2}|2[0-4]\d|25\d)\.([1-9]?\d|1\d{2}|2[0-4]\d|25\d)$";
            string pattern_port = @"^([0-9]|[1-9]\d{1,3}|[1-5]\d{4}|6[0-4]\d{3}|65[0-4]\d{2}|655[0-2]\d|6553[0-5])$";
            string pattern_asc = @"^[\x20-\x7e]*$";
            Regex ip = new Regex(pattern_ip);
            Regex port = new Regex(pattern_port);
            Regex asc = new Regex(pattern_asc);

            bool portmatch = false;
            bool usermatch = false;
            bool pwdmatch = false;

            string ipaddr = ipTextBox.Text;
            string portnum = portTextBox.Text;
            string username = userTextBox.Text;
            string password = passwordBox.Password;

            if (ipaddr.Equals(""))
            {
                keysucceed = false;
                MessageBoxResult mrs = MessageBox.Show(this, Res.Tips.TipInput);
                return;
            }

            if (!ipaddr.Equals(""))
            {
                bool ipvalid = false;
                if (!ip.IsMatch(ipaddr, 0))
                {
                    ipvalid = false;
                }
                else
                {
                    string[] parts = ipaddr.Split(new char[] { '.' });
                    bool valid = false;
                    string normalized = "";
                    try
                    {
                        for (int i = 0; i < parts.Length; i++)
                        {
                            int octet = Convert.ToInt32(parts[i]);
                            if (octet >= 0 && octet <= 255)
                            {
                                valid = true;
                                normalized = normalized + octet.ToString();
                                if (i + 1 != parts.Length)
                                {
                                    normalized = normalized + ".";
                                }
                            }
                            else
                            {
                                valid = false;
                                break;
                            }
                        }
                        ipTextBox.Text = ipaddr = normalized;
                    }
                    catch (Exception)
                    {
                        valid = false;
                    }
                    ipvalid = valid;
                }

                // The name check runs before the IP validity message. A name is rejected only when
                // contentCompare returns false and the name also differs from oName.
                if (!devlist_path.contentCompare(dv, 0, nameTextBox.Text))
                {
                    if (string.Compare(oName, nameTextBox.Text) != 0)
                    {
                        keysucceed = false;
                        MessageBoxResult e22 = MessageBox.Show(this, Res.Tips.tips_devname);
                        return;
                    }
                }

                if (!ipvalid)
                {
                    keysucceed = false;
                    MessageBoxResult e22 = MessageBox.Show(this, Res.Tips.TipIpAddrError);
                    return;
                }

                if (portnum.Equals(""))
                {
                    keysucceed = false;
                    MessageBoxResult mrs = MessageBox.Show(this, Res.Tips.TipPortEmpty);
                    return;
                }

                if (nameTextBox.Text.Equals(""))
                {
                    keysucceed = false;
                    MessageBoxResult mrs = MessageBox.Show(this, Res.Tips.TipDevNameEmpty);
                    return;
                }

                if (!portnum.Equals(""))
                {
                    portmatch = port.IsMatch(portnum, 0);
                    int numport = 0;

                    if (portmatch)
                    {
                        numport = Int32.Parse(portnum);
                    }

                    // "0" matches the port pattern but fails the lower bound, while "65536" fails
                    // the pattern itself. Int32.Parse runs only after a match, so it cannot see
                    // non-digit text.
                    if (!portmatch || numport < 1 || numport > 65535)
                    {
                        keysucceed = false;
                        MessageBoxResult mrs = MessageBox.Show(this, Res.Tips.Port_Erro);
                        return;
                    }

                    // Both credentials must be non-empty before a connection attempt is made.
                    if (username.Equals("") || password.Equals(""))
                    {
                        keysucceed = false;
                        MessageBoxResult mrs = MessageBox.Show(this, Res.Tips.UserNameOrPwdIsEmpty);
                        return;
                    }

                    if (!username.Equals(""))
                    {
                        if (!password.Equals(""))
                        {
                            // The pattern allows only printable ASCII from space to tilde. Its
                            // result is held until after the connection attempt below.
                            usermatch = asc.IsMatch(username, 0);
                            pwdmatch = asc.IsMatch(password, 0);

                            splash_wnd splash = new splash_wnd();
                            string msg = Res.Tips.connecting;
                            splash.Title = msg;
                            splash.Owner = this;
                            splash.Show();
                            this.Cursor = Cursors.Wait;
                            // Pumps pending messages so the splash window and wait cursor appear
                            // before ofm blocks the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            // Runs synchronously on the UI thread, and the window stays
                            // unresponsive until it returns.
                            int result = ofm(ipaddr, Convert.ToInt32(portnum), username, password);
                            splash.Close();
                            this.Cursor = null;

                            // The connection has already been tried at this point, so non-ASCII
                            // credentials still reach ofm, but its result is dropped.
                            if (!usermatch || !pwdmatch)
                            {
                                keysucceed = false;
                                MessageBoxResult rt = MessageBox.Show(this, Res.Tips.TipAscllIputError);
                                return;
                            }

                            // For example, a result of -1 shows the user or password error, and -2
                            // falls through to the generic connect failure.
                            if (result <= 0)
                            {
                                keysucceed = false;
                                if (result == 0)
                                {
                                    MessageBoxResult e22 = MessageBox.Show(this, Res.Tips.network_error);
                                    return;
                                }
                                if (result == -1)
                                {
                                    MessageBoxResult e33 = MessageBox.Show(this, Res.Tips.TipUserOrPwdError);
                                    return;
                                }
                                MessageBoxResult e44 = MessageBox.Show(this, Res.Tips.TipConnectFailed);
                                return;
                            }

                            // The tag was set by Window_Loaded, and this is where it decides
                            // between add and edit.
                            if (Convert.ToString(okButton.Tag).Equals(Lang.Zh_Cn))
                            {
                                is_add = true;

                                this.Close();
                                return;
                            }

                            if (Convert.ToString(okButton.Tag).Equals(Lang.En_Us))
                            {
                                is_edit = true;

                                this.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves focus from the name box to IP, port, user and then password. Enter in the
        /// password box submits through ok_click.
        /// </summary>
        private void wnd_keyup(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // The exact type name is compared, so subclasses of TextBox or PasswordBox produce
                // no name and are ignored.
                string typeName = sender.GetType().Name;
                string name = null;
                if (typeName != null)
                {
                    if (typeName.Equals(typeof(TextBox).Name))
                    {
                        name = (sender as TextBox).Name;
                    }
                    else if (typeName.Equals(typeof(PasswordBox).Name))
                    {
                        name = (sender as PasswordBox).Name;
                    }
                }

                if (name != null)
                {
                    if (name.Equals(nameTextBox.Name))
                    {
                        Keyboard.Focus(ipTextBox);
                        return;
                    }
                    if (name.Equals(ipTextBox.Name))
                    {
                        Keyboard.Focus(portTextBox);
                        return;
                    }
                    if (name.Equals(portTextBox.Name))
                    {
                        Keyboard.Focus(userTextBox);
                        return;
                    }
                    if (name.Equals(userTextBox.Name))
                    {
                        Keyboard.Focus(passwordBox);
                        return;
                    }
                    if (name.Equals(passwordBox.Name))
                    {
                        // After a rejection clears the flag, this Enter only sets it back to true,
                        // and the next Enter submits again.
                        if (keysucceed)
                        {
                            ok_click(null, null);
                            return;
                        }

                        keysucceed = true;
                    }
                }
            }
        }
    }
}
