/*
 * Window that fills a tab control with closable tabs. It adds three tabs when it loads and three
 * more on each Add click. A Remove click clears every tab, and a GC click forces a full garbage
 * collection.
 */
namespace XamTabControlTest {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.Controls;
    
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window {
        
        /// <summary>
        /// Number of tabs each AddTabs call appends. Nothing here changes it, so it stays 3.
        /// </summary>
        private int  add = 3;
        
        public Window1() {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(Window1_Loaded);

        }

       void Window1_Loaded(object sender, RoutedEventArgs e)
       {
            AddTabs(); 
       }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddTabs();
        }

        private void btnGC_Click(object sender, RoutedEventArgs e)
        {
            GC.Collect();
        }

        void AddTabs()
        {
            for (int i = 0; i < add; i++)
            {
                // Tab numbers continue from the current item count. After two calls on an empty
                // control, the next tab is 7 (Count 6 plus 1). After Clear the numbering restarts
                // at 1.
                int n = tabControl.Items.Count + 1;
                TabItemEx tabInfo = new TabItemEx();
                tabInfo.CloseButtonVisibility = TabItemCloseButtonVisibility.Always;
                tabInfo.Header = string.Format("Header {0}", n.ToString());
                tabInfo.Content = string.Format("Content {0}", n.ToString());
                tabControl.Items.Add(tabInfo);
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            tabControl.Items.Clear();
        }
    }
}
