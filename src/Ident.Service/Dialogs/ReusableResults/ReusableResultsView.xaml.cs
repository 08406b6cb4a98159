/*
 * Code-behind for the reusable results view; it only loads its XAML layout and exposes itself
 * through IReusableResultsView.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Ident.Service.Dialogs.ReusableResults
{
	/// <summary>
	/// Interaction logic for ReusableResultsView.xaml
	/// </summary>
	public partial class ReusableResultsView : IReusableResultsView
	{
        public ReusableResultsView ()
        {
            InitializeComponent ();
        }
    }
}
