/*
 * Code-behind that keeps the SAS view disabled until it gets a SasSimulationViewModel, then hands
 * that view model its curve combo box and binds IsEnabled to IsConnected, falling back to false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace SelvaTroAPIDotNet4WPFExample.SasSimulation
{
    /// <summary>
    /// Interaction logic for SasSimulationView.xaml
    /// </summary>
    public partial class SasSimulationView : UserControl
    {
        public SasSimulationView()
        {
            InitializeComponent();

            IsEnabled = DataContext != null;
            DataContextChanged += SasSimulationView_DataContextChanged;
        }

        private void SasSimulationView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SasSimulationViewModel viewModel = DataContext as SasSimulationViewModel;
            if (viewModel != null)
            {
                viewModel.CurveEditorComboBox = CurveEditorComboBox;
                // The binding replaces the constructor's one-time IsEnabled value; a data context
                // of another type leaves the view as it was.
                this.SetBinding(IsEnabledProperty, new Binding("IsConnected") { Source = viewModel, FallbackValue = false });
            }
        }
    }
}
