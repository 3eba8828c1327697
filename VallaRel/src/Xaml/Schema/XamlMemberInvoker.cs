/*
 * Wraps a System.Xaml member invoker so it can be passed around as an IClrObject and called
 * through COM dispatch. Each wrapper owns one inner invoker, set once in a constructor. Every
 * property and method forwards to that invoker, first passing any object arguments through
 * ClrUtils.UnwrapObject. Implicit conversions move between the wrapper, the raw invoker and
 * ClrObject, each mapping null to null, so callers can hand over any of the three where another is
 * expected.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using System.Xaml.Schema;
using Object = System.Object;

namespace VallaRel.Xaml.Schema
{
    public class XamlMemberInvoker : IClrObject
    {
        /// <summary>
        /// The wrapped invoker. Every member dereferences it, so a wrapper built from a null
        /// invoker throws NullReferenceException on first use.
        /// </summary>
        private System.Xaml.Schema.XamlMemberInvoker _XamlMemberInvoker;

        public XamlMemberInvoker(System.Xaml.Schema.XamlMemberInvoker xamlMemberInvoker)
        {
            _XamlMemberInvoker = xamlMemberInvoker;
        }

        public XamlMemberInvoker(XamlMember member)
        {
            _XamlMemberInvoker = new System.Xaml.Schema.XamlMemberInvoker(member);
        }

        /// <summary>
        /// Allocates a new wrapper on each conversion, so converting the same invoker twice gives
        /// two distinct wrapper objects around one inner invoker.
        /// </summary>
        public static implicit operator XamlMemberInvoker(System.Xaml.Schema.XamlMemberInvoker xamlMemberInvoker)
        {
            return xamlMemberInvoker == null ? null : new XamlMemberInvoker(xamlMemberInvoker);
        }

        public static implicit operator System.Xaml.Schema.XamlMemberInvoker(XamlMemberInvoker xamlMemberInvoker)
        {
            return xamlMemberInvoker == null ? null : xamlMemberInvoker._XamlMemberInvoker;
        }

        /// <summary>
        /// The unwrapped object is cast, not tested, so a ClrObject holding anything other than a
        /// System.Xaml member invoker throws InvalidCastException here.
        /// </summary>
        public static implicit operator XamlMemberInvoker(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new XamlMemberInvoker((System.Xaml.Schema.XamlMemberInvoker)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(XamlMemberInvoker xamlMemberInvoker)
        {
            return xamlMemberInvoker == null ? null : xamlMemberInvoker._XamlMemberInvoker.AsClrObject();
        }

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound COM callers resolve. They are
        /// numbered from 0 in declaration order, and changing a number changes which member
        /// existing callers reach.
        /// </summary>
        [DispId(0)]
        public MethodInfo UnderlyingGetter => _XamlMemberInvoker.UnderlyingGetter;

        [DispId(1)]
        public MethodInfo UnderlyingSetter => _XamlMemberInvoker.UnderlyingSetter;

        [DispId(2)]
        public Object GetValue(Object instance)
        {
            return _XamlMemberInvoker.GetValue(ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// A ClrObject argument binds to this overload rather than the Object one. Here the result
        /// is converted with AsClrObject instead of being returned raw.
        /// </summary>
        [DispId(3)]
        public ClrObject GetValue(ClrObject instance)
        {
            return _XamlMemberInvoker.GetValue(ClrUtils.UnwrapObject(instance)).AsClrObject();
        }

        [DispId(4)]
        public void SetValue(Object instance, Object value)
        {
            _XamlMemberInvoker.SetValue(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public void SetValue(ClrObject instance, ClrObject value)
        {
            _XamlMemberInvoker.SetValue(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns the inner invoker's ShouldSerializeResult unchanged; the ClrObject overload
        /// below does the same after unwrapping its argument.
        /// </summary>
        [DispId(6)]
        public System.Xaml.Schema.ShouldSerializeResult ShouldSerializeValue(Object instance)
        {
            return _XamlMemberInvoker.ShouldSerializeValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(7)]
        public System.Xaml.Schema.ShouldSerializeResult ShouldSerializeValue(ClrObject instance)
        {
            return _XamlMemberInvoker.ShouldSerializeValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(8)]
        public override string ToString()
        {
            return _XamlMemberInvoker.ToString();
        }

        [DispId(9)]
        public override bool Equals(Object obj)
        {
            return _XamlMemberInvoker.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _XamlMemberInvoker.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _XamlMemberInvoker.GetHashCode();
        }

        /// <summary>
        /// Returns the inner invoker's runtime type, not this wrapper's; GetWrappedType returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _XamlMemberInvoker.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _XamlMemberInvoker;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _XamlMemberInvoker.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _XamlMemberInvoker.AsClrObject();
        }
    }
}
