/*
 * Wraps a System.Xaml.IXamlObjectWriterFactory so callers can read the factory's settings and ask
 * it for object writers. Settings cross in both directions through the implicit conversions
 * declared on VallaRel.Xaml.XamlObjectWriterSettings. Because those conversions wrap and unwrap
 * one inner instance, a wrapper returned by GetParentSettings can be changed and passed straight
 * back into GetXamlObjectWriter.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlObjectWriterFactory : IClrObject
    {
        /// <summary>
        /// The single factory that every member forwards to. It is never reassigned.
        /// </summary>
        private System.Xaml.IXamlObjectWriterFactory _IXamlObjectWriterFactory;

        public IXamlObjectWriterFactory(System.Xaml.IXamlObjectWriterFactory iXamlObjectWriterFactory)
        {
             _IXamlObjectWriterFactory = iXamlObjectWriterFactory;
        }

        /// <summary>
        /// A null ClrObject yields null. Any other is unwrapped and cast, throwing
        /// InvalidCastException if it is not an IXamlObjectWriterFactory.
        /// </summary>
        public static implicit operator IXamlObjectWriterFactory(ClrObject rObject)
        {
            return (rObject != null)? new IXamlObjectWriterFactory((System.Xaml.IXamlObjectWriterFactory)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlObjectWriterFactory iXamlObjectWriterFactory)
        {
            return (iXamlObjectWriterFactory != null)? ClrUtils.AsClrObject(iXamlObjectWriterFactory._IXamlObjectWriterFactory): null;          
        }

        internal System.Xaml.IXamlObjectWriterFactory AsObject { get {return _IXamlObjectWriterFactory;} }

        /// <summary>
        /// The factory's System.Xaml settings are converted by the wrapper's implicit operator, so
        /// a null from the factory comes back as null rather than an empty wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Xaml.XamlObjectWriterSettings GetParentSettings() 
        {
            return _IXamlObjectWriterFactory.GetParentSettings();
        }

        /// <summary>
        /// The argument converts to its inner System.Xaml settings instance, not a copy, and a null
        /// argument reaches the factory as null. The resulting writer is returned unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Xaml.XamlObjectWriter GetXamlObjectWriter(Xaml.XamlObjectWriterSettings settings) 
        {
            return _IXamlObjectWriterFactory.GetXamlObjectWriter(settings);
        }

        /// <summary>
        /// Hides object.GetType to report the factory's type, but only when called through this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType() 
        {
            return _IXamlObjectWriterFactory.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class, not the factory's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() 
        {
            return _IXamlObjectWriterFactory;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlObjectWriterFactory);
        }

        /// <summary>
        /// Matches the implicit conversion to ClrObject except for its null guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlObjectWriterFactory);
        }
    }
}
