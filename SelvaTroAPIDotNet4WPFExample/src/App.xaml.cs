using System.Windows;

namespace SelvaTroAPIDotNet4WPFExample
{
    public partial class App : Application
    {
    }
}
