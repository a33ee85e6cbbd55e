// Stand-in for the Composite Application Library (Prism 2) region: holds its views and the active one.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class Region : IRegion, INotifyPropertyChanged
    {
        private readonly ObservableCollection<object> views = new ObservableCollection<object>();
        private object activeView;

        public Region(string name)
        {
            Name = name;
            Views = new ReadOnlyObservableCollection<object>(views);
        }

        public string Name { get; private set; }

        public ReadOnlyObservableCollection<object> Views { get; private set; }

        public object ActiveView
        {
            get { return activeView; }
            private set
            {
                activeView = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ActiveView"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Add(object view)
        {
            // Adding the same view twice keeps both copies here, while Prism's Region throws
            // InvalidOperationException.
            views.Add(view);
        }

        public void Remove(object view)
        {
            views.Remove(view);
            if (view == ActiveView) ActiveView = null;
        }

        public void Activate(object view)
        {
            // Activates even a view that is not in the region, whereas Prism throws
            // ArgumentException.
            ActiveView = view;
        }
    }
}
