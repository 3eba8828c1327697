namespace VallaRel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a
    ///       wrapped <see cref="System.MulticastDelegate "/>.
    /// <para>Location is "mscorlib" Assembly: mscorlib (in mscorlib.dll)</para>
    /// </summary>
    public class MulticastDelegate : IClrObject
    {
        /// <summary>
        /// The one runtime delegate. There is no parameterless constructor, so this is always
        /// supplied by the caller.
        /// </summary>
        private System.MulticastDelegate _MulticastDelegate;
        public MulticastDelegate(System.MulticastDelegate md)
        {
            _MulticastDelegate = md;
        }
        /// <summary>
        /// UnWrap casts the wrapped Delegate to the runtime MulticastDelegate. That cast fails for
        /// a delegate of another kind.
        /// </summary>
        public MulticastDelegate(VallaRel.Delegate md)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.MulticastDelegate>(md))
        {
        }
        public static implicit operator MulticastDelegate(System.MulticastDelegate md)
        {
            if (md == null)
                return null;

            return new VallaRel.MulticastDelegate(md);
        }
        public static implicit operator System.MulticastDelegate(MulticastDelegate md)
        {
            // The cast picks this type's own == operator, whose ReferenceEquals checks handle null
            // without recursing.
            if (md == (VallaRel.MulticastDelegate)null)
                return null;

            return md._MulticastDelegate;
        }
        /// <summary>
        /// Defined through == so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(MulticastDelegate md1, MulticastDelegate md2) { return !(md1 == md2); }
        public static bool operator ==(MulticastDelegate md1, MulticastDelegate md2)
        {
            // ReferenceEquals instead of == keeps this from calling itself. Two nulls count as
            // equal.
            if (object.ReferenceEquals(md1, md2))
                return true;
            if (object.ReferenceEquals(md1, null) || object.ReferenceEquals(md2, null))
                return false;
            // Compares the runtime delegates by value, so two wrappers of equal delegates are
            // equal even when they are different wrapper objects.
            return md1._MulticastDelegate.Equals(md2._MulticastDelegate);
        }
        /// <summary>
        /// Creates a wrapped shallow copy of the delegate.
        /// </summary>
        /// <returns>
        /// A new delegate object that is a copy of this instance.
        /// </returns>
        [DispId(0)]
        public VallaRel.MulticastDelegate Clone()
        {
            // The copy is of the wrapper only. Both wrappers point at the same runtime delegate.
            return (VallaRel.MulticastDelegate)this.MemberwiseClone();
        }
        /// <summary>
        /// Concatenates the invocation lists of an array of wrapped
        ///       <see cref="CDelegate "/>s.
        /// </summary>
        /// <param name="delegates">The array of wrapped <see cref="CDelegate "/>
        ///       objects to combine.</param>
        /// <returns>
        /// A wrapped <see cref="CDelegate "/>
        ///       with an invocation list that is formed by concatenating the invocation
        ///       lists of each element of <i>delegates</i> in order.
        ///       Returns a null reference (<b>Nothing</b> in Visual Basic) if
        /// <i>delegates</i> is a null reference (<b>Nothing</b>), if
        /// <i>delegates</i> has zero elements, or if every
        ///       entry in <i>delegates</i> is a null reference
        ///       (<b>Nothing</b>).
        /// </returns>
        [DispId(1)]
        public VallaRel.Delegate Combine(VallaRel.DelegateArray delegates)
        {
            // An instance method that ignores this instance and forwards to the static
            // Delegate.Combine. Null or empty input gives null, per that method.
            return (VallaRel.Delegate)System.Delegate.Combine((System.Delegate[])delegates);
        }
        /// <summary>
        /// Concatenates the invocation lists of two wrapped
        ///       <see cref="CDelegate "/>s.
        /// </summary>
        /// <param name="a">The wrapped <see cref="CDelegate "/> whose invocation
        ///       list comes first in the new invocation list.</param>
        /// <param name="b">The wrapped <see cref="CDelegate "/> whose invocation
        ///       list comes last in the new invocation list.</param>
        /// <returns>
        /// A new delegate with an invocation list that concatenates
        ///       the invocation lists of <i>a</i> and <i>b</i> in that order.
        /// </returns>
        [DispId(2)]
        public VallaRel.Delegate Combine(VallaRel.Delegate a, VallaRel.Delegate b)
        {
            // Order matters: a's invocation list runs before b's. A null on either side yields the
            // other.
            return (VallaRel.Delegate)System.Delegate.Combine((System.Delegate)a, (System.Delegate)b);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type that represents the
        ///       specified static method.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="method">The <see cref="CMethodInfo "/> describing the static
        ///       method the delegate is to represent.</param>
        /// <returns>
        /// A wrapped delegate of the specified
        ///       type that represents the specified static method.
        /// </returns>
        [DispId(3)]
        public VallaRel.Delegate CreateDelegate(Type type, VallaRel.Reflection.MethodInfo method)
        {
            // Binds to a static method. The conversions of Type and MethodInfo come from the
            // argument types.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, method);
        }
        /// <summary>
        /// Describes a wrapped delegate of the specified type that represents the
        ///       specified static method, and allows an exception if binding fails.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="method">The <see cref="CMethodInfo "/> describing the static
        ///       method the delegate is to represent.</param>
        /// <param name="throwOnBindFailure">True to throw an exception if
        /// <i>method</i> cannot be bound; false to ignore this condition, which
        ///       causes a null reference (<b>Nothing</b> in Visual Basic) to be
        ///       returned.</param>
        /// <returns>
        /// A wrapped delegate of the specified
        ///       type that represents the specified static method, or a null reference
        ///       (<b>Nothing</b> in Visual Basic) if
        /// <i>throwOnBindFailure</i> is false and
        /// <i>method</i> cannot be bound.
        /// </returns>
        [DispId(4)]
        public VallaRel.Delegate CreateDelegate(Type type, VallaRel.Reflection.MethodInfo method, bool throwOnBindFailure)
        {
            // With throwOnBindFailure false, a failed bind returns null instead of throwing.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, method, throwOnBindFailure);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type with the specified first
        ///       argument that represents the specified instance method.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="firstArgument">The object to which the delegate is bound, or a
        ///       null reference (<b>Nothing</b> in Visual Basic) if the method is static.</param>
        /// <param name="method">The <see cref="CMethodInfo "/> describing the instance
        ///       method the delegate is to represent.</param>
        /// <returns>
        /// A wrapped delegate of the specified type with the
        ///       specified first argument that represents the specified instance method.
        /// </returns>
        [DispId(5)]
        public VallaRel.Delegate CreateDelegate(Type type, object firstArgument, VallaRel.Reflection.MethodInfo method)
        {
            // firstArgument becomes the bound target. Null is allowed for static methods.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, firstArgument, method);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type with the specified first
        ///       argument that represents the specified instance method with the specified
        ///       name.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Object"/> to which the delegate is bound.</param>
        /// <param name="method">The name of the instance method that the delegate is
        ///       to represent.</param>
        /// <returns>
        /// A wrapped delegate of the specified type with the
        ///       specified first argument to represent the specified instance method.
        /// </returns>
        [DispId(6)]
        public VallaRel.Delegate CreateDelegate(Type type, object target, string method)
        {
            // Looks the method up by name on target's type. It throws when no match is found.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, target, method);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type that represents the
        ///       specified static method with the specified name.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Type"/> representing the class that
        ///       implements the static method.</param>
        /// <param name="method">The name of the static method that the delegate is
        ///       to represent.</param>
        /// <returns>
        /// A wrapped delegate of the specified
        ///       type that represents the specified static method.
        /// </returns>
        [DispId(7)]
        public VallaRel.Delegate CreateDelegate(Type type, Type target, string method)
        {
            // The cast turns the wrapped Type into the runtime Type that the static overload
            // expects.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, (System.Type)target, method);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type with the specified first
        ///       argument that represents the specified instance method, throwing an
        ///       exception if binding fails.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="firstArgument">The object to which the delegate is bound, or a
        ///       null reference (<b>Nothing</b> in Visual Basic) if the method is static.</param>
        /// <param name="method">The MethodInfo describing the instance method the
        ///       delegate is to represent.</param>
        /// <param name="throwOnBindFailure">True to throw an exception if
        /// <i>method</i> cannot be bound; otherwise, false, which
        ///       causes a null reference (<b>Nothing</b> in Visual Basic) to be returned.</param>
        /// <returns>
        /// A wrapped delegate of the specified type with the
        ///       specified first argument that represents the specified static o instance
        ///       method.
        /// </returns>
        [DispId(8)]
        public VallaRel.Delegate CreateDelegate(Type type, object firstArgument, VallaRel.Reflection.MethodInfo method, bool throwOnBindFailure)
        {
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, firstArgument, method, throwOnBindFailure);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type with the specified first
        ///       argument to represent the specified instance method with the specified
        ///       name, optionally ignoring case.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Object"/> to which the delegate is bound.</param>
        /// <param name="method">The name of the instance method that the delegate is
        ///       to represent.</param>
        /// <param name="ignoreCase">True if the matching should ignore case; otherwise,
        ///       false.</param>
        /// <returns>
        /// A wrapped delegate of the specified type that represents the specified
        ///       instance method.
        /// </returns>
        [DispId(9)]
        public VallaRel.Delegate CreateDelegate(Type type, object target, string method, bool ignoreCase)
        {
            // ignoreCase only affects the name lookup, not the signature match.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, target, method, ignoreCase);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type with the specified first
        ///       argument to represent the specified static method with the specified
        ///       name, optionally ignoring case.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Type"/> representing the class that
        ///       implements the static method.</param>
        /// <param name="method">The name of the static method that the delegate is
        ///       to represent.</param>
        /// <param name="ignoreCase">True if the matching should ignore case; otherwise,
        ///       false.</param>
        /// <returns>
        /// A wrapped delegate of the specified type that represents the specified
        ///       static method.
        /// </returns>
        [DispId(10)]
        public VallaRel.Delegate CreateDelegate(Type type, Type target, string method, bool ignoreCase)
        {
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, (System.Type)target, method, ignoreCase);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type that represents the
        ///       specified static method with the specified name, optionally ignoring case
        ///       and throwing an exception if binding fails.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Object"/> to which the delegate is bound.</param>
        /// <param name="method">The name of the static method that the delegate is
        ///       to represent.</param>
        /// <param name="ignoreCase">True to ignore case; otherwise false.</param>
        /// <param name="throwOnBindFailure">True to throw an exception if
        /// <i>method</i> cannot be bound; otherwise, false.</param>
        /// <returns>
        /// A wrapped delegate of the specified type that represents the specified
        ///       static method and optionally a public or non-public method, or a null reference
        ///       (<b>Nothing</b> in Visual Basic) if
        /// <i>throwOnBindFailure</i>
        ///       is False and
        /// <i>method</i> cannot be bound.
        /// </returns>
        [DispId(11)]
        public VallaRel.Delegate CreateDelegate(Type type, object target, string method, bool ignoreCase, bool throwOnBindFailure)
        {
            // Combines name lookup with the null-on-failure choice of throwOnBindFailure.
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, target, method, ignoreCase, throwOnBindFailure);
        }
        /// <summary>
        /// Creates a wrapped delegate of the specified type that represents the
        ///       specified static method with the specified name, optionally ignoring case
        ///       and throwing an exception if binding fails.
        /// </summary>
        /// <param name="type">The <see cref="C.Type"/> of delegate to create.</param>
        /// <param name="target">The <see cref="C.Type"/> representing the class that
        ///       implements the static method.</param>
        /// <param name="method">The name of the static method that the delegate is
        ///       to represent.</param>
        /// <param name="ignoreCase">True to ignore case; otherwise false.</param>
        /// <param name="throwOnBindFailure">True to throw an exception if
        /// <i>method</i> cannot be bound; otherwise, false.</param>
        /// <returns>
        /// A wrapped delegate of the specified type that represents the specified
        ///       static method and optionally a public or non-public method, or a null reference
        ///       (<b>Nothing</b> in Visual Basic) if
        /// <i>throwOnBindFailure</i>
        ///       is False and
        /// <i>method</i> cannot be bound.
        /// </returns>
        [DispId(12)]
        public VallaRel.Delegate CreateDelegate(Type type, Type target, string method, bool ignoreCase, bool throwOnBindFailure)
        {
            return (VallaRel.Delegate)System.Delegate.CreateDelegate(type, (System.Type)target, method, ignoreCase, throwOnBindFailure);
        }
        /// <summary>
        /// Invokes the wrapped <see cref="CDelegate "/> using the supplied arguments.
        /// </summary>
        /// <param name="args">An array of objects that are the arguments to pass to
        ///       the wrapped <see cref="CDelegate "/>.-or-A null reference (<b>Nothing</b>
        ///       in Visual Basic), if the wrapped <see cref="CDelegate "/> does not require
        ///       any arguments.</param>
        /// <returns>
        /// An object that contains the return value from the invocation of the
        ///       wrapped <see cref="CDelegate "/>.
        /// </returns>
        [DispId(13)]
        public object DynamicInvoke(ObjectArray args)
        {
            // Null args is accepted for parameterless delegates. Exceptions thrown by a target
            // come back wrapped in TargetInvocationException.
            return _MulticastDelegate.DynamicInvoke((object[])args);
        }
        /// <summary>
        /// Determines whether the specified <see cref="System.Object ">Object</see>
        ///       is equal to the wrapped <see cref="System.MulticastDelegate "/>
        ///       object.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object ">Object</see> to compare
        ///       with the wrapped <see cref="System.MulticastDelegate "/> object.
        ///       </param>
        /// <returns>
        /// True if the specified
        ///       <see cref="System.Object ">Object</see>
        ///       is equal to the wrapped <see cref="System.MulticastDelegate "/>
        ///       object; otherwise, False.
        /// </returns>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so another wrapper of an equal delegate compares equal.
            return _MulticastDelegate.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for the wrapped <see cref="System.MulticastDelegate "/>.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _MulticastDelegate.GetHashCode();
        }
        /// <summary>
        /// Returns the invocation list of the wrapped <see cref="System.MulticastDelegate "/>.
        /// </summary>
        /// <returns>
        /// An array of wrapped <see cref="CDelegate "/>
        /// objects whose elements comprise the invocation list of the current wrapped
        ///       <see cref="System.MulticastDelegate "/>.
        /// </returns>
        [DispId(16)]
        public DelegateArray GetInvocationList()
        {
            // The array follows invocation order, one single-cast delegate per entry.
            return (DelegateArray)_MulticastDelegate.GetInvocationList();
        }
        /// <summary>
        /// Populates a <see cref="SerializationInfo">SerializationInfo</see>
        ///       with the data needed to serialize the wrapped <see cref="System.MulticastDelegate "/>.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo">SerializationInfo</see>
        ///       to populate with data.</param>
        /// <param name="context">The destination (see
        ///       <see cref="C.System.Runtime.Serialization.StreamingContext"/>)
        ///       for this serialization.</param>
        [DispId(17)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization types go to the runtime method through their conversions.
            _MulticastDelegate.GetObjectData(info, context);
        }
        /// <summary>
        /// Removes an element from the invocation list of this wrapped
        ///       <see cref="MulticastDelegate">MulticastDelegate</see> that is
        ///       equal to the specified delegate.
        /// </summary>
        /// <param name="source">The wrapped <see cref="CDelegate "/>
        ///       from which to remove the element.</param>
        /// <param name="value">The delegate to remove from the invocation list.</param>
        /// <returns>
        /// A new wrapped <see cref="CDelegate "/>
        ///       with an invocation list formed by taking the invocation list of
        /// <i>source</i> and removing the last occurrence of the
        ///       element that is equal to
        /// <i>value</i>, or <i>source</i>
        ///       if
        /// <i>value</i> is a null reference (<b>Nothing</b>
        ///       in Visual Basic) or if
        /// <i>value</i> is not found in
        ///       the invocation list of
        /// <i>source</i>, or a null reference
        ///       (<b>Nothing</b> in Visual Basic) if the invocation list of
        /// <i>source</i> contains only one element
        ///       that is equal to
        /// <i>value</i>, or a is null reference (<b>Nothing</b>
        ///       in Visual Basic) if
        /// <i>source</i> is a null reference
        ///       (<b>Nothing</b> in Visual Basic).
        /// </returns>
        [DispId(18)]
        public VallaRel.Delegate Remove(VallaRel.Delegate source, VallaRel.Delegate value)
        {
            // Removes only the last matching occurrence. Removing the sole entry gives null.
            return (VallaRel.Delegate)System.Delegate.Remove((System.Delegate)source, (System.Delegate)value);
        }
        /// <summary>
        /// Removes all occurrences of the invocation list of a specified wrapped
        ///       <see cref="CDelegate "/> from the invocation list of another wrapped
        ///       <see cref="CDelegate "/>.
        /// </summary>
        /// <param name="source">The wrapped <see cref="CDelegate "/> from which to
        ///       remove the invocation list of
        /// <i>value</i>.</param>
        /// <param name="value">The wrapped <see cref="CDelegate "/> that supplies
        ///       the invocation list to remove from the invocation list of
        /// <i>source</i>.</param>
        /// <returns>
        /// A new wrapped <see cref="CDelegate "/> with an invocation list formed
        ///       by taking the invocation list of
        /// <i>source</i> and removing all
        ///       occurrences of the invocation list of
        /// <i>value</i>, if the invocation
        ///       list of
        /// <i>value</i> is found within the invocation list
        ///       of
        /// <i>source</i> ; returns
        /// <i>source</i>
        ///       if
        /// <i>value</i> is a null reference (<b>Nothing</b>
        ///       in Visual Basic) reference or if the invocation list of
        /// <i>value</i>
        ///       is not found in the invocation list of
        /// <i>source</i>; returns a null
        ///       reference (<b>Nothing</b> in Visual Basic) if the invocation list
        ///       of
        /// <i>source</i> is equal to the invocation list of
        /// <i>value</i>,
        ///       which includes the condition in which
        /// <i>source</i> is a null reference
        ///       (<b>Nothing</b> in Visual Basic).
        /// </returns>
        [DispId(19)]
        public VallaRel.Delegate RemoveAll(VallaRel.Delegate source, VallaRel.Delegate value)
        {
            // Removes every occurrence of value's whole invocation list. A result equal to
            // source's full list gives null.
            return (VallaRel.Delegate)System.Delegate.RemoveAll((System.Delegate)source, (System.Delegate)value);
        }
        [DispId(20)]
        public new Type GetType()
        {
            // Reports the runtime delegate type through Unwrap. This type has no GetWrappedType.
            return Unwrap().GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _MulticastDelegate;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MulticastDelegate);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MulticastDelegate);
        }
        [DispId(24)]
        public Delegate AsDelegate()
        {
            // Rewraps the same runtime delegate under the Delegate wrapper. No new delegate is
            // built.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Delegate>(_MulticastDelegate);
        }
    }
}
