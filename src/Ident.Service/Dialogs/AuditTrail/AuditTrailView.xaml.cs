using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// Interaction logic for AuditTrailView.xaml
    /// </summary>
    public partial class AuditTrailView : MitavikViewBase, IAuditTrailView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailView"/> class.
        /// </summary>
        public AuditTrailView()
        {
            // The view has no logic beyond loading its XAML.
            this.InitializeComponent();
        }

        #endregion
    }
}
