using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The decision editor's document: its pages and the page shown (DecisionEditorViewModel).
    /// </summary>
    public partial class DecisionEditorView : UserControl
    {
        public DecisionEditorView()
        {
            InitializeComponent();
        }
    }
}
