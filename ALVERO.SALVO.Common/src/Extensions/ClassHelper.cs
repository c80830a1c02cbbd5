using System;
using System.Linq.Expressions;

namespace ALVERO.SALVO.Common.Extensions
{
    /// <summary>
    /// Names of members taken from expressions, so that renaming a property renames its uses.
    /// </summary>
    public static class ClassHelper
    {
        /// <summary>
        /// The name of the property the expression reads (x => x.Property).
        /// </summary>
        public static string NameOfProperty<T>(Expression<Func<T, object>> property)
        {
            Expression body = property.Body;
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            if (body is MemberExpression member)
            {
                return member.Member.Name;
            }
            throw new ArgumentException("The expression does not read a property.", nameof(property));
        }
    }
}
