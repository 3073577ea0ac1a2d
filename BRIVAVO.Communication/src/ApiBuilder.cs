/*
 * Builds instances of API client classes found by reflection. Create<T> first returns any instance
 * registered for T in a static map shared by all builders. Otherwise it scans the chosen assembly,
 * or every loaded assembly, for concrete classes assignable to T and constructs one. The fluent
 * setters only store values, so they can be called in any order before Create. The HttpClient and
 * base path feed one constructor shape, and the Uri, message handler and base path feed the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Authentication;

namespace BRIVAVO.Communication
{
    public class ApiBuilder
    {
        private Uri _uri;
        private HttpMessageHandler _httpMessageHandler;
        private string _basePath;
        private Assembly _assembly;
        private HttpClient _client;

        /// <summary>
        /// Each read builds a new handler that uses manually supplied client certificates and
        /// limits connections to TLS 1.2.
        /// </summary>
        public static HttpMessageHandler InsecureHandler =>
            new HttpClientHandler()
            {
                ClientCertificateOptions = ClientCertificateOption.Manual,
                SslProtocols = SslProtocols.Tls12
            };

        public ApiBuilder Assembly(Assembly assembly)
        {
            _assembly = assembly;
            return this;
        }

        public ApiBuilder Uri(string uri)
        {
            _uri = new Uri(uri);
            return this;
        }

        public ApiBuilder Uri(Uri uri)
        {
            _uri = uri;
            return this;
        }

        public ApiBuilder HttpMessageHandler(HttpMessageHandler handler)
        {
            _httpMessageHandler = handler;
            return this;
        }

        public ApiBuilder BasePath(string basePath)
        {
            _basePath = basePath;
            return this;
        }

        public ApiBuilder HttpClient(HttpClient client)
        {
            _client = client;
            return this;
        }

        /// <summary>
        /// Registered instances bypass all builder settings. An unregistered type gets a new
        /// instance on each call, because nothing created here is stored in the map.
        /// </summary>
        public T Create<T>()
            where T : class
        {
            if (_typeMap.ContainsKey(typeof(T))) {
                return (T)_typeMap[typeof(T)];
            }

            // With no assembly set, only assemblies already loaded into the current AppDomain are
            // searched, so an implementation in an assembly that has not been loaded yet is not
            // found.
            List<Type> types = (_assembly == null ? AppDomain.CurrentDomain.GetAssemblies() : new[] { _assembly })
                .SelectMany(GetTypesWithInterface<T>)
                .ToList();

            if (types.Count == 0)
            {
                throw new InvalidOperationException($"Unable to find implementation of type: {typeof(T)}");
            }

            Type classType;
            if (types.Count > 1)
            {
                // When several classes match, the one declared in T's namespace is preferred: for
                // A.IOrders with A.Orders and B.Orders, A.Orders wins. Failing that, the first
                // match is taken, which depends on assembly and type order.
                classType = types.FirstOrDefault(type1 => type1.Namespace != null && type1.Namespace.Equals(typeof(T).Namespace));
                if (classType == null)
                {
                    classType = types.First();
                }
            }
            else
            {
                classType = types[0];
            }

            if (classType == null)
            {
                throw new InvalidOperationException($"Unable to find implementation of type: {typeof(T)}");
            }

            // The HttpClient constructor is used only when a client was supplied. Otherwise, or
            // when the class lacks that constructor, the Uri/handler/string constructor must
            // exist, and any unset values are passed to it as null.
            if (_client != null && classType.GetConstructor(new[] { typeof(HttpClient), typeof(string) }) != null)
            {
                return (T)Activator.CreateInstance(classType, _client, _basePath);
            }
            if (classType.GetConstructor(new[] { typeof(Uri), typeof(HttpMessageHandler), typeof(string) }) == null) {
                throw new InvalidOperationException("The type (" + typeof(T).Name + ") does not contain a valid constructor.");
            }
            return (T)Activator.CreateInstance(classType, _uri, _httpMessageHandler, _basePath);
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            // If some types fail to load, the exception's array holds null in place of each failed
            // type, so the types that did load are still returned.
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>
        /// Concrete classes assignable to T (an abstract class cannot be built); types without a
        /// namespace, such as some compiler-generated ones, are excluded.
        /// </summary>
        private static IEnumerable<Type> GetTypesWithInterface<T>(Assembly asm)
        {
            Type it = typeof(T);
            return GetLoadableTypes(asm).Where(type => it.IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract && type.Namespace != null);
        }

        /// <summary>
        /// Static, so registrations are shared by every ApiBuilder and persist until
        /// ClearRegistrations.
        /// </summary>
        private static readonly Dictionary<Type, object> _typeMap = new Dictionary<Type, object>();

        /// <summary>
        /// Registering the same T again replaces the earlier instance.
        /// </summary>
        public static void RegisterInstance<T>(T obj)
            where T: class
        {
            if (_typeMap.ContainsKey(typeof(T))) {
                _typeMap[typeof(T)] = obj;
            }
            else {
                _typeMap.Add(typeof(T), obj);
            }
        }

        public static void ClearRegistrations()
        {
            _typeMap.Clear();
        }
    }
}
