/*
 * Creates dynamic assemblies for callers that use the library's wrapper types. Each overload
 * converts the wrapped assembly name to the framework AssemblyName and calls the framework's
 * static AssemblyBuilder.DefineDynamicAssembly. It then converts the returned builder back into
 * the wrapper type named in its signature.
 */
using System.Reflection;
using VallaRel;
using VallaRel.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Deployment.Application;
using VallaRel.Collections.Generic;
using VallaRel.Globalization;
using VallaRel.IO;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Hosting;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Versioning;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;

namespace VallaRel.Reflection.Emit
{
    public class AssemblyBuilderHelper
    {
        /// <summary>
        /// DispId numbers give each member a fixed COM dispatch identifier, so renumbering one
        /// changes what late-bound callers end up invoking.
        /// </summary>
        [DispId(0)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access)
        {
            return (AssemblyBuilder)System.Reflection.Emit.AssemblyBuilder.DefineDynamicAssembly((System.Reflection.AssemblyName)name, access);
        }

        [DispId(1)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, GenericIEnumerable assemblyAttributes)
        {
            // The attribute list is unwrapped through ClrUtils.UnwrapObject and then cast
            // directly. An object that is not an IEnumerable of framework CustomAttributeBuilder
            // makes the cast throw InvalidCastException.
            return (AssemblyBuilder)System.Reflection.Emit.AssemblyBuilder.DefineDynamicAssembly((System.Reflection.AssemblyName)name, access, (System.Collections.Generic.IEnumerable<System.Reflection.Emit.CustomAttributeBuilder>)ClrUtils.UnwrapObject(assemblyAttributes));
        }
    }
}
