using System.Xml.Serialization;

using ALVERO.SALVO.Utils.Extensions;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Common.Helpers;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    public interface IValidation
    {
        void Validate();
    }
}
