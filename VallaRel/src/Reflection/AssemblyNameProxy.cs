/*
 * Wraps a System.Reflection.AssemblyNameProxy so it can travel as an IClrObject and be reached
 * through DispId-numbered members. Each member forwards to the one held proxy, converting
 * arguments and results between System types and this library's wrapper types on the way in and
 * out. The implicit operators convert between the wrapper, the System proxy and ClrObject in both
 * directions, and each maps null to null instead of wrapping it.
 */
using System;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Reflection
{
    public class AssemblyNameProxy : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never replaced; every member dereferences it, so
        /// it has to be non-null before any member is used.
        /// </summary>
        private System.Reflection.AssemblyNameProxy _AssemblyNameProxy;

        public AssemblyNameProxy(System.Reflection.AssemblyNameProxy assemblyNameProxy)
        {
            this._AssemblyNameProxy = assemblyNameProxy;
        }

        public static implicit operator AssemblyNameProxy(System.Reflection.AssemblyNameProxy assemblyNameProxy)
        {
            if (assemblyNameProxy != null)
                return new AssemblyNameProxy(assemblyNameProxy);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyNameProxy(AssemblyNameProxy assemblyNameProxy)
        {
            if (assemblyNameProxy != null)
                return assemblyNameProxy._AssemblyNameProxy;
            return null;
        }

        public static implicit operator AssemblyNameProxy(ClrObject rObject)
        {
            // Whatever ClrUtils.UnwrapObject returns is cast to
            // System.Reflection.AssemblyNameProxy, so a ClrObject holding any other type fails
            // here with InvalidCastException.
            if (rObject != null)
                return new AssemblyNameProxy((System.Reflection.AssemblyNameProxy)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyNameProxy assemblyNameProxy)
        {
            if (assemblyNameProxy != null)
                return ClrUtils.AsClrObject(assemblyNameProxy._AssemblyNameProxy);
            return null;
        }

        public AssemblyNameProxy() { _AssemblyNameProxy = new System.Reflection.AssemblyNameProxy(); }

        /// <summary>
        /// DispIds run 0 to 15 in declaration order without gaps; late-bound callers dispatch by
        /// these numbers, so renumbering or reordering changes which member they reach.
        /// </summary>
        [InteropServices.DispIdAttribute(0)]
        public AssemblyName GetAssemblyName(string assemblyFile)
        {
            // The System proxy reads the assembly name from the file at assemblyFile, and the
            // System AssemblyName it returns is cast to this library's AssemblyName.
            return (AssemblyName)this._AssemblyNameProxy.GetAssemblyName(assemblyFile);
        }

        [InteropServices.DispIdAttribute(1)]
        public object GetLifetimeService()
        {
            return _AssemblyNameProxy.GetLifetimeService();
        }

        [InteropServices.DispIdAttribute(2)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_AssemblyNameProxy.GetLifetimeService());
        }

        [InteropServices.DispIdAttribute(3)]
        public object InitializeLifetimeService()
        {
            return this._AssemblyNameProxy.InitializeLifetimeService();
        }

        [InteropServices.DispIdAttribute(4)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._AssemblyNameProxy.InitializeLifetimeService());
        }

        [InteropServices.DispIdAttribute(5)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Type here is not System.Type, as the explicit cast shows, so requestedType is
            // converted on the way in and the System ObjRef is cast back on the way out.
            return (ObjRef)this._AssemblyNameProxy.CreateObjRef((System.Type)requestedType);
        }

        [InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return this._AssemblyNameProxy.ToString();
        }

        [InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            return this._AssemblyNameProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool Equals(ClrObject obj)
        {
            return this._AssemblyNameProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            return _AssemblyNameProxy.GetHashCode();
        }

        [InteropServices.DispId(10)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_AssemblyNameProxy);
        }

        [InteropServices.DispIdAttribute(11)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped proxy's type; a call through a
            // reference typed as object still reaches object.GetType and reports this wrapper
            // class.
            return (Type)this._AssemblyNameProxy.GetType();
        }

        [InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the type of this wrapper class
            // itself, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(13)]
        public object Unwrap()
        {
            return _AssemblyNameProxy;
        }

        [InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AssemblyNameProxy);
        }

        [InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssemblyNameProxy);
        }

    }
}
