// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Presentation.Dialogs: the
// dialogs, shown as WPF message boxes, and the default environment preview.
namespace Ralsatra.ApplicationFramework.Presentation.Dialogs
{
    using System.Windows;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Unity;

    /// <summary>
    /// Asks the user to confirm.
    /// </summary>
    public interface IConfirmationDialogViewModel
    {
        /// <summary>
        /// Shows a question.
        /// </summary>
        /// <param name="message">The question.</param>
        /// <param name="caption">The caption.</param>
        /// <returns>The user's answer.</returns>
        MessageBoxResult ShowConfirmation(RalsatraMessage message, string caption);
    }

    /// <summary>
    /// Shows an error.
    /// </summary>
    public interface IErrorDialogViewModel
    {
        /// <summary>
        /// Shows an error.
        /// </summary>
        /// <param name="message">The error.</param>
        /// <param name="caption">The caption.</param>
        void ShowError(RalsatraMessage message, string caption);
    }

    /// <summary>
    /// Shows an information.
    /// </summary>
    public interface IInformationDialogViewModel
    {
        /// <summary>
        /// Shows an information.
        /// </summary>
        /// <param name="message">The information.</param>
        /// <param name="caption">The caption.</param>
        void ShowInformation(RalsatraMessage message, string caption);
    }

    /// <summary>
    /// Shows the dialogs as message boxes.
    /// </summary>
    public class MessageBoxDialogViewModel : IConfirmationDialogViewModel, IErrorDialogViewModel, IInformationDialogViewModel
    {
        /// <inheritdoc/>
        public MessageBoxResult ShowConfirmation(RalsatraMessage message, string caption)
        {
            return MessageBox.Show(message.Text, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }

        /// <inheritdoc/>
        public void ShowError(RalsatraMessage message, string caption)
        {
            MessageBox.Show(message.Text, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <inheritdoc/>
        public void ShowInformation(RalsatraMessage message, string caption)
        {
            MessageBox.Show(message.Text, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    /// <summary>
    /// The preview an environment shows when it has none of its own.
    /// </summary>
    public class DefaultEnvironmentPreviewViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultEnvironmentPreviewViewModel"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public DefaultEnvironmentPreviewViewModel(IUnityContainer container)
            : base(container)
        {
        }
    }
}

namespace Ralsatra.ApplicationFramework.Presentation.Dialogs.Progress
{
    /// <summary>
    /// Shows that the application is busy.
    /// </summary>
    public interface IBusyDialogViewModel
    {
        /// <summary>
        /// Shows the busy dialog.
        /// </summary>
        /// <param name="text">What the application is busy with.</param>
        void Show(string text);

        /// <summary>
        /// Closes the busy dialog.
        /// </summary>
        void Close();
    }

    /// <summary>
    /// Keeps what the application is busy with, for a view to show.
    /// </summary>
    public class BusyDialogViewModel : IBusyDialogViewModel
    {
        /// <summary>Gets what the application is busy with, or null when it is not busy.</summary>
        public string Text { get; private set; }

        /// <inheritdoc/>
        public void Show(string text)
        {
            this.Text = text;
        }

        /// <inheritdoc/>
        public void Close()
        {
            this.Text = null;
        }
    }
}
