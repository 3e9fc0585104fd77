/*
 * Reflection searches over the assemblies loaded in an application domain: subclasses of a base
 * type, non-abstract classes that implement one closed generic interface, and static methods
 * carrying a given attribute. Each search reads every assembly's types, and when some types fail
 * to load it falls back to the ones that did load, skipping their null entries. The interface and
 * method searches only look at assemblies whose names contain the fragments checked in their
 * filters, so other libraries add nothing to their results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CalmeTro.ViewR.Utils{
    public static class ReflectionHelpers{
        public static Type[] GetAllDerivedTypes(this AppDomain aAppDomain, System.Type aType)
        {
            List<Type> result = new List<Type>();
            Assembly[] assemblies = aAppDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
            {
                List<Type> types = new List<Type>();
                try
                {
                    types = assembly.GetTypes().ToList();
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    // ReflectionTypeLoadException.Types holds the loadable types, with null in
                    // place of the failed ones, and the loop below skips those nulls.
                    types = ex.Types.ToList();
                }
                // IsSubclassOf matches strict subclasses only, so neither the base type itself nor
                // the classes that merely implement an interface are returned.
                foreach (System.Type type in types)
                    if (type != null && type.IsSubclassOf(aType)) result.Add(type);
            }
            return result.ToArray();
        }

        public static  Type[] GetAllClassesOfGenericInterface(this AppDomain aAppDomain, Type emptyGenericType, Type aType, bool cmcOnly = false) {

            List<Type> result = new List<Type>();

            // These are the closed arguments to compare; for example,
            // IFactoryProductBuilder<string, int> gives [string, int].
            Type[] genericArgs = aType.GetGenericArguments();

            Assembly[] assemblies = aAppDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies) {
                if(assembly==null) continue;
// ReSharper disable once PossibleNullReferenceException
                if (!assembly.FullName.ToLower().Contains("calmetro") && !assembly.FullName.ToLower().Contains("viewr")) continue;


                try {
                    

                    Type[] types;
                    try {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException loadEx) {
                        // Types that failed to load appear as null and are skipped below.
                        types = loadEx.Types;
                    }
                    foreach (Type type in types) {
                        // Interfaces also count as abstract, so only concrete classes can be
                        // returned.
                        if(type == null || type.IsAbstract) continue;

                        Type[] typeInterfaces = type.GetInterfaces();
                        foreach (Type typeInterface in typeInterfaces) {
                            // The open definitions are compared first, then each type argument in
                            // order, so a class that implements the interface with other arguments
                            // is skipped.
                            if (!typeInterface.IsGenericType || typeInterface.GetGenericTypeDefinition()!=emptyGenericType) continue;

                            Type[] interfaceGenericArgs = typeInterface.GetGenericArguments();
                            if(genericArgs.Length!=interfaceGenericArgs.Length) continue;
                            bool match = true;
                            for (int i = 0; i < genericArgs.Length; i++)
                                if (!genericArgs[i].Equals(interfaceGenericArgs[i])) {
                                    match = false;
                                    break;
                                }
                            if(match) result.Add(type);
                        }
                    }


                }
                catch (Exception ex) {
                    // Any other failure drops that whole assembly's types from the result; the search
                    // goes on with the next assembly.
                    Console.WriteLine(ex);
                }
            }
            return result.ToArray();
        }

        public static MethodInfo[] GetAllStaticMethodsWithCustomAttribute(this AppDomain aAppDomain, Type aType)
        {
            List<MethodInfo> result = new List<MethodInfo>();
            Assembly[] assemblies = aAppDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
            {
                // This check on the assembly's display name is case-sensitive, unlike the filter
                // in the interface search.
                if (!assembly.ToString().Contains("ViewR")) continue;

                List<Type> types = new List<Type>();
                try
                {
                    types = assembly.GetTypes().ToList();
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    types = ex.Types.ToList();
                }
                foreach (System.Type type in types)
                    if (type != null)
                    {
                        // Static methods of any visibility are included, and the attribute check
                        // ignores inherited attributes.
                        foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                        {
                            if (method != null && method.GetCustomAttributes(aType, false).Length > 0) result.Add(method);

                        }
                    }
            }
            return result.ToArray();
        }
    }
}
