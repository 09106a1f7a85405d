using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quavozo.K2.Server;
using Util = Quavozo.Utility.Util;

namespace Quavozo.K2.Api
{
    public class DispatchResult
    {
        public int StatusCode { get; set; }
        public string Json { get; set; }
    }

    /// <summary>
    /// Turns a request for a parameter class into the server component call that it names:
    /// Parameters.&lt;Area&gt;.&lt;Component&gt;&lt;Method&gt;Parameter goes to Server.&lt;Area&gt;.&lt;Component&gt;.&lt;Method&gt;,
    /// the parameter's properties bound to the method's arguments by name.
    /// </summary>
    public class Dispatcher
    {
        public const string ParametersNamespace = "Quavozo.K2.Api.Model.Parameters";
        public const string ServerNamespace = "Quavozo.K2.Server";

        /// <summary>
        /// One call at a time, so that the errors logged during a call are its own.
        /// </summary>
        private readonly object _callLock = new object();

        /// <summary>
        /// path is /Area/ComponentMethodParameter (or /ComponentMethodParameter for the root area).
        /// </summary>
        public DispatchResult Dispatch(string path, string body)
        {
            string name = path.Trim('/').Replace('/', '.');
            Type parameterType = FindType(ParametersNamespace + "." + name);
            if (parameterType == null || !parameterType.Name.EndsWith("Parameter"))
            {
                return Error(404, "No parameter class " + name);
            }

            MethodInfo method = Resolve(parameterType);
            if (method == null)
            {
                return Error(404, "The server has no component method for " + parameterType.FullName);
            }

            if (string.IsNullOrWhiteSpace(body))
            {
                return Error(400, "The body must be the parameter " + parameterType.Name + " as JSON");
            }

            object[] arguments = new object[method.GetParameters().Length];
            try
            {
                JObject parameter = JObject.Parse(body);
                parameter.ToObject(parameterType);
                foreach (ParameterInfo argument in method.GetParameters())
                {
                    JProperty property = parameter.Properties().FirstOrDefault(p => string.Equals(p.Name, argument.Name, StringComparison.OrdinalIgnoreCase));
                    if (property != null)
                    {
                        arguments[argument.Position] = property.Value.ToObject(argument.ParameterType);
                    }
                    else if (argument.HasDefaultValue)
                    {
                        arguments[argument.Position] = argument.DefaultValue;
                    }
                    else if (argument.ParameterType.IsValueType)
                    {
                        arguments[argument.Position] = Activator.CreateInstance(argument.ParameterType);
                    }
                }
            }
            catch (Exception e) when (e is JsonException || e is ArgumentException || e is FormatException || e is InvalidCastException)
            {
                return Error(400, "The body does not bind to " + parameterType.Name + ": " + e.Message);
            }

            lock (_callLock)
            {
                // What the call logs as an error (Util.LogError traces it where there is no event
                // log), such as SqlClient's connection error, makes the answer an error.
                StringWriter errors = new StringWriter();
                TextWriterTraceListener errorListener = new TextWriterTraceListener(errors) { Filter = new CallErrorFilter() };
                Trace.Listeners.Add(errorListener);
                try
                {
                    object component = method.IsStatic ? null : Activator.CreateInstance(method.DeclaringType);
                    object result = method.Invoke(component, arguments);
                    // A lazily enumerated result runs the call's code here.
                    string json = JsonConvert.SerializeObject(result);
                    errorListener.Flush();
                    if (errors.ToString().Length > 0)
                    {
                        return Error(500, "The call failed: " + errors);
                    }
                    return new DispatchResult { StatusCode = 200, Json = json };
                }
                catch (Exception e)
                {
                    // An error that the call logged first (SqlClient's, say) is what failed, not
                    // what the component then threw on the data that it did not get.
                    Exception failure = e is TargetInvocationException ? e.InnerException : e;
                    errorListener.Flush();
                    string logged = errors.ToString();
                    Util.LogError(failure, parameterType.FullName);
                    return Error(500, logged.Length > 0 ? "The call failed: " + logged : failure.GetType().Name + ": " + failure.Message);
                }
                finally
                {
                    Trace.Listeners.Remove(errorListener);
                }
            }
        }

        /// <summary>
        /// The server method that a parameter class names, or null where the server has none.
        /// </summary>
        public static MethodInfo Resolve(Type parameterType)
        {
            string area = parameterType.Namespace.Length > ParametersNamespace.Length ? parameterType.Namespace.Substring(ParametersNamespace.Length + 1) : null;
            string componentAndMethod = parameterType.Name.Substring(0, parameterType.Name.Length - "Parameter".Length);
            return FindMethod(area, componentAndMethod, parameterType.GetProperties().Select(p => p.Name).ToArray());
        }

        private static Type FindType(string fullName)
        {
            return Assembly.Load(ParametersNamespace).GetType(fullName, false);
        }

        /// <summary>
        /// The component is the longest class name in the area's namespace that begins the name, and
        /// the rest is a public method of it (an overload's parameter class ends in x, xx, ...); of
        /// its overloads, the one whose arguments the parameter's properties name wins.
        /// </summary>
        private static MethodInfo FindMethod(string area, string componentAndMethod, string[] propertyNames)
        {
            string ns = area == null ? ServerNamespace : ServerNamespace + "." + area;
            var candidates = typeof(IniFileData).Assembly.GetTypes()
                .Where(t => t.Namespace == ns && t.IsClass && !t.IsAbstract && componentAndMethod.StartsWith(t.Name) && componentAndMethod.Length > t.Name.Length)
                .OrderByDescending(t => t.Name.Length);
            foreach (Type component in candidates)
            {
                string methodName = componentAndMethod.Substring(component.Name.Length);
                MethodInfo method = component.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Where(m => string.Equals(m.Name, methodName, StringComparison.OrdinalIgnoreCase) || string.Equals(m.Name, methodName.TrimEnd('x'), StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(m => m.GetParameters().Count(a => propertyNames.Contains(a.Name, StringComparer.OrdinalIgnoreCase)))
                    .ThenBy(m => m.GetParameters().Length)
                    .FirstOrDefault();
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }

        /// <summary>
        /// Passes the errors that the calling thread logs, not those of other threads.
        /// </summary>
        private class CallErrorFilter : TraceFilter
        {
            private readonly int _threadId = Thread.CurrentThread.ManagedThreadId;

            public override bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, object[] args, object data1, object[] data)
            {
                return eventType <= TraceEventType.Error && Thread.CurrentThread.ManagedThreadId == _threadId;
            }
        }

        private static DispatchResult Error(int statusCode, string message)
        {
            return new DispatchResult { StatusCode = statusCode, Json = JsonConvert.SerializeObject(new { error = message }) };
        }
    }
}
