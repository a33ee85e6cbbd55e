using System.Windows.Input;

namespace RentAWorker.Management.Infrastructure
{
    /// <summary>
    /// The shell as the modules see it: they add their own toolbar items.
    /// </summary>
    public interface IExtendableShell
    {
        /// <summary>
        /// Adds a toolbar item showing the image, when there is one, and the text; using it runs the command.
        /// </summary>
        void AddToolBarItem(object owner, string text, object image, ICommand command);
    }
}
