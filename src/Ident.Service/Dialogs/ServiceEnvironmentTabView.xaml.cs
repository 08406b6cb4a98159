/*
 * Code-behind for the service environment tab view, whose constructor only loads the XAML layout;
 * callers see it as IServiceEnvironmentTabView.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// Interaction logic for ServiceEnvironmentTabView.xaml
    /// </summary>
    public partial class ServiceEnvironmentTabView : IServiceEnvironmentTabView
    {
        public ServiceEnvironmentTabView ()
        {
            InitializeComponent ();
        }
    }
 }
