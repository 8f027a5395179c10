/*
 * Decides which device feature controls the window enables for a selected page row.
 * ApplyDeviceSettings reads the row's number and model, gets channel parameters for that number
 * and asks a remote check service for a configuration. It then reads per-model flags from the
 * reply. SetFeatureState maps each feature name onto the window's option flags, the input box and
 * the icon theme. When no configuration is accepted, the combined BordAdv feature is switched on
 * instead, so every option stays available.
 */
namespace WpfApplication1
{
    using global::App.Holders;
    using MahApps.Metro.Controls;
    using System;
    using System.Collections.Generic;

    public partial class MainWindow : MetroWindow
    {
        private void ApplyDeviceSettings(int index)
        {
            bool configLoaded = false;
            var reader = new ConfigReader();
            // This return comes before the fallback below, so a null row leaves every flag and
            // control exactly as it was.
            if (this.pageRows[index] == null) return;
            int num;
            string model = this.pageRows[index][5];
            // Column 3 must parse as an integer; if it does not, nothing is queried and the
            // BordAdv fallback runs.
            if (int.TryParse(this.pageRows[index][3], out num))
            {
                string[] channelParams = ReportIO.GetChannelParams(this.deviceInfo, num, 2, false);
                // The service is queried only when the third channel parameter is "0"; any other
                // value goes straight to the fallback.
                if ((channelParams[2] == "0"))
                {
                    RecursiveDictionary config;
                    // The first two channel parameters and the model from column 5 become the
                    // query values; the fourth and fifth parameters go to ReadConfig separately.
                    var url = string.Concat(new string[]
                    {
                        "https://device-check.example/CHECK_NEW/?isXml=true&ip=",
                        channelParams[0],
                        "&port=",
                        channelParams[1],
                        "&ser=",
                        model
                    });
                    var reply = reader.ReadConfig(url, "&p=", channelParams[3], channelParams[4]);
                    // A reply containing a DEVICE key is not used, so it ends in the fallback.
                    if (!reply.ContainsKey("DEVICE"))
                    {
                        // The STATIC subtree is read when present; otherwise the model lookups
                        // start from the reply's root.
                        if (reply.ContainsKey("STATIC"))
                        {
                            config = reply["STATIC"];
                        }
                        else
                        {
                            config = reply;
                        }
                        // The flag is set before the model lookups run, so once a reply is
                        // accepted the fallback never runs.
                        configLoaded = true;
                        // Pairs the service's module keys with the feature names that
                        // SetFeatureState handles.
                        var features = new Dictionary<string, string>
                        {
                            { "ID_MOD_1", "Function" },
                            { "ID_MOD_2", "BordTime" },
                            { "ID_MOD_3", "PortNo" },
                            { "ID_MOD_4", "IDLEFlag" },
                            { "ID_MOD_5", "SecondFunction" },
                            { "ID_MOD_6", "BordType" }
                        };
                        // The comparison trims and ignores case, so "true" or " TRUE " enables all
                        // six features without reading FunzioniOculare.
                        if (string.Compare(config["2108MODELLI"]["2108OCULARI"][model]["CHECK_COMPLETA"].ToString().Trim(), "TRUE", true) == 0)
                        {
                            foreach (KeyValuePair<string, string> current in features)
                            {
                                SetFeatureState(current.Value, true);
                            }
                        }
                        else
                        {
                            var functions = config["2108MODELLI"]["2108OCULARI"][model]["FunzioniOculare"];
                            // Only ID_MOD_1, 3, 4 and 5 count here. For example, if only ID_MOD_2
                            // is "1", both combo boxes are disabled, but BordTime is still enabled
                            // by the loop below.
                            if (string.Compare(functions["ID_MOD_1"].ToString().Trim(), "1", true) == 0
                                || string.Compare(functions["ID_MOD_3"].ToString().Trim(), "1", true) == 0
                                || string.Compare(functions["ID_MOD_4"].ToString().Trim(), "1", true) == 0
                                || string.Compare(functions["ID_MOD_5"].ToString().Trim(), "1", true) == 0)
                            {
                                this.PrimaryComboBox.IsEnabled = true;
                                this.SecondaryComboBox.IsEnabled = true;
                            }
                            else
                            {
                                this.PrimaryComboBox.IsEnabled = false;
                                this.SecondaryComboBox.IsEnabled = false;
                            }
                            foreach (KeyValuePair<string, string> current in features)
                            {
                                // Any value other than "1", such as "0" or "2", disables that
                                // feature.
                                if (string.Compare(functions[current.Key].ToString().Trim(), "1", true) == 0)
                                {
                                    SetFeatureState(current.Value, true);
                                }
                                else
                                {
                                    SetFeatureState(current.Value, false);
                                }
                            }
                        }
                    }
                }
            }
            // Reached after a null-free row that failed to parse, a non-"0" channel parameter or a
            // DEVICE reply. In each of these cases every option is enabled.
            if (!configLoaded)
            {
                SetFeatureState("BordAdv", true);
            }
        }

        /// <summary>
        /// Names the switch does not list fall through with no change to any flag or theme.
        /// </summary>
        private void SetFeatureState(string name, bool enabled)
        {
            switch (name)
            {
                // Sets the same six flags and the input box that the six single feature names set
                // one by one, and applies a single BordAdv theme.
                case "BordAdv":
                    this.firstOptionEnabled = enabled;
                    this.panTiltEnabled = enabled;
                    this.fdnEnabled = enabled;
                    this.focusEnabled = enabled;
                    this.fifthOptionEnabled = enabled;
                    this.InputTextBox.IsEnabled = enabled;
                    this.sixthOptionEnabled = enabled;
                    this.ApplyIconTheme("BordAdv", enabled);
                    return;
                case "Function":
                    this.firstOptionEnabled = enabled;
                    this.ApplyIconTheme("Function", enabled);
                    return;
                case "IDLEFlag":
                    this.panTiltEnabled = enabled;
                    this.ApplyIconTheme("IDLEFlag", enabled);
                    return;
                case "PortNo":
                    this.fdnEnabled = enabled;
                    this.ApplyIconTheme("PortNo", enabled);
                    return;
                case "SecondFunction":
                    this.focusEnabled = enabled;
                    this.ApplyIconTheme("SecondFunction", enabled);
                    return;
                // BordTime is the only single feature that also toggles the input box.
                case "BordTime":
                    this.fifthOptionEnabled = enabled;
                    this.InputTextBox.IsEnabled = enabled;
                    this.ApplyIconTheme("BordTime", enabled);
                    return;
                case "BordType":
                    this.sixthOptionEnabled = enabled;
                    this.ApplyIconTheme("BordType", enabled);
                    return;
            }
        }
    }
}
