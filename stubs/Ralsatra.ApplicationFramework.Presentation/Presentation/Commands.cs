// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Presentation.Commands.
namespace Ralsatra.ApplicationFramework.Presentation.Commands
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// The argument of a command that takes none.
    /// </summary>
    public class EmptyCommandArgument
    {
    }

    /// <summary>
    /// A command of a view model.
    /// </summary>
    public class RalsatraCommand : ICommand
    {
        #region Fields

        /// <summary>What the command does.</summary>
        private readonly Action<EmptyCommandArgument> execute;

        /// <summary>Whether the command can execute.</summary>
        private readonly Func<EmptyCommandArgument, bool> canExecute;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RalsatraCommand"/> class.
        /// </summary>
        /// <param name="owner">The view model owning the command.</param>
        /// <param name="execute">What the command does.</param>
        /// <param name="canExecute">Whether the command can execute.</param>
        public RalsatraCommand(object owner, Action<EmptyCommandArgument> execute, Func<EmptyCommandArgument, bool> canExecute)
        {
            this.Owner = owner;
            this.execute = execute;
            this.canExecute = canExecute;
        }

        #endregion

        #region ICommand

        /// <inheritdoc/>
        public event EventHandler CanExecuteChanged;

        /// <summary>Gets the view model owning the command.</summary>
        public object Owner { get; }

        /// <inheritdoc/>
        public bool CanExecute(object parameter)
        {
            return this.canExecute(parameter as EmptyCommandArgument ?? new EmptyCommandArgument());
        }

        /// <inheritdoc/>
        public void Execute(object parameter)
        {
            this.execute(parameter as EmptyCommandArgument ?? new EmptyCommandArgument());
        }

        /// <summary>
        /// Tells the command's users to ask <see cref="CanExecute"/> again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
