using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A group of typical risks that the risk assistant offers (EnterpriseDefaults.RiskAssists).
    /// </summary>
    public class RiskCategory
    {
        public ObservableCollection<Risk> Risks { get; } = new ObservableCollection<Risk>();
    }

    /// <summary>
    /// A typical risk: its rate as a range, per the unit it is given in.
    /// </summary>
    public class Risk
    {
        public string Unit { get; set; }

        public SampleRange Rate { get; set; }
    }
}
