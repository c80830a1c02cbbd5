/*
 * A study that validates, clones, checks its licence and writes itself out as XML text, like
 * IBatch.
 */
namespace ALVERO.SALVO.Common
{
    using ALVERO.SALVO.Utils;
    using System;
    using DevExpress.Xpo;
    using System.Xml.Serialization;
    using ALVERO.SALVO.Maths;


    public interface IStudy : IValidation, ICloneable, ILicence
    {
        string ToXMLString();
    }
}
