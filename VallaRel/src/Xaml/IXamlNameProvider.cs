/*
 * Adapts a System.Xaml.IXamlNameProvider so ClrObject and COM callers can ask for the name of a
 * value. Both GetName overloads pass their argument through ClrUtils.UnwrapObject before
 * forwarding. The provider therefore receives the unwrapped result rather than the argument
 * itself, and all calls go to the single provider captured at construction.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlNameProvider : IClrObject
    {
        /// <summary>
        /// Set once by the constructor, and every GetName call forwards here.
        /// </summary>
        private System.Xaml.IXamlNameProvider _IXamlNameProvider;

        public IXamlNameProvider(System.Xaml.IXamlNameProvider iXamlNameProvider)
        {
             _IXamlNameProvider = iXamlNameProvider;
        }

        /// <summary>
        /// A null ClrObject gives null. Any other is unwrapped and cast, throwing
        /// InvalidCastException if the result is not an IXamlNameProvider.
        /// </summary>
        public static implicit operator IXamlNameProvider(ClrObject rObject)
        {
            return (rObject != null)? new IXamlNameProvider((System.Xaml.IXamlNameProvider)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlNameProvider iXamlNameProvider)
        {
            return (iXamlNameProvider != null)? ClrUtils.AsClrObject(iXamlNameProvider._IXamlNameProvider): null;          
        }

        internal System.Xaml.IXamlNameProvider AsObject { get {return _IXamlNameProvider;} }

        /// <summary>
        /// Takes any object, so plain values and wrappers alike go through ClrUtils.UnwrapObject
        /// before the lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string GetName(object value) 
        {
            return _IXamlNameProvider.GetName(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The compiler picks this overload for ClrObject arguments. It has its own dispatch id, 1,
        /// but the same body as the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetName(ClrObject value) 
        {
            return _IXamlNameProvider.GetName(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Hides object.GetType to report the provider's type, but only when called through this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType() 
        {
            return _IXamlNameProvider.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class rather than the provider's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() 
        {
            return _IXamlNameProvider;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlNameProvider);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlNameProvider);
        }
    }
}
