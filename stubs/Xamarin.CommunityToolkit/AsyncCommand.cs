// Stands in for Xamarin.CommunityToolkit.ObjectModel AsyncCommand, AsyncCommand<T>, IAsyncCommand and IAsyncCommand<T>:
// a command that runs a Task; it cannot run again while running unless it allows multiple executions, and an
// exception from Execute goes to onException when one is given.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }

    public interface IAsyncCommand<T> : ICommand
    {
        Task ExecuteAsync(T parameter);
    }

    public class AsyncCommand<T> : IAsyncCommand<T>
    {
        readonly Func<T, Task> execute;
        readonly Func<object, bool> canExecute;
        readonly Action<Exception> onException;
        readonly bool allowsMultipleExecutions;
        int running;

        /// <summary>
        /// Unlike the toolkit, whose constructor also takes continueOnCapturedContext before
        /// allowsMultipleExecutions, this one has no such parameter, so a fourth positional
        /// argument means something else here.
        /// </summary>
        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool allowsMultipleExecutions = true)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
            this.onException = onException;
            this.allowsMultipleExecutions = allowsMultipleExecutions;
        }

        public AsyncCommand(Func<T, Task> execute, Func<bool> canExecute, Action<Exception> onException = null, bool allowsMultipleExecutions = true)
            : this(execute, _ => canExecute(), onException, allowsMultipleExecutions)
        {
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => (allowsMultipleExecutions || running == 0) && (canExecute?.Invoke(parameter) ?? true);

        public async Task ExecuteAsync(T parameter)
        {
            Running(+1);
            try
            {
                await execute(parameter);
            }
            finally
            {
                Running(-1);
            }
        }

        public async void Execute(object parameter)
        {
            try
            {
                // A parameter of the wrong type fails here with InvalidCastException, where the
                // toolkit throws InvalidCommandParameterException.
                await ExecuteAsync(parameter == null ? default : (T)parameter);
            }
            catch (Exception ex) when (onException != null)
            {
                onException(ex);
            }
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        void Running(int step)
        {
            running += step;
            if (!allowsMultipleExecutions)
                RaiseCanExecuteChanged();
        }
    }

    public class AsyncCommand : AsyncCommand<object>, IAsyncCommand
    {
        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool allowsMultipleExecutions = true)
            : base(_ => execute(), canExecute, onException, allowsMultipleExecutions)
        {
        }

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute, Action<Exception> onException = null, bool allowsMultipleExecutions = true)
            : base(_ => execute(), canExecute, onException, allowsMultipleExecutions)
        {
        }

        public Task ExecuteAsync() => ExecuteAsync(null);
    }
}
