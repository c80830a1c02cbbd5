/*
 * Defines a one-method validation contract, which IStudy inherits alongside cloning and licensing.
 */
using System.Xml.Serialization;

using ALVERO.SALVO.Utils;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    public interface IValidation
    {
        void Validate();
    }
}
