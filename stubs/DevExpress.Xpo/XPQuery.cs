// Stand-in for DevExpress XPO written for this project: XPQuery, a LINQ query over the stored
// objects of a type. When it runs, the objects are loaded through the session and the query is
// answered by LINQ to objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Xpo
{
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        readonly Session session;
        readonly bool inTransaction;
        readonly XPQueryProvider provider;

        public XPQuery(Session session) : this(session, false) { }

        /// <summary>inTransaction: also the session's unsaved new objects, without those it has deleted.</summary>
        public XPQuery(Session session, bool inTransaction)
        {
            this.session = session ?? XpoDefault.Session;
            this.inTransaction = inTransaction;
            provider = new XPQueryProvider(this);
            Expression = Expression.Constant(this);
        }

        public Session Session => session;
        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => provider;

        internal IQueryable<T> Load()
        {
            var classInfo = session.GetClassInfo(typeof(T));
            IEnumerable<object> objects = session.LoadAll(classInfo, false);
            if (inTransaction)
                objects = objects.Concat(session.GetObjectsToSave().Cast<object>().Where(o => o is T && session.IsNewObject(o)))
                    .Where(o => !(session.StateOf(o)?.PendingDelete ?? false));
            return objects.OfType<T>().ToList().AsQueryable();
        }

        public IEnumerator<T> GetEnumerator() => Load().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Runs expressions built on the query against the loaded objects.</summary>
        sealed class XPQueryProvider : IQueryProvider
        {
            readonly XPQuery<T> root;

            public XPQueryProvider(XPQuery<T> root) { this.root = root; }

            /// <summary>
            /// Every Execute and every enumeration calls Load again, which loads all stored objects
            /// of T and then runs the whole expression in memory. DevExpress XPO instead translates
            /// the query into criteria that the data store runs.
            /// </summary>
            Expression Bind(Expression expression) => new RootReplacer(root, root.Load()).Visit(expression);

            public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new DeferredQuery<TElement>(this, expression);

            public IQueryable CreateQuery(Expression expression)
            {
                var elementType = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                    .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
                return (IQueryable)Activator.CreateInstance(typeof(DeferredQuery<>).MakeGenericType(typeof(T), elementType), this, expression);
            }

            public TResult Execute<TResult>(Expression expression)
            {
                var bound = Bind(expression);
                return Expression.Lambda<Func<TResult>>(bound).Compile()();
            }

            public object Execute(Expression expression) => Expression.Lambda(Bind(expression)).Compile().DynamicInvoke();

            internal IEnumerable<TElement> Enumerate<TElement>(Expression expression)
            {
                var bound = Bind(expression);
                return Expression.Lambda<Func<IEnumerable<TElement>>>(bound).Compile()();
            }

            sealed class RootReplacer : ExpressionVisitor
            {
                readonly XPQuery<T> root;
                readonly IQueryable<T> data;

                public RootReplacer(XPQuery<T> root, IQueryable<T> data)
                {
                    this.root = root;
                    this.data = data;
                }

                protected override Expression VisitConstant(ConstantExpression node) =>
                    ReferenceEquals(node.Value, root) ? Expression.Constant(data, typeof(IQueryable<T>)) : base.VisitConstant(node);
            }

            internal sealed class DeferredQuery<TElement> : IOrderedQueryable<TElement>
            {
                readonly XPQueryProvider provider;

                public DeferredQuery(XPQueryProvider provider, Expression expression)
                {
                    this.provider = provider;
                    Expression = expression;
                }

                public Type ElementType => typeof(TElement);
                public Expression Expression { get; }
                public IQueryProvider Provider => provider;
                public IEnumerator<TElement> GetEnumerator() => provider.Enumerate<TElement>(Expression).GetEnumerator();
                IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            }
        }
    }
}
