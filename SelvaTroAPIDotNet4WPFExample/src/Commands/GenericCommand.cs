using System;
using System.Windows.Input;

namespace SelvaTroAPIDotNet4WPFExample.Commands
{
    public class GenericCommand : ICommand
    {
        private readonly Predicate<object> _canExecuteMethod;
        private readonly Action<object> _executeMethod;

        public GenericCommand(Action<object> executeMethod, Predicate<object> canExecuteMethod = null)
        {
            // A null execute delegate fails at construction rather than at the first Execute.
            if (executeMethod == null)
            {
                throw new ArgumentNullException(nameof(executeMethod));
            }
            _canExecuteMethod = canExecuteMethod;
            _executeMethod = executeMethod;
        }

        public void Execute(object parameter)
        {
            _executeMethod.Invoke(parameter);
        }

        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always enabled.
            return _canExecuteMethod == null || _canExecuteMethod.Invoke(parameter);
        }

        /// <summary>
        /// Forwards to CommandManager.RequerySuggested, so WPF re-evaluates CanExecute on input and
        /// focus changes without explicit notification.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
