using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// Interaction logic for AuditTrailFilterView.xaml
    /// </summary>
    public partial class AuditTrailFilterView : MitavikViewBase, IAuditTrailFilterView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailFilterView"/> class.
        /// </summary>
        public AuditTrailFilterView()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
