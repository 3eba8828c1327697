/*
 * Adapts a framework design-time assembly loader so callers can work with VallaRel reflection and
 * versioning wrappers. The constructor stores the framework object, and every member forwards to
 * it. GetTargetAssemblyPath and LoadRuntimeAssembly cast wrapper arguments to the framework types
 * on the way in, and LoadRuntimeAssembly also casts its result on the way out. The IObject and
 * IClrObject members return the raw object, its type, or a pointer or ClrObject that ClrUtils
 * builds from it. The two implicit operators move the wrapper to and from ClrObject, turning a
 * null on either side into a default result.
 */
using System;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Versioning;
namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps IDesignTimeAssemblyLoader; arguments and results are converted between the VallaRel
    /// reflection and versioning wrappers and the framework types through explicit casts.
    /// </summary>
    public class IDesignTimeAssemblyLoader : IClrObject
    {
        /// <summary>
        /// Wrapped loader, assigned only in the constructor and read by every member below.
        /// </summary>
        private System.ComponentModel.Design.IDesignTimeAssemblyLoader _IDesignTimeAssemblyLoader;
        public IDesignTimeAssemblyLoader(System.ComponentModel.Design.IDesignTimeAssemblyLoader iDesignTimeAssemblyLoader)
        {
            _IDesignTimeAssemblyLoader = iDesignTimeAssemblyLoader;
        }
        public static implicit operator IDesignTimeAssemblyLoader(ClrObject rObject)
        {
            // The unwrapped object is cast to the framework interface, so an object that does not
            // implement it throws InvalidCastException. A null ClrObject skips unwrapping and
            // yields null.
            if (rObject != null) return new IDesignTimeAssemblyLoader((System.ComponentModel.Design.IDesignTimeAssemblyLoader)ClrUtils.UnwrapObject(rObject)); return default(IDesignTimeAssemblyLoader);
        }
        public static implicit operator ClrObject(IDesignTimeAssemblyLoader iDesignTimeAssemblyLoader)
        {
            if (iDesignTimeAssemblyLoader != null) return ClrUtils.AsClrObject(iDesignTimeAssemblyLoader._IDesignTimeAssemblyLoader); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IDesignTimeAssemblyLoader AsObject
        {
            get => _IDesignTimeAssemblyLoader;
        }
        /// <summary>
        /// Dispatch ids in this class run from 0 to 6 in declaration order, so a new member needs
        /// an id that is not already used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string GetTargetAssemblyPath(AssemblyName runtimeOrTargetAssemblyName, string suggestedAssemblyPath, FrameworkName targetFramework)
        {
            // The suggested path string goes in unchanged and the service's string comes back
            // unchanged; only the name and framework wrappers are cast.
            return _IDesignTimeAssemblyLoader.GetTargetAssemblyPath((System.Reflection.AssemblyName)runtimeOrTargetAssemblyName, suggestedAssemblyPath, (System.Runtime.Versioning.FrameworkName)targetFramework);
        }
        /// <summary>
        /// The loaded System.Reflection.Assembly is converted back to the VallaRel Assembly wrapper
        /// through an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Assembly LoadRuntimeAssembly(AssemblyName targetAssemblyName)
        {
            return (VallaRel.Reflection.Assembly)_IDesignTimeAssemblyLoader.LoadRuntimeAssembly((System.Reflection.AssemblyName)targetAssemblyName);
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped loader. GetWrappedType below reports this
            // wrapper's own type through base.GetType().
            return (Type)_IDesignTimeAssemblyLoader.GetType();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return _IDesignTimeAssemblyLoader;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject hand the underlying loader, not this wrapper, to ClrUtils.
            return ClrUtils.AsPointer(_IDesignTimeAssemblyLoader);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesignTimeAssemblyLoader);
        }
        #endregion
    }
}
