// Stands in for the commercial WPF control library: its ribbon window and ribbon hand on to
// WPF's own (System.Windows.Controls.Ribbon).
namespace Infragistics.Windows.Ribbon {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Ribbon;
    using System.Windows.Markup;

    public class XamRibbonWindow : RibbonWindow {
    }

    public class XamRibbon : System.Windows.Controls.Ribbon.Ribbon {
    }

    /// <summary>
    /// Shows its Ribbon at the top and its content filling the rest.
    /// </summary>
    [ContentProperty("Content")]
    public class RibbonWindowContentHost : DockPanel {
        private XamRibbon ribbon;
        private UIElement content;

        public XamRibbon Ribbon {
            get { return ribbon; }
            set {
                if (ribbon != null) {
                    Children.Remove(ribbon);
                }
                ribbon = value;
                if (value != null) {
                    SetDock(value, Dock.Top);
                    Children.Insert(0, value);
                }
            }
        }

        public UIElement Content {
            get { return content; }
            set {
                if (content != null) {
                    Children.Remove(content);
                }
                content = value;
                if (value != null) {
                    Children.Add(value);
                }
            }
        }
    }
}
