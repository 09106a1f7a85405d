// Stand-in for a typed hub proxy library for the SignalR 2 client (not served by NuGet here):
// a hub proxy whose calls and events are named by interfaces, carried out by the SignalR
// client's own IHubProxy (Invoke and On by method name).
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

namespace Microsoft.AspNet.SignalR.Client
{
    public interface IHubProxy<TRequests, TEvents>
    {
        Task CallAsync(Expression<Action<TRequests>> call);
        void SubscribeOn<T1>(Expression<Func<TEvents, Action<T1>>> eventMethod, Action<T1> handler);
        void SubscribeOn<T1, T2, T3, T4>(Expression<Func<TEvents, Action<T1, T2, T3, T4>>> eventMethod, Action<T1, T2, T3, T4> handler);
    }

    public static class TypedHubProxyExtensions
    {
        public static IHubProxy<TRequests, TEvents> CreateHubProxy<TRequests, TEvents>(this HubConnection connection, string hubName)
        {
            return new TypedHubProxy<TRequests, TEvents>(connection.CreateHubProxy(hubName));
        }
    }

    internal class TypedHubProxy<TRequests, TEvents> : IHubProxy<TRequests, TEvents>
    {
        private readonly IHubProxy _proxy;

        public TypedHubProxy(IHubProxy proxy)
        {
            _proxy = proxy;
        }

        /// <summary>
        /// Invokes the hub method the call names, with the call's arguments evaluated now.
        /// </summary>
        public Task CallAsync(Expression<Action<TRequests>> call)
        {
            MethodCallExpression body = (MethodCallExpression)call.Body;
            object[] args = body.Arguments.Select(a => Expression.Lambda(a).Compile().DynamicInvoke()).ToArray();
            return _proxy.Invoke(body.Method.Name, args);
        }

        public void SubscribeOn<T1>(Expression<Func<TEvents, Action<T1>>> eventMethod, Action<T1> handler)
        {
            _proxy.On(MethodName(eventMethod.Body), handler);
        }

        public void SubscribeOn<T1, T2, T3, T4>(Expression<Func<TEvents, Action<T1, T2, T3, T4>>> eventMethod, Action<T1, T2, T3, T4> handler)
        {
            _proxy.On(MethodName(eventMethod.Body), handler);
        }

        /// <summary>
        /// A method group turned into a delegate shows in the expression as a call that creates
        /// the delegate, with the method as a constant.
        /// </summary>
        private static string MethodName(Expression body)
        {
            while (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            MethodCallExpression create = (MethodCallExpression)body;
            foreach (Expression e in create.Arguments.Concat(new[] { create.Object }))
            {
                if (e is ConstantExpression c && c.Value is MethodInfo m)
                {
                    return m.Name;
                }
            }
            throw new ArgumentException("Not an event method: " + body);
        }
    }
}
