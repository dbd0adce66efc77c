/*
 * Application entry point: Main runs on a single-threaded apartment thread, sets Window2.xaml as
 * the startup window and starts the message loop.
 */
namespace XamTabControlTest {
    using System;
    using System.Windows;
    
    public class App : System.Windows.Application {
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window2.xaml", System.UriKind.Relative);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main() {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
