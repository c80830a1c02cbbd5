/*
 * Holds folder, asset group, decision, version and module text alongside integer type codes and
 * optional timestamps, as a plain property bag with no behaviour.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Grid;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DecisionExistenceCSVRecord
    {
        public string Folders { get; set; }
        public string AssetGroupId { get; set; }
        public string AssetGroupName { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string Module { get; set; }
        public int ModuleTypeInt { get; set; }
        /// <summary>
        /// Nullable, so an absent date stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public int OrganisationalObjectTypeInt { get; set; }
    }
}
