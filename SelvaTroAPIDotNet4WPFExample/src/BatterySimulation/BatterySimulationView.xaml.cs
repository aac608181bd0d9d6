using System.Windows;
using System.Windows.Controls;

namespace SelvaTroAPIDotNet4WPFExample.BatterySimulation
{
    public partial class BatterySimulationView : UserControl
    {
        public BatterySimulationView()
        {
            InitializeComponent();
            IsEnabled = DataContext != null;
            DataContextChanged += BatterySimulationView_DataContextChanged;
        }

        private void BatterySimulationView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as BatterySimulationViewModel;
            // The panel stays disabled until a BatterySimulationViewModel becomes its DataContext.
            // Any other type disables it.
            IsEnabled = vm != null;
        }
    }
}
