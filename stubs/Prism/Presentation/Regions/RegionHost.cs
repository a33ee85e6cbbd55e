// Stand-in for the Composite Application Library (Prism 2) regions declared in XAML: the RegionName attached
// property, the region manager handed down from the shell, and adapters for ContentControl, TabControl and
// ItemsControl.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public static class RegionHost
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionHost), new PropertyMetadata(OnRegionNameChanged));

        /// <summary>
        /// Inherited, so that set on the shell it reaches the regions of the views shown inside it.
        /// </summary>
        public static readonly DependencyProperty RegionManagerProperty = DependencyProperty.RegisterAttached(
            "RegionManager", typeof(IRegionManager), typeof(RegionHost), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject element, string regionName)
        {
            element.SetValue(RegionNameProperty, regionName);
        }

        public static IRegionManager GetRegionManager(DependencyObject element)
        {
            return (IRegionManager)element.GetValue(RegionManagerProperty);
        }

        public static void SetRegionManager(DependencyObject element, IRegionManager regionManager)
        {
            element.SetValue(RegionManagerProperty, regionManager);
        }

        /// <summary>
        /// The region is registered once its element is loaded, when the region manager has reached it; it
        /// replaces a region of the same name, such as that of a view shown before.
        /// </summary>
        private static void OnRegionNameChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement host = (FrameworkElement)element;
            RoutedEventHandler loaded = null;
            loaded = delegate
            {
                host.Loaded -= loaded;
                Region region = new Region((string)e.NewValue);
                Adapt(host, region);
                GetRegionManager(host).Regions.Add(region);
            };
            host.Loaded += loaded;
        }

        /// <summary>
        /// A ContentControl shows the active view; an ItemsControl shows every view, and a TabControl selects the
        /// active one.
        /// </summary>
        private static void Adapt(FrameworkElement host, Region region)
        {
            ContentControl contentControl = host as ContentControl;
            Selector selector = host as Selector;
            if (contentControl == null)
            {
                ((ItemsControl)host).ItemsSource = region.Views;
            }
            region.PropertyChanged += delegate
            {
                if (contentControl != null) contentControl.Content = region.ActiveView;
                if (selector != null) selector.SelectedItem = region.ActiveView;
            };
        }
    }
}
