// Known types of the duplex report service: the Model types its operations and callbacks carry
// as object or in lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SolvoRa.Report
{
    public static class KnownTypesProvider
    {
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            return typeof(KnownTypesProvider).Assembly.GetTypes()
                .Where(t => t.Namespace == "Model" && t.IsPublic && t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .ToList();
        }
    }
}
