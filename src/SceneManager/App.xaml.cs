using System.Windows;

namespace SceneManager
{
    public partial class App : Application
    {
    }
}
