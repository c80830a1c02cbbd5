using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// One entry of the reports screen's list: the report class ReportFactory builds, its title and
    /// description, and whether scenarios must be chosen before it is created (the detail reports).
    /// </summary>
    public class ReportDocument
    {
        public ReportDocument(UnitOfWork uow, Type reportType, string name, string description, bool requiresScenarioSelection)
        {
            Uow = uow;
            ReportType = reportType;
            Name = name;
            Description = description;
            RequiresScenarioSelection = requiresScenarioSelection;
        }

        public UnitOfWork Uow { get; }
        public Type ReportType { get; }
        public string Name { get; }
        public string Description { get; }
        public bool RequiresScenarioSelection { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
