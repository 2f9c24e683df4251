using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightProject
{
    public partial class SilverlightTreeControl : UserControl
    {
        public SilverlightTreeControl()
        {
            // Loads the XAML and assigns treeViewControl; must run before that field is used.
            InitializeComponent();
        }
    }
}
