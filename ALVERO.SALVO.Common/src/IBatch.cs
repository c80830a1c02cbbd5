/*
 * A batch that holds decision versions in an XPO collection, has a module type, and writes itself
 * out as XML text.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System;
using ALVERO.SALVO.Utils;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public interface IBatch : IValidation, ICloneable, ILicence
    {
        string ToXMLString();

        ModuleTypeEnum ModuleType { get; set; }

        XPCollection<DecisionVersion> Decisions { get; set; }
    }
}
