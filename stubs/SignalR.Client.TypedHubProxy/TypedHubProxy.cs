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
        void SubscribeOn(Expression<Func<TEvents, Delegate>> eventMethod, Action<dynamic> handler);
        void SubscribeOn(Expression<Func<TEvents, Delegate>> eventMethod, Action<dynamic, dynamic, dynamic, dynamic> handler);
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

        public void SubscribeOn(Expression<Func<TEvents, Delegate>> eventMethod, Action<dynamic> handler)
        {
            Bind(eventMethod, handler);
        }

        public void SubscribeOn(Expression<Func<TEvents, Delegate>> eventMethod, Action<dynamic, dynamic, dynamic, dynamic> handler)
        {
            Bind(eventMethod, handler);
        }

        /// <summary>
        /// Hands the hub's event of the method's name to the handler, its arguments read as the
        /// event method's parameter types.
        /// </summary>
        private void Bind(Expression<Func<TEvents, Delegate>> eventMethod, Delegate handler)
        {
            MethodInfo method = EventMethod(eventMethod.Body);
            Type[] types = method.GetParameters().Select(p => p.ParameterType).ToArray();
            _proxy.Subscribe(method.Name).Received += args =>
                handler.DynamicInvoke(args.Select((a, i) => a == null ? null : a.ToObject(types[i])).ToArray());
        }

        /// <summary>
        /// A method group turned into a delegate shows in the expression as a call that creates
        /// the delegate, with the method as a constant.
        /// </summary>
        private static MethodInfo EventMethod(Expression body)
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
                    return m;
                }
            }
            throw new ArgumentException("Not an event method: " + body);
        }
    }
}
