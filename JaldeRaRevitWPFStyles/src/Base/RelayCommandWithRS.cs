using System;
using System.Windows.Input;

namespace JaldeRa.Revit.WPFStyles.Base
{
    /// <summary>
    /// A command that runs an action with the command parameter. It can always run; WPF requeries
    /// it with its other commands (RequerySuggested).
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
