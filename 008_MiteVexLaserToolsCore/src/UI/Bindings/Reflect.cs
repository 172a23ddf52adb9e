using System;
using System.Linq.Expressions;

namespace MiteVex.LaserTools.Core.UI.Bindings
{
    /// <summary>
    /// Names of members taken from lambda expressions, so bindings name their data member without a
    /// string literal (c => c.Value gives "Value").
    /// </summary>
    public static class Reflect
    {
        public static string GetMemberName<T>(Expression<Func<T, object>> member)
        {
            Expression body = member.Body;
            // A value-type member is boxed to object, which wraps it in a conversion.
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            if (body is MemberExpression memberExpression)
                return memberExpression.Member.Name;
            throw new ArgumentException("The expression does not name a member.", nameof(member));
        }
    }
}
