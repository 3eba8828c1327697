/*
 * Wraps any WPF object seen through the System.Windows.IFrameworkInputElement interface, exposing
 * its Name and an IInputElement view to dispatch callers. Conversions exist only to and from
 * ClrObject, because C# allows no user-defined conversion to or from an interface type. Library
 * code reaches the raw interface through the internal AsObject property instead.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows
{
    public class IFrameworkInputElement : IClrObject
    {
        private System.Windows.IFrameworkInputElement _IFrameworkInputElement;

        public IFrameworkInputElement(System.Windows.IFrameworkInputElement iFrameworkInputElement)
        {
            _IFrameworkInputElement = iFrameworkInputElement;
        }

        #region Implicit Operators

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object does not implement the
        /// interface.
        /// </summary>
        public static implicit operator IFrameworkInputElement(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new IFrameworkInputElement((System.Windows.IFrameworkInputElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IFrameworkInputElement iFrameworkInputElement)
        {
            if (iFrameworkInputElement != null)
                return ClrUtils.AsClrObject(iFrameworkInputElement._IFrameworkInputElement);

            return null;
        }

        #endregion

        /// <summary>
        /// Returns the stored reference, not a copy.
        /// </summary>
        internal System.Windows.IFrameworkInputElement AsObject { get { return _IFrameworkInputElement; } }

        
        /// <summary>
        /// Setting Name writes straight through to the wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get { return _IFrameworkInputElement.Name; } set { _IFrameworkInputElement.Name = value; } }

        // Wrapper Methods

        
        [System.Runtime.InteropServices.DispId(1)]
        public IInputElement AsIInputElement() { return ClrUtils.Wrap<IInputElement>(_IFrameworkInputElement); }

        // Implicit interface implementations

        
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType() { return _IFrameworkInputElement.GetType(); }
        
        /// <summary>
        /// Returns this wrapper's type, while GetType above returns the element's concrete class
        /// rather than the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap() { return _IFrameworkInputElement; }
        
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IFrameworkInputElement); }
        
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IFrameworkInputElement); }
    }
}
