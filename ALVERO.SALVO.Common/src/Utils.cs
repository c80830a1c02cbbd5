using System;
using System.Linq.Expressions;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Property names taken from lambda expressions, for property-changed notifications and
    /// column maps without string literals.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The name of the property that the expression reads from a T, e.g. x => x.Name.
        /// </summary>
        public static string GetObjPropertyName<T>(Expression<Func<T, object>> expression)
        {
            return GetMemberName(expression.Body);
        }

        /// <summary>
        /// The name of the property that the expression reads, e.g. () => Name.
        /// </summary>
        public static string GetObjPropertyName<T>(Expression<Func<T>> expression)
        {
            return GetMemberName(expression.Body);
        }

        private static string GetMemberName(Expression body)
        {
            // Value-type properties are boxed to object: the member sits under the conversion.
            if (body is UnaryExpression unary)
                body = unary.Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
