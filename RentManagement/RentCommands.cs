/*
 * Holds the one shared ConfirmAll composite command that each rent-return row joins and each list
 * reload empties.
 */
using Microsoft.Practices.Composite.Presentation.Commands;

namespace RentManagement
{
    public static class RentCommands
    {

        public static CompositeCommand ConfirmAllCommand { get; private set; }

        #region Constructor
        static RentCommands()
        {
            ConfirmAllCommand = new CompositeCommand();
        }
        #endregion
    }
}
