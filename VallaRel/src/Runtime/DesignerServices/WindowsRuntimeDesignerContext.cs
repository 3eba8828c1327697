/*
 * Wraps a framework WindowsRuntimeDesignerContext for IClrObject callers. It forwards name lookup,
 * assembly lookup and type lookup to the stored instance. A new context is built from a
 * GenericIEnumerable of paths by unwrapping it and casting it to IEnumerable of string. Implicit
 * operators convert between the wrapper, the framework context and ClrObject, returning null for
 * null. Lookups return framework results through the library's Assembly and Type return types.
 */
namespace VallaRel.Runtime.DesignerServices
{
    using System.Runtime.InteropServices;
    using System.Reflection;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;

    public class WindowsRuntimeDesignerContext : IClrObject
    {
        /// <summary>
        /// The one field every member reads. It is set only by a constructor and never checked for
        /// null.
        /// </summary>
        private System.Runtime.DesignerServices.WindowsRuntimeDesignerContext _WindowsRuntimeDesignerContext;

        #region Constructors

        public WindowsRuntimeDesignerContext(System.Runtime.DesignerServices.WindowsRuntimeDesignerContext windowsRuntimeDesignerContext)
        {
            _WindowsRuntimeDesignerContext = windowsRuntimeDesignerContext;
        }

        /// <summary>
        /// The paths collection is unwrapped and cast to IEnumerable of string. A collection
        /// holding any other element type throws InvalidCastException before the framework
        /// constructor runs.
        /// </summary>
        public WindowsRuntimeDesignerContext(GenericIEnumerable paths, string name)
        {
            _WindowsRuntimeDesignerContext = new System.Runtime.DesignerServices.WindowsRuntimeDesignerContext((System.Collections.Generic.IEnumerable<string>)paths.UnwrapObject(), name);
        }

        #endregion

        #region Static Cast Methods

        public static implicit operator WindowsRuntimeDesignerContext(System.Runtime.DesignerServices.WindowsRuntimeDesignerContext windowsRuntimeDesignerContext)
        {
            if (windowsRuntimeDesignerContext != null)
            {
                return new WindowsRuntimeDesignerContext(windowsRuntimeDesignerContext);
            }

            return null;
        }

        public static implicit operator System.Runtime.DesignerServices.WindowsRuntimeDesignerContext(WindowsRuntimeDesignerContext windowsRuntimeDesignerContext)
        {
            if (windowsRuntimeDesignerContext != null)
            {
                return windowsRuntimeDesignerContext._WindowsRuntimeDesignerContext;
            }

            return null;
        }

        /// <summary>
        /// The cast of UnwrapObject's result throws InvalidCastException if the ClrObject holds
        /// something other than a framework designer context.
        /// </summary>
        public static implicit operator WindowsRuntimeDesignerContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WindowsRuntimeDesignerContext((System.Runtime.DesignerServices.WindowsRuntimeDesignerContext)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(WindowsRuntimeDesignerContext windowsRuntimeDesignerContext)
        {
            if (windowsRuntimeDesignerContext != null)
            {
                return windowsRuntimeDesignerContext._WindowsRuntimeDesignerContext.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public string Name
        {
            get { return _WindowsRuntimeDesignerContext.Name; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The framework returns a System.Reflection.Assembly, which leaves this method as the
        /// declared VallaRel.Reflection.Assembly.
        /// </summary>
        [DispId(1)]
        public VallaRel.Reflection.Assembly GetAssembly(string assemblyName)
        {
            return _WindowsRuntimeDesignerContext.GetAssembly(assemblyName);
        }

        /// <summary>
        /// This overload takes a type name and asks the context to resolve it. The parameterless
        /// GetType further down instead reports the wrapped object's own type.
        /// </summary>
        [DispId(2)]
        public VallaRel.Type GetType(string typeName)
        {
            return _WindowsRuntimeDesignerContext.GetType(typeName);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _WindowsRuntimeDesignerContext.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Compares the framework context with the argument after UnwrapObject.
            return _WindowsRuntimeDesignerContext.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _WindowsRuntimeDesignerContext.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _WindowsRuntimeDesignerContext.GetHashCode();
        }

        /// <summary>
        /// Returns the framework context's runtime type. GetWrappedType gives the wrapper's type
        /// through base.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _WindowsRuntimeDesignerContext.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework context itself.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _WindowsRuntimeDesignerContext;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _WindowsRuntimeDesignerContext.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _WindowsRuntimeDesignerContext.AsClrObject();
        }
        #endregion
    }
}
