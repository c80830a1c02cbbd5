/*
 * Text edits make a StampWorkBankItemOtherStampWBIsViewModel data context rerun ValidateMaps, and
 * the unload handler does nothing.
 */
using DevExpress.Xpf.Core;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Stamp;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemOtherStampWBIsView.xaml
    /// </summary>
    public partial class StampWorkBankItemOtherStampWBIsView : UserControl
    {
        public StampWorkBankItemOtherStampWBIsView()
        {
            InitializeComponent();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Validation runs on every text change, so each keystroke checks the maps again; a
            // data context of any other type is ignored.
            if (this.DataContext != null && this.DataContext is StampWorkBankItemOtherStampWBIsViewModel)
            {
                ((StampWorkBankItemOtherStampWBIsViewModel)this.DataContext).ValidateMaps();
            }
        }
    }
}
