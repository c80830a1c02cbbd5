namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// The header of a result grid column: its title and the unit shown under it.
    /// </summary>
    public class DataGridHeaderObject
    {
        public DataGridHeaderObject(string header = "", string unit = "")
        {
            Header = header;
            Unit = unit;
        }

        public string Header { get; }

        public string Unit { get; }
    }
}
