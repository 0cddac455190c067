// Stand-in for the Kingdee BOS platform, which no package registry serves.
// It serves in-process only: the real platform reaches the application server that serverUrl names.
using System;
using System.Collections.Generic;

namespace Kingdee.BOS
{
    // Summary:
    //     Records which implementation type name serves each contract, and creates it on request.
    public class ServicesContainer
    {
        private readonly Dictionary<string, string> _implementations = new Dictionary<string, string>();

        public void Add(Type contract, string implementationTypeName)
        {
            _implementations[contract.AssemblyQualifiedName] = implementationTypeName;
        }

        // Returns default(T) when nothing is registered for the contract or the named type cannot be loaded.
        public T GetService<T>(string contractAssemblyQualifiedName, string serverUrl)
        {
            if (!_implementations.TryGetValue(contractAssemblyQualifiedName, out string implementationTypeName))
            {
                return default(T);
            }

            Type implementation = Type.GetType(implementationTypeName, false);
            if (implementation != null && Activator.CreateInstance(implementation) is T service)
            {
                return service;
            }

            return default(T);
        }
    }
}
