/*
 * Wraps a System.Web.IPartitionResolver so late-bound callers can initialize it and ask it for a
 * partition string per key. C# forbids user-defined conversions to or from interface types, so
 * this class offers only ClrObject conversions. The internal AsObject property hands the framework
 * resolver back to other code in the assembly. Unlike the other wrappers, this class does not
 * override Equals, ToString or GetHashCode.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Web
{
    public class IPartitionResolver: IClrObject
    {

        System.Web.IPartitionResolver _IPartitionResolver;

        public IPartitionResolver(System.Web.IPartitionResolver iPartitionResolver)
        {
            _IPartitionResolver = iPartitionResolver;
        }

        public static implicit operator IPartitionResolver (ClrObject rObject)
        {
            return rObject == null ? null : new IPartitionResolver((System.Web.IPartitionResolver)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (IPartitionResolver iPartitionResolver)
        {
            return iPartitionResolver == null ? null : iPartitionResolver._IPartitionResolver.AsClrObject();
        }

        internal System.Web.IPartitionResolver AsObject {
             get {
                 return _IPartitionResolver;
            }
        }

        [DispId(0)]
        public void Initialize ()
        {
            // Forwarded as is. Any order of calls between this and ResolvePartition is left to the
            // wrapped resolver.
            _IPartitionResolver.Initialize ();
        }

        [DispId(1)]
        public string ResolvePartition (object key)
        {
            // The key goes through ClrUtils.UnwrapObject before the resolver sees it. The
            // ClrObject overload below does the same, so both overloads end in one resolver call.
            return _IPartitionResolver.ResolvePartition (ClrUtils.UnwrapObject(key));
        }

        [DispId(2)]
        public string ResolvePartition (ClrObject key)
        {
            return _IPartitionResolver.ResolvePartition (ClrUtils.UnwrapObject(key));
        }

        [DispId(3)]
        public new Type GetType ()
        {
            return _IPartitionResolver.GetType ();
        }

        [DispId(4)]
        public Type GetWrappedType ()
        {
            return base.GetType ();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _IPartitionResolver;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return _IPartitionResolver.AsPointer();
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return _IPartitionResolver.AsClrObject();
        }

    }
}
