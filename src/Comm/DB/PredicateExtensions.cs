/*
 * Builds boolean lambda filters in steps: True gives a predicate that always holds, and And joins
 * two predicates into one lambda whose body is the AndAlso of both. Before joining, And rewrites
 * the second lambda's parameter into the first one's, so the result has a single parameter.
 */
using System;
using System.Linq.Expressions;

namespace LanleRel.Comm.DB
{
    /// <summary>
    /// Builds LINQ to Entities filters step by step. And joins two lambdas over one parameter, since
    /// LINQ to Entities refuses Invoke nodes.
    /// </summary>
    public static class PredicateExtensions
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return f => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            // Without this rebinding, the second body would still point at its own parameter,
            // which is out of scope in the combined lambda.
            Expression secondBody = new ParameterRebinder(second.Parameters[0], first.Parameters[0]).Visit(second.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(first.Body, secondBody), first.Parameters);
        }

        private class ParameterRebinder : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterRebinder(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }
}
