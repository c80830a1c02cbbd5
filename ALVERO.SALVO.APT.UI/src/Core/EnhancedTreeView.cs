using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// The tree of the library control (LibraryControl builds its layout in code).
    /// </summary>
    public class EnhancedTreeView : TreeView
    {
    }
}
