/*
 * Code-behind for the rents-list control. Model is kept as the DataContext, so setting it binds
 * the XAML to the presentation model, and reading it casts DataContext back to the model
 * interface.
 */
using System.Windows;
using System.Windows.Controls;

namespace RentsList
{
    /// <summary>
    /// Interaction logic for RentsListView.xaml
    /// </summary>
    public partial class RentsListView : UserControl, IRentsListView
    {
        public RentsListView()
        {
            InitializeComponent();
        }

        #region IRentsListView Members

        public IRentsListPresentationModel Model
        {
            get
            {
                return (IRentsListPresentationModel)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion
    }
}
