// Plain stand-in for the library's vertical grid row type, written for this project: the reports
// declare one and name it.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow
    {
        public string Name { get; set; }
    }
}
