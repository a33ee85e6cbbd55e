// Stand-in for the Composite Application Library (Prism 2) CompositeCommand: one command over its registered commands.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> registeredCommands = new List<ICommand>();

        public IList<ICommand> RegisteredCommands
        {
            get { return registeredCommands.AsReadOnly(); }
        }

        public event EventHandler CanExecuteChanged;

        public void RegisterCommand(ICommand command)
        {
            registeredCommands.Add(command);
            command.CanExecuteChanged += OnRegisteredCommandCanExecuteChanged;
            OnRegisteredCommandCanExecuteChanged(this, EventArgs.Empty);
        }

        public void UnregisterCommand(ICommand command)
        {
            if (registeredCommands.Remove(command))
            {
                command.CanExecuteChanged -= OnRegisteredCommandCanExecuteChanged;
                OnRegisteredCommandCanExecuteChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only while it holds commands and every one of them can execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return registeredCommands.Count > 0 && registeredCommands.TrueForAll(delegate(ICommand command) { return command.CanExecute(parameter); });
        }

        /// <summary>
        /// Runs a copy of the list, since a command may unregister itself while it runs.
        /// </summary>
        public void Execute(object parameter)
        {
            foreach (ICommand command in registeredCommands.ToArray())
            {
                command.Execute(parameter);
            }
        }

        private void OnRegisteredCommandCanExecuteChanged(object sender, EventArgs e)
        {
            if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
        }
    }
}
