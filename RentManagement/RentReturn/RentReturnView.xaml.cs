/*
 * Code-behind for the rent-return row control. Model is stored as the DataContext, so setting it
 * wires the XAML bindings, and reading it casts DataContext back to the model interface.
 */
using System.Windows;
using System.Windows.Controls;

namespace RentReturn
{
    /// <summary>
    /// Interaction logic for RentReturnView.xaml
    /// </summary>
    public partial class RentReturnView : UserControl, IRentReturnView
    {
        public RentReturnView()
        {
            InitializeComponent();
        }

        #region IRentReturnView Members

        public IRentReturnPresentationModel Model
        {
            get
            {
                return (IRentReturnPresentationModel)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion
    }
}
