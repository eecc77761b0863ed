/*
 * Adapts a pair of delegates to ICommandEx so a view model can expose an action to WPF bindings.
 * Changes in whether a command can run are not tracked per command but through WPF's global
 * CommandManager requery.
 */
using System;
using System.Windows.Input;
using Cyviria.Utility.Command;

namespace MvvmBase
{
    /// <summary>
    /// Command that hands Execute and CanExecute on to the delegates it is given.
    /// </summary>
    public class RelayCommand
        : ICommandEx
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // A null predicate means the command can always run.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void UpdateCanExecute()
        {
            // Raises RequerySuggested for every subscriber, so all commands wired this way are
            // asked CanExecute again, not only this one.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
