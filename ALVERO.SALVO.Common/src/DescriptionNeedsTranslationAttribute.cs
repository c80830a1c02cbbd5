using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A Description given as plain text that has no translation key yet. It is a
    /// DescriptionAttribute, so EnumUtils reads it like any other description.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class DescriptionNeedsTranslationAttribute : DescriptionAttribute
    {
        public DescriptionNeedsTranslationAttribute(string description)
            : base(description)
        {
        }
    }
}
