// Stands in for the commercial WPF control library: the dock manager, which here does no docking
// but shows its panes as the tabs of their group.
namespace Infragistics.Windows.DockManager {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Windows.DockManager.Events;

    public class XamDockManager : ContentControl {
    }

    public class DocumentContentHost : ContentControl {
    }

    public class SplitPane : ContentControl {
    }

    /// <summary>
    /// A group whose items are ContentPanes, shown as its tabs.
    /// </summary>
    public class TabGroupPane : TabControl {
    }

    public enum PaneCloseAction {
        HidePane,
        RemovePane
    }

    public static class ContentPaneCommands {
        /// <summary>
        /// Closes the ContentPane that the command is sent from or to.
        /// </summary>
        public static readonly RoutedCommand Close = new RoutedCommand("Close", typeof(ContentPaneCommands));
    }

    /// <summary>
    /// A tab of a TabGroupPane with its content. The docking flags are kept and not acted on.
    /// </summary>
    public class ContentPane : TabItem {
        static ContentPane() {
            CommandManager.RegisterClassCommandBinding(typeof(ContentPane), new CommandBinding(ContentPaneCommands.Close, OnClose));
        }

        public event EventHandler<PaneClosedEventArgs> Closed;

        public PaneCloseAction CloseAction { get; set; }

        public DataTemplate TabHeaderTemplate {
            get { return HeaderTemplate; }
            set { HeaderTemplate = value; }
        }

        public bool AllowDocking { get; set; }
        public bool AllowDockingFloating { get; set; }
        public bool AllowDockingInTabGroup { get; set; }
        public bool AllowDockingLeft { get; set; }
        public bool AllowDockingRight { get; set; }
        public bool AllowDockingTop { get; set; }
        public bool AllowDockingBottom { get; set; }
        public bool AllowPinning { get; set; }
        public bool IsPinned { get; set; }
        public bool AllowFloatingOnly { get; set; }
        public bool AllowInDocumentHost { get; set; }

        /// <summary>
        /// Selects the pane in its group and focuses it.
        /// </summary>
        public void Activate() {
            IsSelected = true;
            Focus();
        }

        private static void OnClose(object sender, ExecutedRoutedEventArgs e) {
            ContentPane pane = (ContentPane)sender;
            if (pane.CloseAction == PaneCloseAction.RemovePane) {
                ItemsControl group = ItemsControl.ItemsControlFromItemContainer(pane);
                if (group != null) {
                    group.Items.Remove(pane);
                }
            } else {
                pane.Visibility = Visibility.Collapsed;
            }
            EventHandler<PaneClosedEventArgs> closed = pane.Closed;
            if (closed != null) {
                closed(pane, new PaneClosedEventArgs());
            }
        }
    }
}

namespace Infragistics.Windows.DockManager.Events {
    using System;

    public class PaneClosedEventArgs : EventArgs {
    }
}
