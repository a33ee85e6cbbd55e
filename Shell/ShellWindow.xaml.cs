/*
 * The shell's main window holds the regions that App attaches through RegionHost and lets modules
 * add toolbar buttons through IExtendableShell. Before the window closes, it goes through each
 * region of that region manager and asks the model of each view whether the window may close.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using RentAWorker.Management.Infrastructure;

namespace Shell
{
    public partial class ShellWindow : Window, IExtendableShell
    {
        public ShellWindow()
        {
            InitializeComponent();
        }

        #region IExtendableShell Members

        public void AddToolBarItem(object owner, string text, object image, ICommand command)
        {
            // Lays out the image and the text side by side; a null image leaves an empty
            // ContentControl, so the text still shows.
            StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };
            content.Children.Add(new ContentControl { Content = image });
            content.Children.Add(new TextBlock { Text = text });
            ToolBar.Items.Add(new Button { Content = content, Command = command });
        }

        #endregion

        /// <summary>
        /// Asks the model of each view shown in a region; one that refuses keeps the shell open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Gets the region manager that App set on this window before showing it.
            foreach (IRegion region in RegionHost.GetRegionManager(this).Regions)
            {
                // Views are treated as FrameworkElement because their models are read from
                // DataContext; a view without an IClosingAware model is passed over.
                foreach (FrameworkElement view in region.Views)
                {
                    IClosingAware model = view.DataContext as IClosingAware;
                    if (model != null && !model.RequestClose())
                    {
                        e.Cancel = true;
                        // Stops at the first refusal, so later models are not asked and the base
                        // handler does not run.
                        return;
                    }
                }
            }
            // Reached only when no model refused.
            base.OnClosing(e);
        }
    }
}
