using System;
using ALVERO.SALVO.Common.Reporting;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// How a property's value is to be formatted when it is shown or reported.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DisplayFormatTypeAttribute : Attribute
    {
        public DisplayFormatTypeAttribute(FormatTypes formatType)
        {
            FormatType = formatType;
        }

        public FormatTypes FormatType { get; }
    }
}
