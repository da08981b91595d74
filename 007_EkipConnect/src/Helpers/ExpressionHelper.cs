using System;
using System.Linq.Expressions;
using System.Reflection;

namespace EkipConnect.Helpers
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// The name of the property an expression such as x => x.Threshold reads.
        /// </summary>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return expression.GetArgumentPropertyStrict().Name;
        }

        /// <summary>
        /// The property read directly from the lambda's parameter; anything else (a method call,
        /// a nested member, a field) throws ArgumentException.
        /// </summary>
        public static PropertyInfo GetArgumentPropertyStrict(this LambdaExpression expression)
        {
            var body = expression.Body;
            if (body is UnaryExpression unary && body.NodeType == ExpressionType.Convert)
                body = unary.Operand;

            if (body is MemberExpression member && member.Expression == expression.Parameters[0] &&
                member.Member is PropertyInfo property)
                return property;

            throw new ArgumentException("The expression must read a property of its parameter.", nameof(expression));
        }
    }
}
