// Stand-in for the data-application framework's server runtime: queries over the entity types of
// the common model that run as queries over the data service implementation's entity types, so
// that a query hook shapes a query of Category while Entity Framework runs it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    internal sealed class DefinitionQueryProvider : IQueryProvider
    {
        private readonly IQueryable source;
        private readonly ITypeMappingProvider mapping;
        private readonly Func<object, object> wrap;

        internal DefinitionQueryProvider(IQueryable source, ITypeMappingProvider mapping, Func<object, object> wrap)
        {
            this.source = source;
            this.mapping = mapping;
            this.wrap = wrap;
        }

        internal static IQueryable Over(IQueryable source, Type definitionType, ITypeMappingProvider mapping, Func<object, object> wrap)
        {
            var provider = new DefinitionQueryProvider(source, mapping, wrap);
            return (IQueryable)Activator.CreateInstance(typeof(DefinitionQuery<>).MakeGenericType(definitionType), provider, null);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            return (IQueryable)Activator.CreateInstance(typeof(DefinitionQuery<>).MakeGenericType(expression.Type.GetGenericArguments()[0]), this, expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new DefinitionQuery<TElement>(this, expression);
        }

        /// <summary>The same query over the implementation's types.</summary>
        internal IQueryable ToImplementation(Expression expression)
        {
            if (expression == null) return this.source;
            return this.source.Provider.CreateQuery(new Retarget(this).Visit(expression));
        }

        public object Execute(Expression expression)
        {
            object result = this.source.Provider.Execute(new Retarget(this).Visit(expression));
            return result is IEntityImplementation ? this.wrap(result) : result;
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return (TResult)this.Execute(expression);
        }

        internal IEnumerable Enumerate(Expression expression)
        {
            foreach (object item in this.ToImplementation(expression)) yield return item is IEntityImplementation ? this.wrap(item) : item;
        }

        private Type Map(Type type)
        {
            if (type.IsGenericType) return type.GetGenericTypeDefinition().MakeGenericType(type.GetGenericArguments().Select(this.Map).ToArray());
            return this.mapping.GetImplementationType(type) ?? type;
        }

        /// <summary>Rewrites an expression over definition types into one over implementation types.</summary>
        private sealed class Retarget : ExpressionVisitor
        {
            private readonly DefinitionQueryProvider provider;
            private readonly Dictionary<ParameterExpression, ParameterExpression> parameters = new Dictionary<ParameterExpression, ParameterExpression>();

            public Retarget(DefinitionQueryProvider provider) { this.provider = provider; }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value is IDefinitionQuery query && query.Provider == this.provider) return this.provider.ToImplementation(query.QueryExpression).Expression;
                return node;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (!this.parameters.TryGetValue(node, out ParameterExpression mapped))
                {
                    mapped = Expression.Parameter(this.provider.Map(node.Type), node.Name);
                    this.parameters[node] = mapped;
                }
                return mapped;
            }

            protected override Expression VisitLambda<T>(Expression<T> node)
            {
                return Expression.Lambda(this.Visit(node.Body), node.Parameters.Select(p => (ParameterExpression)this.VisitParameter(p)));
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                Expression target = this.Visit(node.Expression);
                if (target == null || target.Type == node.Expression.Type) return node.Update(target);
                return Expression.PropertyOrField(target, node.Member.Name);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                Expression target = this.Visit(node.Object);
                List<Expression> args = node.Arguments.Select(this.Visit).ToList();
                MethodInfo method = node.Method;
                if (method.IsGenericMethod) method = method.GetGenericMethodDefinition().MakeGenericMethod(method.GetGenericArguments().Select(this.provider.Map).ToArray());
                return Expression.Call(target, method, args.Select(a => a.NodeType == ExpressionType.Lambda && method.GetParameters()[args.IndexOf(a)].ParameterType.IsSubclassOf(typeof(Expression)) ? Expression.Quote(a) : a));
            }

            protected override Expression VisitUnary(UnaryExpression node)
            {
                if (node.NodeType == ExpressionType.Quote) return this.Visit(node.Operand);
                Expression operand = this.Visit(node.Operand);
                return node.NodeType == ExpressionType.Convert || node.NodeType == ExpressionType.TypeAs
                    ? Expression.MakeUnary(node.NodeType, operand, this.provider.Map(node.Type))
                    : node.Update(operand);
            }
        }
    }

    internal interface IDefinitionQuery
    {
        DefinitionQueryProvider Provider { get; }
        Expression QueryExpression { get; }
    }

    internal sealed class DefinitionQuery<T> : IOrderedQueryable<T>, IDefinitionQuery
    {
        private readonly DefinitionQueryProvider provider;
        private readonly Expression expression;

        public DefinitionQuery(DefinitionQueryProvider provider, Expression expression)
        {
            this.provider = provider;
            this.expression = expression;
        }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return this.expression ?? Expression.Constant(this); } }
        public IQueryProvider Provider { get { return this.provider; } }
        DefinitionQueryProvider IDefinitionQuery.Provider { get { return this.provider; } }
        Expression IDefinitionQuery.QueryExpression { get { return this.expression; } }

        internal IQueryable ToImplementation() { return this.provider.ToImplementation(this.expression); }

        public IEnumerator<T> GetEnumerator() { return this.provider.Enumerate(this.expression).Cast<T>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}
