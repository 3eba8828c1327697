/*
 * Makes a System.Xaml.IXamlNamespaceResolver usable by ClrObject and COM callers. Prefix and
 * namespace strings cross unchanged, while the prefix enumeration comes back rewrapped as a
 * GenericIEnumerable. Every call goes to the single resolver captured at construction or by
 * implicit conversion from a ClrObject.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlNamespaceResolver : IClrObject
    {
        /// <summary>
        /// The only state, assigned once by the constructor and read by every forwarding member.
        /// </summary>
        private System.Xaml.IXamlNamespaceResolver _IXamlNamespaceResolver;

        public IXamlNamespaceResolver(System.Xaml.IXamlNamespaceResolver iXamlNamespaceResolver)
        {
             _IXamlNamespaceResolver = iXamlNamespaceResolver;
        }

        /// <summary>
        /// Null maps to null. Otherwise the unwrapped object is cast, which throws
        /// InvalidCastException when it does not implement IXamlNamespaceResolver.
        /// </summary>
        public static implicit operator IXamlNamespaceResolver(ClrObject rObject)
        {
            return (rObject != null)? new IXamlNamespaceResolver((System.Xaml.IXamlNamespaceResolver)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlNamespaceResolver iXamlNamespaceResolver)
        {
            return (iXamlNamespaceResolver != null)? ClrUtils.AsClrObject(iXamlNamespaceResolver._IXamlNamespaceResolver): null;          
        }

        internal System.Xaml.IXamlNamespaceResolver AsObject { get {return _IXamlNamespaceResolver;} }

        /// <summary>
        /// The prefix is forwarded without trimming or a null check, so how an empty or null prefix
        /// is resolved is up to the resolver alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string GetNamespace(string prefix) 
        {
            return _IXamlNamespaceResolver.GetNamespace(prefix);
        }

        /// <summary>
        /// The resolver's IEnumerable of NamespaceDeclaration goes through ClrUtils.Wrap, so COM
        /// callers receive a GenericIEnumerable wrapper instead of the raw enumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetNamespacePrefixes() 
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_IXamlNamespaceResolver.GetNamespacePrefixes());
        }

        /// <summary>
        /// This hides object.GetType and returns the resolver's runtime type when called through
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType() 
        {
            return _IXamlNamespaceResolver.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() 
        {
            return _IXamlNamespaceResolver;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlNamespaceResolver);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, without its null guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlNamespaceResolver);
        }
    }
}
