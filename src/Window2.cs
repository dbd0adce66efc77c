/*
 * Ribbon window that adds Contents panes to a group pane from a menu click. It removes them either
 * through a pane's own close or by index from another menu item. The count field is shared among
 * these paths: the add item raises it, while both the close handler and the remove item lower it.
 * The remove item also uses count minus one as the index of the last pane. Several handlers force
 * garbage collections after removal, and one menu item opens a separate Window1.
 */
namespace XamTabControlTest {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.DockManager;
    using Infragistics.Windows.Ribbon;
    using System.IO;
    using System.Windows.Threading;
    using System.Timers;
    using System.Runtime.Serialization.Formatters.Binary;

        /// <summary>
        /// Interaction logic for Window2.xaml
        /// </summary>
        public partial class Window2 : XamRibbonWindow {
            /// <summary>
            /// Holds the most recently created pane; the remove menu item sets it back to null.
            /// </summary>
            Contents ct;
            /// <summary>
            /// Number of panes added and not yet removed. The remove item treats count minus one as
            /// the last pane's index in the group.
            /// </summary>
            private int count = 0;
            public Window2() : 
                    base() {
                InitializeComponent();
            }

            /// <summary>
            /// Forces a generation-zero collection each time a timer's Elapsed event reaches this
            /// handler.
            /// </summary>
            void t_Elapsed(object sender, ElapsedEventArgs e)
            {
                GC.Collect(0, GCCollectionMode.Forced);
            }

            public void AddContentPane(ContentPane objContentPane, String strContentHeader)
            {
                try
                {
                    objContentPane.Header = strContentHeader;
                    // These settings switch off every docking, floating, pinning and drop option,
                    // so the pane can only sit in the group it is added to.
                    objContentPane.AllowDocking = false;
                    objContentPane.AllowDockingFloating = false;
                    objContentPane.AllowDockingInTabGroup = false;
                    objContentPane.AllowDockingInTabGroup = false;
                    objContentPane.AllowDockingLeft = false;
                    objContentPane.AllowDockingRight = false;
                    objContentPane.AllowDockingTop = false;
                    objContentPane.AllowPinning = false;
                    objContentPane.AllowDockingBottom = false;
                    objContentPane.IsPinned = false;
                    objContentPane.AllowDrop = false;
                    objContentPane.AllowFloatingOnly = false;
                    objContentPane.AllowInDocumentHost = false;

                    // FindResource throws if the key is missing. The catch below then shows the
                    // message, and the pane is never added to the group.
                    objContentPane.TabHeaderTemplate = (DataTemplate)FindResource("tabItemHeaderWithClose");
                    // The close handler detaches itself and lowers count. With RemovePane as the
                    // close action, closing takes the pane out of its group.
                    objContentPane.Closed +=new EventHandler<Infragistics.Windows.DockManager.Events.PaneClosedEventArgs>(objContentPane_Closed);
                    objContentPane.CloseAction = PaneCloseAction.RemovePane;
                    cgGroupPane.Items.Add(objContentPane);
                    objContentPane.Activate();

                }
                catch (Exception ex)
                {

                    // Any failure in the steps above is shown in a message box instead of
                    // propagating to the menu click.
                    MessageBox.Show(ex.Message);
                }
            }

            private void MenuItem_Click(object sender, RoutedEventArgs e)
            {
                // Each click creates a new pane and overwrites ct, so only the latest pane is
                // referenced from this field.
                ct = new Contents();
                count = count + 1;
                AddContentPane(ct, "New");
            }

            private void objContentPane_Closed(object sender, Infragistics.Windows.DockManager.Events.PaneClosedEventArgs e)
            {

                ((ContentPane)sender).Closed -= new EventHandler<Infragistics.Windows.DockManager.Events.PaneClosedEventArgs>(objContentPane_Closed);  
                // The handler is detached first, so it no longer keeps a link from this pane's
                // event to the window. Collections of generation zero, then one, then the oldest
                // generation are then forced.
                count = count - 1;
                GC.Collect(0, GCCollectionMode.Forced);
                GC.Collect(1, GCCollectionMode.Forced);
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }

            private void showMessage()
            {
                MemoryStream ms = new MemoryStream();
                BinaryFormatter b = new BinaryFormatter();

                b.Serialize(ms, b);

                MessageBox.Show(ms.Length.ToString());
                ms.Close();
            }

            private void MenuItem_Click_1(object sender, RoutedEventArgs e)
            {
                try { 
                    
                    // Removes the item at count minus one. With three panes added, count is 3, so
                    // index 2 (the last pane) is removed. An out-of-range index such as -1 throws
                    // before count changes, and the empty catch swallows the exception, leaving
                    // count as it was.
                    cgGroupPane.Items.RemoveAt(count-1);
                    ct = null;
                    count = count - 1;
                }
                catch(Exception) 
                {

                }
                finally
                {
                    // A full collection runs whether or not the removal succeeded.
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
               }
            }

            private void MenuItem_Click_2(object sender, RoutedEventArgs e)
            {
                // Forces a full collection of every generation on demand.
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }

            private void MenuItem_Click_3(object sender, RoutedEventArgs e)
            {
                // Each click opens a separate Window1 that this window keeps no reference to.
                Window1 window = new Window1();
                window.Show();
            }
        }
    }
