/*
 * Code-behind for the service environment view; its constructor only loads the XAML layout,
 * exposed as IServiceEnvironmentView.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// Interaction logic for ServiceEnvironmentView.xaml
    /// </summary>
    public partial class ServiceEnvironmentView: IServiceEnvironmentView
    {
        public ServiceEnvironmentView ()
        {
            InitializeComponent ();
        }
    }
}
