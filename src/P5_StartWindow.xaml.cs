/*
 * Code-behind for a WPF window whose constructor just loads its markup.
 */
using System.Windows;

namespace talrevan
{
    public partial class P5_StartWindow : Window
    {
        public P5_StartWindow()
        {
            InitializeComponent();
        }
    }
}
