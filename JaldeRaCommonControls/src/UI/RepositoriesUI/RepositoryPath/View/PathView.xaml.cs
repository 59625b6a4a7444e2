/*
 * Code-behind for a WPF user control; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
	public partial class PathView : UserControl
	{
		public PathView()
		{
			InitializeComponent();
		}
	}
}
