/*
 * Looks up the property and method lists of a type given by name and caches each list per name in
 * two static dictionaries. The Get methods read the cache first and fall back to the Try methods.
 * The Try methods resolve the type, store the list and return it, or return null on a blank name
 * or any exception. The Get methods turn that null into an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Edu.Library.Helpers
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// Keyed by the type name exactly as passed. Only successful lookups are stored, so a
        /// failed name is looked up again on every call.
        /// </summary>
        private static readonly Dictionary<string, List<PropertyInfo>> _properties = new Dictionary<string, List<PropertyInfo>>();
        private static readonly Dictionary<string, List<MethodInfo>> _methods = new Dictionary<string, List<MethodInfo>>();

        public static Type LoadType(string typeName, params Assembly[] assemblies)
        {
            // Type.GetType with a plain name searches only the calling assembly and the core
            // library. The given assemblies are tried only when this finds nothing.
            var type = Type.GetType(typeName);
            if (type != null)
            {
                return type; 
            }

            if (assemblies == null)
            {
                return null;
            }

            // The first assembly that knows the name wins, in argument order.
            foreach (var assembly in assemblies)
            {
                var type2 = assembly.GetType(typeName);
                if (type2 != null)
                {
                    return type2;
                }
            }

            return null;
        }

        public static List<PropertyInfo> TryGetProperties(string typeName, params Assembly[] assemblies)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(typeName))
                {
                    return null;
                }

                // If no type is found, LoadType returns null and GetProperties throws. The catch
                // prints the error to the console and returns null.
                List<PropertyInfo> props = LoadType(typeName, assemblies).GetProperties().ToList();
                // A repeated lookup replaces the cached list.
                _properties[typeName] = props;
                return props;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        public static List<PropertyInfo> GetProperties(string typeName, params Assembly[] assemblies)
        {
            List<PropertyInfo> props;
            // A null typeName makes ContainsKey throw here, before the blank check in
            // TryGetProperties is ever reached.
            if (_properties.ContainsKey(typeName))
            {
                props = _properties[typeName];
            }
            else
            {
                props = TryGetProperties(typeName, assemblies);
            }

            // Callers get a list rather than null. An empty list can mean an unknown type, a blank
            // name or a failed lookup.
            if (props == null)
            {
                props = new List<PropertyInfo>();
            }

            return props;
        }

        public static List<MethodInfo> TryGetMethods(string typeName, params Assembly[] assemblies)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(typeName))
                {
                    return null;
                }

                // Same flow as TryGetProperties: a missing type throws inside the try and ends as
                // a logged null.
                List<MethodInfo> methods = LoadType(typeName, assemblies).GetMethods().ToList();
                _methods[typeName] = methods;
                return methods;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        public static List<MethodInfo> GetMethods(string typeName, params Assembly[] assemblies)
        {
            List<MethodInfo> methods;
            if (_methods.ContainsKey(typeName))
            {
                methods = _methods[typeName];
            }
            else
            {
                methods = TryGetMethods(typeName, assemblies);
            }

            if (methods == null)
            {
                methods = new List<MethodInfo>();
            }

            return methods;
        }
    }
}
