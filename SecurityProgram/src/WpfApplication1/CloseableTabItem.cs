/*
 * A tab item that raises a bubbling CloseTab routed event when a Button named PART_Close in its
 * template is clicked, and carries public string and bool fields for the code that creates it.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    public class CloseableTabItem : TabItem
    {
        public string tvItem;
        public string DVid;
        public string tvName;
        public string layout;
        public bool disableCache;
        static CloseableTabItem()
        {
            CloseTabEvent = EventManager.RegisterRoutedEvent("CloseTab", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableTabItem));
            // Without this override the control keeps TabItem's default style, so a style keyed to
            // this type must supply the PART_Close button.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CloseableTabItem), new FrameworkPropertyMetadata(typeof(CloseableTabItem)));
        }

        public static readonly RoutedEvent CloseTabEvent;
        public event RoutedEventHandler CloseTab
        {
            add { AddHandler(CloseTabEvent, value); }
            remove { RemoveHandler(CloseTabEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Button closeButton = GetTemplateChild("PART_Close") as Button;
            if (closeButton != null)
            {
                closeButton.Click += closeButton_Click;
            }
        }

        void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // The tab is the event source, so a handler higher in the tree can tell which tab to
            // close.
            RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
        }
    }
}
