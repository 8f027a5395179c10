using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Puts a window's texts (from XmlLoader) on its named elements: "Title" is the window's
    /// title, other keys name a content control or a text block.
    /// </summary>
    public static class LanguageHelper
    {
        public static void SetLang(Window window, Dictionary<string, string> texts)
        {
            foreach (KeyValuePair<string, string> text in texts)
            {
                if (text.Key == "Title")
                {
                    window.Title = text.Value;
                    continue;
                }
                object element = window.FindName(text.Key);
                if (element is ContentControl)
                    ((ContentControl)element).Content = text.Value;
                else if (element is TextBlock)
                    ((TextBlock)element).Text = text.Value;
            }
        }
    }
}
