/*
 * Contract for a named, GUID-keyed license container that serializes to XML and validates itself.
 */
using System;
using System.Xml;

namespace ALVERO.SALVO.Licensing
{
    public interface ILicenseContainer
    {
        Guid PublicKey { get; set; }
        XmlDocument ToXML();
        String ToXMLString();

        String Name { get; set; }

        void Validate();
    }
}
