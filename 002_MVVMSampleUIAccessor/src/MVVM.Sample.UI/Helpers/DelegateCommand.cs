using System;
using System.Windows.Input;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// A command that calls the view model's methods; WPF's CommandManager tells when to ask CanExecute again.
	/// </summary>
	public class DelegateCommand : ICommand
	{
		private readonly Action<object> _execute;
		/// <summary>
		/// With no canExecute the command can always run.
		/// </summary>
		private readonly Func<object, bool> _canExecute;

		public DelegateCommand(Action<object> execute, Func<object, bool> canExecute = null)
		{
			_execute = execute;
			_canExecute = canExecute;
		}

		/// <summary>
		/// Handlers go to CommandManager.RequerySuggested, so WPF decides when to raise it.
		/// CommandManager.InvalidateRequerySuggested makes it ask again at once.
		/// </summary>
		public event EventHandler CanExecuteChanged
		{
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}

		public bool CanExecute(object parameter)
		{
			return _canExecute == null || _canExecute(parameter);
		}

		public void Execute(object parameter)
		{
			// execute is not checked, so the constructor must be given one.
			_execute(parameter);
		}
	}
}
