namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// A report parameter chosen in the parameters panel (InventoryOptimiserStockDetailReport's
    /// SelectedParameter).
    /// </summary>
    public class ParameterViewModel
    {
    }
}
