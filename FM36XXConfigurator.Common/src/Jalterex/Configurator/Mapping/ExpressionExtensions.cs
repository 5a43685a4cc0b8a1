using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Jalterex.Configurator.Mapping
{
	public static class ExpressionExtensions
	{
		/// <summary>
		/// The member a lambda such as <c>x => x.Column</c> or <c>x => (object)x.Column</c> reads.
		/// </summary>
		public static MemberInfo GetMemberInfo(this LambdaExpression expression)
		{
			Expression body = expression.Body;
			var unary = body as UnaryExpression;
			if (unary != null && unary.NodeType == ExpressionType.Convert)
			{
				body = unary.Operand;
			}

			var member = body as MemberExpression;
			if (member == null)
			{
				throw new ArgumentException("The expression does not read a member.", "expression");
			}

			return member.Member;
		}
	}
}
