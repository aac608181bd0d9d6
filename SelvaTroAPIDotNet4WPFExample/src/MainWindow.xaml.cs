using System;
using System.Windows;

namespace SelvaTroAPIDotNet4WPFExample
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new MainWindowViewModel(BatterySimulationView, SasSimulationView);
            Closed += OnClosed;
        }

        /// <summary>
        /// Disconnecting on close stops the polling task and any running battery simulation before
        /// the window goes away.
        /// </summary>
        private void OnClosed(object sender, EventArgs eventArgs)
        {
            (DataContext as MainWindowViewModel)?.DoDisconnect();
        }
    }
}
