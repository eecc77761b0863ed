using System.Windows;

namespace Cyviria.Control.Resources
{
    /// <summary>
    /// Main window of the programs: the base class their MainWindow derives from.
    /// </summary>
    public class CyviriaMainWindow : Window
    {
    }
}
