/*
 * Code-behind for a user control whose constructor only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace SilverlightProject
{
    public partial class SilverlightTreeControl : UserControl
    {
        public SilverlightTreeControl()
        {
            InitializeComponent();
        }
    }
}
