  /*
   * Runs a login window that checks a user name and password through the device-info object and
   * then either reports success to its caller or starts a separate executable. The constructor's
   * parameter chooses between the two flows. On load, a combo box is filled with 23 language
   * entries. Selecting an entry switches the thread cultures and forwards the entry's value to the
   * device-info object. After an administrator login in the default flow, that value and an
   * encoded form of the password are passed to the started process on its command line.
   */
  using MahApps.Metro.Controls;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;

namespace TALDARENPro
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {

        /// <summary>
        /// Executable started after a successful login in the default mode; it is passed as a bare
        /// file name, so it is resolved relative to the process's working directory or search path.
        /// </summary>
        public string TALDAREN_Live_fName = "Security Play.exe";
        MimeMex.Device_info di = new MimeMex.Device_info("TALDAREN_Pro Security Center");
        /// <summary>
        /// Static and named, so every window in this process and any other process using the same
        /// name contend for the same system-wide mutex.
        /// </summary>
        static Mutex mx = new Mutex(false, "Security_h");
        private int loopCount;
        /// <summary>
        /// Set to true by every call to button_Click and cleared by login_keyup, so the Return-key
        /// shortcut in login_keyup fires the login only on every other press.
        /// </summary>
        private bool cb_canDeactive;

        public MainWindow()
        {
            // A zero timeout makes this a non-blocking probe. If the mutex is free it is taken and
            // released at once, so it is not held while the window is open. If another holder has
            // it, the window is closed, but InitializeComponent still runs afterward.
            if (mx.WaitOne(TimeSpan.Zero, false))
            {
                mx.ReleaseMutex();
            }
            else
            {
                this.Close();
            }
            InitializeComponent();
            string ev = di.invalid_group_ch_check();
        } 
        /// <summary>
        /// 1 selects the dialog flow in button_Click; any other value selects the launch flow.
        /// </summary>
        public int initMode = 0;
        /// <summary>
        /// Set to 1 only after an administrator login in dialog mode, so the code that opened the
        /// window can read it once the window has closed.
        /// </summary>
        public int isAccPassOK = 0;
        /// <summary>
        /// Unlike the parameterless constructor, this one does no mutex check. With initM equal to
        /// 1, the language selector and account label are hidden because that flow never reads the
        /// selection.
        /// </summary>
        public MainWindow(int initM)
        {
            InitializeComponent();
            string ev = di.invalid_group_ch_check();
            initMode = initM;
            if (initM == 1)
            {
                ownerComboBox.Visibility = Visibility.Hidden;
                accountLabel.Visibility = Visibility.Hidden;
            }
        }
        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Assumes the selected item is an Owner_ComboboxItem; any other or null selection
            // leaves item null, and the cast on the next line would throw.
            Owner_ComboboxItem item = ownerComboBox.SelectedItem as Owner_ComboboxItem;

            int selected_tz = (int)item.Value;
            CultureInfo culture;
            // Values 0 to 22 follow the same order as the entries added in Window_Loaded, and any
            // other value falls back to af-ZA. For example, a value of 3 gives ar-BH.
            switch (selected_tz)
            {
                case 0:
                    culture = new CultureInfo("af-ZA");
                    break;
                case 1:
                    culture = new CultureInfo("sq-AL");
                    break;
                case 2:
                    culture = new CultureInfo("ar-DZ");
                    break;
                case 3:
                    culture = new CultureInfo("ar-BH");
                    break;
                case 4:
                    culture = new CultureInfo("ar-EG");  
                    break;
                case 5:
                    culture = new CultureInfo("ar-IQ");
                    break;
                case 6:
                    culture = new CultureInfo("ar-JO");
                    break;
                case 7:
                    culture = new CultureInfo("ar-KW");
                    break;
                case 8:
                    culture = new CultureInfo("ar-LB");
                    break;
                case 9:
                    culture = new CultureInfo("ar-LY");
                    break;
                case 10:
                    culture = new CultureInfo("ar-MA");
                    break;
                case 11:
                    culture = new CultureInfo("ar-OM");
                    break;
                case 12:
                    culture = new CultureInfo("ar-QA");
                    break;
                case 13:
                    culture = new CultureInfo("ar-SA");
                    break;
                case 14:
                    culture = new CultureInfo("ar-SY");
                    break;
                case 15:
                    culture = new CultureInfo("ar-TN");
                    break;
                case 16:
                    culture = new CultureInfo("ar-AE");
                    break;
                case 17:
                    culture = new CultureInfo("ar-YE");
                    break;
                case 18:
                    culture = new CultureInfo("eu-ES");
                    break;
                case 19:
                    culture = new CultureInfo("be-BY");
                    break;
                case 20:
                    culture = new CultureInfo("bg-BG");
                    break;
                case 21:
                    culture = new CultureInfo("ca-ES");
                    break;
                case 22:
                    culture = new CultureInfo("zh-HK");
                    break;
                default:
                    culture = new CultureInfo("af-ZA");
                    break;
            }

            if (CultureInfo.CurrentCulture != null)
            {
                // Culture changes only when the choice differs from the current culture, so
                // reselecting the active language does nothing, including the langIDop call.
                if (!CultureInfo.CurrentCulture.Equals(culture))
                {
                    // DefaultThreadCurrentCulture affects threads created afterward, while the
                    // next two lines change the UI thread immediately; both formatting culture and
                    // resource lookup culture are switched.
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                    // Passes the raw selection value (0 to 22 in the switch above), not a culture
                    // name, with 0 as the first argument.
                    int ev = di.langIDop(0, Convert.ToInt32(item.Value));
                }
            }
        }

        /// <summary>
        /// Maps a culture name to 100 plus four times its position in the selection switch. For
        /// example, af-ZA gives 100, ar-BH gives 100 + 4×3 = 112, and zh-HK gives 188. Any name not
        /// listed, including null, gives 192.
        /// </summary>
        private int getValueThroghtName(string s)
        {
            switch (s)
            {
                case "af-ZA":
                    return 100;
                case "sq-AL":
                    return 104;
                case "ar-DZ":
                    return 108;
                case "ar-BH":
                    return 112;
                case "ar-EG":
                    return 116;
                case "ar-IQ":
                    return 120;
                case "ar-JO":
                    return 124;
                case "ar-KW":
                    return 128;
                case "ar-LB":
                    return 132;
                case "ar-LY":
                    return 136;
                case "ar-MA":
                    return 140;
                case "ar-OM":
                    return 144;
                case "ar-QA":
                    return 148;
                case "ar-SA":
                    return 152;
                case "ar-SY":
                    return 156;
                case "ar-TN":
                    return 160;
                case "ar-AE":
                    return 164;
                case "ar-YE":
                    return 168;
                case "eu-ES":
                    return 172;
                case "be-BY":
                    return 176;
                case "bg-BG":
                    return 180;
                case "ca-ES":
                    return 184;
                case "zh-HK":
                    return 188;
            }
            return 192;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each entry pairs a localized label with a TZ member cast to int; the order of these
            // 23 entries mirrors the case order in comboBox_SelectionChanged.
            Owner_ComboboxItem item1 = new Owner_ComboboxItem();
            item1.Text = MainWindow_Language.local_str201;
            item1.Value = (int)TZ.TZ_ZA;
            ownerComboBox.Items.Add(item1);

            Owner_ComboboxItem item2 = new Owner_ComboboxItem();
            item2.Text = MainWindow_Language.local_str202;
            item2.Value = (int)TZ.TZ_ZA_AL;
            ownerComboBox.Items.Add(item2);

            Owner_ComboboxItem item3 = new Owner_ComboboxItem();
            item3.Text = MainWindow_Language.local_str203;
            item3.Value = (int)TZ.TZ_ZA_AR_DZ;
            ownerComboBox.Items.Add(item3);

            Owner_ComboboxItem item4= new Owner_ComboboxItem();
            item4.Text = MainWindow_Language.local_str204;
            item4.Value = (int)TZ.TZ_ZA_AR_BH;
            ownerComboBox.Items.Add(item4);

            Owner_ComboboxItem item5= new Owner_ComboboxItem();
            item5.Text = MainWindow_Language.local_str205;
            item5.Value = (int)TZ.TZ_ZA_AR_EG;
            ownerComboBox.Items.Add(item5);

            Owner_ComboboxItem item6= new Owner_ComboboxItem();
            item6.Text = MainWindow_Language.local_str206;
            item6.Value = (int)TZ.TZ_ZA_AR_IQ;
            ownerComboBox.Items.Add(item6);

            Owner_ComboboxItem item7= new Owner_ComboboxItem();
            item7.Text = MainWindow_Language.local_str207;
            item7.Value = (int)TZ.TZ_ZA_AR_JO;
            ownerComboBox.Items.Add(item7);

            Owner_ComboboxItem item8= new Owner_ComboboxItem();
            item8.Text = MainWindow_Language.local_str208;
            item8.Value = (int)TZ.TZ_ZA_AR_KW;
            ownerComboBox.Items.Add(item8);

            Owner_ComboboxItem item9= new Owner_ComboboxItem();
            item9.Text = MainWindow_Language.local_str209;
            item9.Value = (int)TZ.TZ_ZA_AR_LB;
            ownerComboBox.Items.Add(item9);

            Owner_ComboboxItem item10= new Owner_ComboboxItem();
            item10.Text = MainWindow_Language.local_str210;
            item10.Value = (int)TZ.TZ_ZA_AR_LY;
            ownerComboBox.Items.Add(item10);

            Owner_ComboboxItem item11= new Owner_ComboboxItem();
            item11.Text = MainWindow_Language.local_str211;
            item11.Value = (int)TZ.TZ_ZA_AR_MA;
            ownerComboBox.Items.Add(item11);

            Owner_ComboboxItem item12= new Owner_ComboboxItem();
            item12.Text = MainWindow_Language.local_str212;
            item12.Value = (int)TZ.TZ_ZA_AR_OM;
            ownerComboBox.Items.Add(item12);

            Owner_ComboboxItem item13= new Owner_ComboboxItem();
            item13.Text = MainWindow_Language.local_str213;
            item13.Value = (int)TZ.TZ_ZA_AR_QA;
            ownerComboBox.Items.Add(item13);

            Owner_ComboboxItem item14= new Owner_ComboboxItem();
            item14.Text = MainWindow_Language.local_str214;
            item14.Value = (int)TZ.TZ_ZA_AR_SA;
            ownerComboBox.Items.Add(item14);

            Owner_ComboboxItem item15= new Owner_ComboboxItem();
            item15.Text = MainWindow_Language.local_str215;
            item15.Value = (int)TZ.TZ_ZA_AR_SY;
            ownerComboBox.Items.Add(item15);

            Owner_ComboboxItem item16= new Owner_ComboboxItem();
            item16.Text = MainWindow_Language.local_str216;
            item16.Value = (int)TZ.TZ_ZA_AR_TN;
            ownerComboBox.Items.Add(item16);

            Owner_ComboboxItem item17= new Owner_ComboboxItem();
            item17.Text = MainWindow_Language.local_str217;
            item17.Value = (int)TZ.TZ_ZA_AR_AE;
            ownerComboBox.Items.Add(item17);

            Owner_ComboboxItem item18= new Owner_ComboboxItem();
            item18.Text = MainWindow_Language.local_str218;
            item18.Value = (int)TZ.TZ_ZA_AR_YE;
            ownerComboBox.Items.Add(item18);

            Owner_ComboboxItem item19= new Owner_ComboboxItem();
            item19.Text = MainWindow_Language.local_str219;
            item19.Value = (int)TZ.TZ_ZA_EU_ES;
            ownerComboBox.Items.Add(item19);

            Owner_ComboboxItem item20= new Owner_ComboboxItem();
            item20.Text = MainWindow_Language.local_str220;
            item20.Value = (int)TZ.TZ_ZA_BE_BY;
            ownerComboBox.Items.Add(item20);

            Owner_ComboboxItem item21= new Owner_ComboboxItem();
            item21.Text = MainWindow_Language.local_str221;
            item21.Value = (int)TZ.TZ_ZA_BG_BG;
            ownerComboBox.Items.Add(item21);

            Owner_ComboboxItem item22= new Owner_ComboboxItem();
            item22.Text = MainWindow_Language.local_str222;
            item22.Value = (int)TZ.TZ_ZA_CA_ES;
            ownerComboBox.Items.Add(item22);

            Owner_ComboboxItem item23 = new Owner_ComboboxItem();
            item23.Text = MainWindow_Language.local_str223;
            item23.Value = (int)TZ.TZ_ZA_ZH_HK;
            ownerComboBox.Items.Add(item23);


            // The item search runs with the value 112 from getValueThroghtName. Assigning
            // SelectedItem raises SelectionChanged, so the culture handler runs once during load
            // for whichever item is chosen.
            ownerComboBox.SelectedItem = getCurrentCultureIndex(getValueThroghtName("ar-BH"));

            // Puts the caret in the user name box so typing can start at once; login_keyup then
            // moves focus on Return.
            IInputElement fe = Keyboard.Focus(this.userNameTextBox);
        }

        /// <summary>
        /// Returns the first item whose Value equals v. With no match, it returns the last item
        /// whose Value is 0. If neither exists, it returns a newly made item that is not among the
        /// combo box's items.
        /// </summary>
        private Owner_ComboboxItem getCurrentCultureIndex(int v)
        {
            Owner_ComboboxItem item1 = new Owner_ComboboxItem();
            foreach (Owner_ComboboxItem item in ownerComboBox.Items)
            {
                if((int)item.Value == 0)
                {
                        item1 = item;
                }
                if ((int)item.Value == v)
                {

                    return item;


                }
            }
            return item1;
        }


        /// <summary>
        /// A text and value pair for the combo box. ToString returns Text, which is what the combo
        /// box shows for each entry.
        /// </summary>
        public class Owner_ComboboxItem
        {
            private string m_Text;
            private int m_Value;
            public string Text
            {
                get { return m_Text; }
                set { m_Text = value; }
            }
            public int Value
            {
                get { return m_Value; }
                set { m_Value = value; }
            }
            public override string ToString()
            {
                return Text;
            }
        }


        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Set before authentication, so a Return press handled in login_keyup right after this
            // call sees true and clears it instead of logging in again.
            cb_canDeactive = true;
            if (this.initMode == 1)
            {
                // Only the administrator's answer passes, so every other answer is rejected.
                if (di.chk_taldaren_user_passwd(userNameTextBox.Text, passwordBox.Password) == Authority._Admin)
                {
                    // Setting the flag before Close lets the opener read the result after the
                    // dialog ends; a rejected login leaves the window open for another try.
                    this.isAccPassOK = 1;
                    this.Close();
                }
                else
                {
                    // Rejection keeps the window open and leaves both input boxes unchanged.
                    MessageBoxResult mr = System.Windows.MessageBox.Show(test_Language.local_str20070618);
                }
            }
            else
            {
                if (di.chk_taldaren_user_passwd(userNameTextBox.Text, passwordBox.Password) == Authority._Admin)
                {
                    // Both settings are read here, but neither value is passed to the process
                    // built below.
                    String taldarenPath = Security_QC.Properties.Settings.Default.TALDAREN_Path;
                    String taldarenID = Security_QC.Properties.Settings.Default.TALDAREN_ID;

                    // The splash screen is closed before the launch, so the started process
                    // appears without it.
                    App.CloseSplash(this);

                    System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(TALDAREN_Live_fName);

                    psi.CreateNoWindow = false;


                    MimeMex.encrypt csharpEncrypt = new MimeMex.encrypt();

                    // Only the encoded password goes on the command line; the user name is not
                    // passed.
                    string encrypted = csharpEncrypt.encode(passwordBox.Password);


                    // Requires a selected Owner_ComboboxItem, which Window_Loaded normally
                    // provides. With a selected value of 3 and an encoded string abc, the
                    // arguments become "3 abc".
                    int selectedValue = (ownerComboBox.SelectedItem as Owner_ComboboxItem).Value;
                    psi.Arguments = selectedValue.ToString() + " " + encrypted;



                    // Any failure to start the executable, such as a missing file, is caught and
                    // reported, and the window then closes either way.
                    try
                    {
                        System.Diagnostics.Process ps = System.Diagnostics.Process.Start(psi);
                    }
                    catch (Exception)
                    {
                        MessageBoxResult mr = System.Windows.MessageBox.Show(test_Language.local_str20070922);
                    }
                    this.Close();
                }
                else
                {
                    // Same rejection message as the dialog flow.
                    MessageBoxResult mr = System.Windows.MessageBox.Show(test_Language.local_str20070618);
                }
            }
        }

        private void btn_cancle(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles key-up events from both the user name and password boxes; only the Return key is
        /// acted on.
        /// </summary>
        private void login_keyup(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // The sender's runtime type name selects which property to read. Any other sender
                // leaves strCode null, which matches no case below, so nothing happens.
                string strKind = sender.GetType().ToString();
                string strCode = null;
                switch (strKind)
                {
                    case "System.Windows.Controls.TextBox":
                        strCode = (sender as TextBox).Text;
                        break;
                    case "System.Windows.Controls.PasswordBox":
                        strCode = (sender as PasswordBox).Password;
                        break;
                }
                switch (strCode)
                {
                    // Return on an empty box moves focus to the password box instead of
                    // submitting.
                    case "":
                        System.Windows.IInputElement fe = Keyboard.Focus(this.passwordBox);
                        break;
                    // Only this exact text submits on Return; any other non-empty text does
                    // nothing here. Because button_Click sets cb_canDeactive to true, the next
                    // matching Return only clears the flag, so submissions happen on alternate
                    // presses.
                    case "202005":
                        if (!cb_canDeactive)
                        {
                            // Both arguments are null, which button_Click accepts because it reads
                            // neither.
                            this.button_Click(null, null);
                        }
                        else
                        {
                            cb_canDeactive = false;
                        }
                        break;
                }
            }
        }
      }
}
