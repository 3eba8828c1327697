/*
 * Wraps a framework CodeDomDesignerLoader so VallaRel callers can drive it through a
 * VallaRel-shaped surface with fixed COM dispatch identifiers. Most members forward to the one
 * held loader, unwrapping VallaRel arguments with ClrUtils on the way in. The implicit operators
 * convert between this wrapper, the framework loader and ClrObject, and each maps null to null.
 * The As methods hand the same framework object to ClrUtils.Wrap to get views for its base class
 * and the service interfaces it implements.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// CodeDomDesignerLoader
    /// </summary>
    public class CodeDomDesignerLoader : IClrObject
    {
        /// <summary>
        /// The framework loader that every forwarding member calls into; it is set once by a
        /// constructor and never replaced.
        /// </summary>
        System.ComponentModel.Design.Serialization.CodeDomDesignerLoader _CodeDomDesignerLoader;

        /// <summary>
        /// Stores the given loader without checking it, so a null here only fails later, when a
        /// member dereferences the field.
        /// </summary>
        public CodeDomDesignerLoader(System.ComponentModel.Design.Serialization.CodeDomDesignerLoader codeDomDesignerLoader)
        {
            _CodeDomDesignerLoader = codeDomDesignerLoader;
        }

        /// <summary>
        /// Accepts the VallaRel BasicDesignerLoader wrapper and asks ClrUtils.UnWrap for the
        /// framework CodeDomDesignerLoader behind it, then chains to the storing constructor.
        /// </summary>
        public CodeDomDesignerLoader(BasicDesignerLoader basicdesignerloader) : this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.CodeDomDesignerLoader>(basicdesignerloader)) { }

        /// <summary>
        /// Lets framework loaders be passed wherever this wrapper is expected; a null loader gives
        /// a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator CodeDomDesignerLoader(System.ComponentModel.Design.Serialization.CodeDomDesignerLoader codeDomDesignerLoader)
        {
            if (codeDomDesignerLoader != null)
                return new CodeDomDesignerLoader(codeDomDesignerLoader);

            return null;
        }

        /// <summary>
        /// Returns the held framework loader itself, so the unwrapped value is the same object the
        /// wrapper forwards to.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.CodeDomDesignerLoader(CodeDomDesignerLoader codeDomDesignerLoader)
        {
            if (codeDomDesignerLoader != null)
                return codeDomDesignerLoader._CodeDomDesignerLoader;

            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result; an object of any
        /// other type makes the cast throw InvalidCastException before a wrapper is built.
        /// </summary>
        public static implicit operator CodeDomDesignerLoader(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeDomDesignerLoader(
                    (System.ComponentModel.Design.Serialization.CodeDomDesignerLoader)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner loader, not on this wrapper.
        /// </summary>
        public static implicit operator ClrObject(CodeDomDesignerLoader codeDomDesignerLoader)
        {
            if (codeDomDesignerLoader != null)
                return ClrUtils.AsClrObject(codeDomDesignerLoader._CodeDomDesignerLoader);

            return null;
        }
        
        /// <summary>
        /// Loading
        /// </summary>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Loading
        {
            // Reads the framework loader's Loading flag on every access; nothing is cached here.
            get
            {
                return _CodeDomDesignerLoader.Loading;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Dispose()
        {
            // Disposes the shared framework loader, so any other wrapper or view over the same
            // object sees it disposed too.
            _CodeDomDesignerLoader.Dispose();
        }

        /// <summary>
        /// BeginLoad
        /// </summary>
        /// <param name="host">IDesignerLoaderHost</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void BeginLoad(IDesignerLoaderHost host)
        {
            // The host is unwrapped to the framework IDesignerLoaderHost before the call, because
            // the framework loader only accepts its own host type.
            _CodeDomDesignerLoader.BeginLoad(
                ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerLoaderHost>(host));
        }

        /// <summary>
        /// Flush
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Flush()
        {
            // Forwards directly to the framework Flush, with no arguments to convert.
            _CodeDomDesignerLoader.Flush();
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _CodeDomDesignerLoader.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so passing a wrapper compares against what
            // ClrUtils.UnwrapObject yields for it, not against the wrapper object.
            return _CodeDomDesignerLoader.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, offered separately so callers holding a
            // ClrObject reach it under its own dispatch identifier.
            return _CodeDomDesignerLoader.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the inner loader, which keeps it in line with Equals comparing inner objects.
            return _CodeDomDesignerLoader.GetHashCode();
        }

        /// <summary>
        /// AsBasicDesignerLoader
        /// </summary>
        /// <returns>BasicDesignerLoader</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public BasicDesignerLoader AsBasicDesignerLoader()
        {
            // Gives a BasicDesignerLoader view built from the same framework loader, the reverse
            // of the constructor that takes a BasicDesignerLoader.
            return ClrUtils.Wrap<BasicDesignerLoader>(_CodeDomDesignerLoader);
        }

        /// <summary>
        /// AsIDesignerLoaderService
        /// </summary>
        /// <returns>IDesignerLoaderService</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public IDesignerLoaderService AsIDesignerLoaderService()
        {
            return ClrUtils.Wrap<IDesignerLoaderService>(_CodeDomDesignerLoader);
        }

        /// <summary>
        /// AsINameCreationService
        /// </summary>
        /// <returns>INameCreationService</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public INameCreationService AsINameCreationService()
        {
            return ClrUtils.Wrap<INameCreationService>(_CodeDomDesignerLoader);
        }

        /// <summary>
        /// AsIDesignerSerializationService
        /// </summary>
        /// <returns>IDesignerSerializationService</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public IDesignerSerializationService AsIDesignerSerializationService()
        {
            return ClrUtils.Wrap<IDesignerSerializationService>(_CodeDomDesignerLoader);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type GetType()
        {
            // Reports the runtime type of the wrapped framework loader, converted to
            // VallaRel.Type, and hides object.GetType for callers of this class.
            return _CodeDomDesignerLoader.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType here is object.GetType on the wrapper, so this returns the VallaRel
            // wrapper class rather than the framework type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Hands back the raw framework loader as object for code that needs the unwrapped
            // instance.
            return _CodeDomDesignerLoader;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            // Derives the pointer value from the inner framework loader, not from the wrapper.
            return ClrUtils.AsPointer(_CodeDomDesignerLoader);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, reachable as a method.
            return ClrUtils.AsClrObject(_CodeDomDesignerLoader);
        }
    }
}
