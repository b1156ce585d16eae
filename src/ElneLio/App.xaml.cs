using System.Windows;

namespace ElneLio
{
    public partial class App : Application
    {
    }
}
