using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemMatrixView.xaml
    /// </summary>
    public partial class StampWorkBankItemMatrixView : UserControl
    {
        /// <summary>
        /// Loads the XAML; the grid's bands and columns follow the view model's Bands.
        /// </summary>
        public StampWorkBankItemMatrixView()
        {
            InitializeComponent();
            DataContextChanged += View_DataContextChanged;
        }

        private void View_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is INotifyPropertyChanged oldMatrix)
            {
                oldMatrix.PropertyChanged -= Matrix_PropertyChanged;
            }
            if (e.NewValue is INotifyPropertyChanged newMatrix)
            {
                newMatrix.PropertyChanged += Matrix_PropertyChanged;
            }
            BuildBands();
        }

        private void Matrix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(StampWorkBankItemMatrixViewModel.Bands))
            {
                Dispatcher.BeginInvoke(new Action(BuildBands));
            }
        }

        /// <summary>
        /// A grid band for each of the view model's bands (the asset band, then one per decision
        /// version), holding a column for each of its columns: the asset's values read-only, and
        /// the version's tick (Actions[i]) editable.
        /// </summary>
        private void BuildBands()
        {
            grid.Bands.Clear();
            if (!(DataContext is StampWorkBankItemMatrixViewModel matrix) || matrix.Bands == null)
            {
                return;
            }
            foreach (DynamicGridBand band in matrix.Bands)
            {
                var gridBand = new GridControlBand();
                foreach (DynamicGridColumn column in band.ChildColumns)
                {
                    gridBand.Columns.Add(new GridColumn { FieldName = column.FieldName, Header = column.Header, ReadOnly = !column.CanEdit, Visible = column.IsVisible, Width = column.Width });
                }
                grid.Bands.Add(gridBand);
            }
        }
    }
}
