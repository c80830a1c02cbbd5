/*
 * Tears down wbGrid and depGrid once the StampWorkBankDependenciesViewModel reports isDisposed.
 * Each grid loses its item source, leaves this control's logical children and the visual tree, and
 * has its field nulled.
 */
using Microsoft.CSharp.RuntimeBinder;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
   /// <summary>
   /// Interaction logic for StampWorkBankDependenciesView.xaml
   /// </summary>
   public partial class StampWorkBankDependenciesView : UserControl
   {
      public StampWorkBankDependenciesView()
      {
         this.InitializeComponent();
      }

      void UserControl_Unloaded(object sender, RoutedEventArgs e)
      {
         // An Unloaded raised while the view model is still live changes nothing, so the view can
         // be shown again.
         if (DataContext != null && DataContext is StampWorkBankDependenciesViewModel && ((StampWorkBankDependenciesViewModel)DataContext).isDisposed)
         {
            if (wbGrid != null)
            {
               wbGrid.ItemsSource = null;
               this.RemoveLogicalChild(wbGrid);
               FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)wbGrid);
               // Nulling the field makes a later Unloaded skip this block.
               wbGrid = null;
            }
            if (depGrid != null)
            {
               depGrid.ItemsSource = null;
               this.RemoveLogicalChild(depGrid);
               FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)depGrid);
               depGrid = null;
            }
         }
      }
   }
}
