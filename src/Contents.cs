/*
 * Declares a docking content pane whose layout comes from its markup, which the constructor loads
 * through InitializeComponent before the pane is used.
 */
namespace XamTabControlTest {
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.DockManager;
    
    
    /// <summary>
    /// Interaction logic for Contents.xaml
    /// </summary>
    public partial class Contents : Infragistics.Windows.DockManager.ContentPane {

        public Contents() {
            this.InitializeComponent();
        }
    }
}
