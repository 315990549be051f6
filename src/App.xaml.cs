using System.Windows;

namespace talrevan
{
    public partial class App : Application
    {
    }
}
