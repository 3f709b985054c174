using System;
using Google.Play.Games.Logging;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Google.Play.Games.WpfUtils.ViewModels
{
    public class RelayCommand : ICommand
    {
        private static readonly Logger _log = Logger.ForEnclosingType();

        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        /// <summary>
        /// Starts with an empty handler so RaiseCanExecuteChanged needs no null check. Nothing
        /// hooks CommandManager, so the UI re-queries CanExecute only when RaiseCanExecuteChanged
        /// is called.
        /// </summary>
        public event EventHandler CanExecuteChanged = (d, e) => { };

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/> class, which contains an
        /// Action to be called when the command executes. The command can always execute.
        /// </summary>
        /// <param name="execute">The delegate to call.</param>
        public RelayCommand(Action execute)
        {
            if (execute == null) throw new ArgumentNullException(nameof(execute));
            // _canExecute stays null, so the command is always executable.
            _execute = _ => execute();
        }

        /// <summary>
        /// Creates a new <see cref="RelayCommand"/> from a function that will provide
        /// the value for CanExecute.
        /// </summary>
        /// <param name="execute">The delegate to call.</param>
        /// <param name="canExecute">The CanExecute delegate.</param>
        public RelayCommand(Action execute, Func<bool> canExecute) : this(execute == null ? null : (_ => execute()), canExecute)
        {
        }

        /// <summary>
        /// The task is awaited and its failure logged; see ToAction.
        /// </summary>
        public RelayCommand(Func<Task> execute, Func<bool> canExecute) : this(ToAction(execute), canExecute)
        {
        }

        /// <summary>
        /// Creates a new <see cref="RelayCommand"/> from a function that take values
        /// that will provide the value for CanExecute.
        /// </summary>
        /// <param name="execute">The <see cref="Action{Object}" /> to call.</param>
        /// <param name="canExecute">The "Func that takes the same parameters as ICommand.CanExecute.</param>
        public RelayCommand(Action<object> execute, Func<bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            if (canExecute == null) throw new ArgumentNullException(nameof(canExecute));
            // The command parameter is ignored.
            _canExecute = (_) => canExecute();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        public RelayCommand(Func<Task> execute, Predicate<object> canExecute = null) : this(ToAction(execute), canExecute)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }
        /// <summary>
        /// A null delegate stays null so the target constructor throws ArgumentNullException. The
        /// task is awaited, so an exception thrown by the delegate or inside the returned task is
        /// caught and logged.
        /// </summary>
        private static Action<object> ToAction(Func<Task> execute) => execute == null ? null : new Action<object>(async _ =>
        {
            try
            {
                await execute();
            }
            catch (Exception e)
            {
                _log.Error($"Unhandled exception while running RelayCommand {e:full}");
            }

        });

        /// <summary>
        /// A null predicate means always executable.
        /// </summary>
        bool ICommand.CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

        void ICommand.Execute(object parameter) => _execute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged(this, EventArgs.Empty);
    }
}
