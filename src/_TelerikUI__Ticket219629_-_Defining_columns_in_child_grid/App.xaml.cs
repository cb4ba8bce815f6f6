using System.Windows;

namespace Ticket219629_DefiningColumnsInChildGrid
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
