using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// The library's dashboard document (LibraryDashboardViewModel).
    /// </summary>
    public partial class LibraryDashboardView : UserControl
    {
        public LibraryDashboardView()
        {
            InitializeComponent();
        }
    }
}
