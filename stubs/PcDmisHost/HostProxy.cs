// Stand-in for the measuring host application (not the host itself): the PCDLRN interfaces have
// hundreds of members, of which the program calls a few. A transparent proxy answers a call with
// the member of the same name on a plain object; a property that object lacks is kept in its
// property table, so what the program sets reads back. Any other member is not in the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace PcDmisHost
{
    public class HostObject
    {
        public virtual Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }

    public class HostProxy : RealProxy
    {
        private readonly HostObject target;

        private HostProxy(Type type, HostObject target) : base(type)
        {
            this.target = target;
        }

        public static HostObject TargetOf(object proxy) => ((HostProxy)RemotingServices.GetRealProxy(proxy)).target;

        public static T Wrap<T>(HostObject target) => (T)new HostProxy(typeof(T), target).GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var args = call.Args;
            var name = call.MethodName;
            try
            {
                object result = null;
                var method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                    result = method.Invoke(target, args);
                else if (name.StartsWith("set_") && args.Length == 1)
                    target.Properties[name.Substring(4)] = args[0];
                else if (name.StartsWith("get_") && args.Length == 0)
                {
                    var type = ((MethodInfo)call.MethodBase).ReturnType;
                    if (!target.Properties.TryGetValue(name.Substring(4), out result) && type.IsValueType)
                        result = Activator.CreateInstance(type);
                }
                else
                    throw new NotSupportedException(call.MethodBase.DeclaringType.Name + "." + name + " is not in the host stand-in");
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }
    }
}
