// Stands in for the commercial WPF control library: the tab control and its closable tabs.
namespace Infragistics.Windows.Controls {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Empty in this stub, so it acts as a plain WPF TabControl, unlike the library's
    /// XamTabControl, which adds its own tab layout and tab-closing options.
    /// </summary>
    public class XamTabControl : TabControl {
    }

    public enum TabItemCloseButtonVisibility {
        Hidden,
        Always
    }

    /// <summary>
    /// A tab that, at CloseButtonVisibility Always, shows a close button beside its header;
    /// a click on it takes the tab out of its tab control.
    /// </summary>
    public class TabItemEx : TabItem {
        private static readonly RoutedCommand CloseTab = new RoutedCommand("CloseTab", typeof(TabItemEx));
        private static readonly DataTemplate HeaderWithCloseButton = CreateHeaderWithCloseButton();
        private TabItemCloseButtonVisibility closeButtonVisibility;

        static TabItemEx() {
            CommandManager.RegisterClassCommandBinding(typeof(TabItemEx), new CommandBinding(CloseTab, OnCloseTab));
        }

        public TabItemCloseButtonVisibility CloseButtonVisibility {
            get { return closeButtonVisibility; }
            set {
                closeButtonVisibility = value;
                if (value == TabItemCloseButtonVisibility.Always) {
                    HeaderTemplate = HeaderWithCloseButton;
                } else {
                    ClearValue(HeaderTemplateProperty);
                }
            }
        }

        private static DataTemplate CreateHeaderWithCloseButton() {
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding());
            FrameworkElementFactory close = new FrameworkElementFactory(typeof(Button));
            close.SetValue(ContentControl.ContentProperty, "x");
            close.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
            close.SetValue(Button.CommandProperty, CloseTab);
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.AppendChild(header);
            panel.AppendChild(close);
            DataTemplate template = new DataTemplate();
            template.VisualTree = panel;
            template.Seal();
            return template;
        }

        private static void OnCloseTab(object sender, ExecutedRoutedEventArgs e) {
            TabItemEx tab = (TabItemEx)sender;
            ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(tab);
            if (owner != null) {
                owner.Items.Remove(tab);
            }
        }
    }
}
