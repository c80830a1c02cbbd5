// Plain stand-in for DevExpress.Utils (DevExpress's shared data library), written for this project:
// the three-state flag that grid columns and report formatting rules take.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
