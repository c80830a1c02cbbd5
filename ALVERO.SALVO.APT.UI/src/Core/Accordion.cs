using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A list of sections of which one, the selected item, is open.
    /// </summary>
    public class Accordion : ListBox
    {
    }
}
