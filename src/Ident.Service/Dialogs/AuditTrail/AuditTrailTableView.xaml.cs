#define CODE_ANALYSIS
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Ident.Service.Events;
using Ident.ObjectModel.AuditTrail;
using Microsoft.Practices.Composite.Events;
using CommonServiceLocator;
using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// Interaction logic for AuditTrailTableView.xaml
    /// </summary>
    public partial class AuditTrailTableView : MitavikViewBase, IAuditTrailTableView
    {
		#region const

		private const char TabSeparator = '\t';

		#endregion

		#region members

		/// <summary>
		/// Specifies whether the system language column is shown.
		/// </summary>
		private bool isSystemLanguage = true;

		#endregion

		#region .ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailTableView"/> class.
		/// </summary>
		public AuditTrailTableView()
        {
            this.InitializeComponent();
			// The starting layout matches isSystemLanguage = true: the system-language message
			// column is shown and the default-language column is hidden. Keep the two in step.
			this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderDefaultMessage].Visible = false;
			this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderMessage].Visible = true;

			var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
			// From here on, column visibility and the copied message follow the last
			// FilterLanguageUpdatedEvent received.
			eventAggregator.GetEvent<FilterLanguageUpdatedEvent>().Subscribe(this.OnLanguageUpdated);
        }

		/// <summary>
		/// Called when the language is updated.
		/// </summary>
		/// <param name="e">The <see cref="FilterLanguageUpdatedEventArgs"/> instance containing the event data.</param>
		private void OnLanguageUpdated(FilterLanguageUpdatedEventArgs e)
		{
			// The columns and isSystemLanguage change together, so copy always takes the message
			// column the user currently sees.
			if (e.IsSystemLanguageChanged)
			{
				this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderDefaultMessage].Visible = false;
				this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderMessage].Visible = true;
				this.isSystemLanguage = true;
			}
			else
			{
				this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderDefaultMessage].Visible = true;
				this.dag_AuditTable.Columns[Res_AuditTrail.AuditTrail_HeaderMessage].Visible = false;
				this.isSystemLanguage = false;
			}
		}

		#endregion

		#region functions

		/// <summary>
		/// Handles if the Copy should be enabled.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		private void AuditTrailCopyCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
			// Copy is always enabled and handled here rather than routed further up; a missing or
			// unsuitable selection is handled in the executed handler.
			e.ContinueRouting = false;
		}

		/// <summary>
		/// Handles the copy command.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private void AuditTrailCopyCommandExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			if (!(sender is Xceed.Wpf.DataGrid.DataGridControl dag))
				return;

			if (dag.CurrentItem == null)
				return;

			// Nothing reaches the clipboard unless there is a current item and the selection is an
			// AuditTrailMessage.
			if (!(dag.SelectedItem is AuditTrailMessage auditTrailMessage))
			{
				return;
			}

			// The row is tab separated in this order: context, log time, user, experiment, message
			// id, then message. There is no trailing tab, so a paste fills exactly one row.
			var sb = new StringBuilder();
			sb.Append(auditTrailMessage.Context.ToString() + TabSeparator);
			// The time and id use the current culture, so the copied text follows the user's
			// locale.
			sb.Append(auditTrailMessage.LogTime.ToString(System.Globalization.CultureInfo.CurrentCulture) + TabSeparator);
			sb.Append(auditTrailMessage.UserId + TabSeparator);
			sb.Append(auditTrailMessage.ExperimentName + TabSeparator);
			sb.Append(auditTrailMessage.MessageId.ToString(System.Globalization.CultureInfo.CurrentCulture) + TabSeparator);

			if (this.isSystemLanguage)
			{
				sb.Append(auditTrailMessage.MessageInSystemLanguage);
			}
			else
			{
				sb.Append(auditTrailMessage.MessageInDefaultLanguage);
			}

			Clipboard.SetText(sb.ToString());
		}

		#endregion
    }
}
