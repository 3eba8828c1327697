/*
 * Exposes the static System.Runtime.Serialization.FormatterServices helpers as instance methods
 * with DispIds, and wraps System ISerializationSurrogate implementations the way the converter
 * wrappers do. The services class keeps no state, so every instance forwards to the same static
 * methods. Arrays and assemblies cross between VallaRel and System types through implicit
 * conversions on the VallaRel types. GetSurrogateForCyclicalReference joins the two classes: it
 * unwraps a surrogate wrapper, passes it to the System helper and wraps the result again.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Has no fields, so any instance behaves like any other; the methods are instance members so
    /// they can be dispatched through an object.
    /// </summary>
    public class FormatterServices
    {
        /// <summary>
        /// Creates an instance without running any constructor, so every field starts at its zero
        /// or null value.
        /// </summary>
        [DispId(0)]
        public object GetUninitializedObject(Type type)
        {
            return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
        }
        /// <summary>
        /// The trailing underscore separates this variant from DispId 0, since C# cannot overload
        /// on return type alone and both take the same Type parameter.
        /// </summary>
        [DispId(1)]
        public ClrObject GetUninitializedObject_(Type type)
        {
            return ClrUtils.AsClrObject(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type));
        }
        /// <summary>
        /// The MemberInfo array returned by the System method becomes a MemberInfoArray through an
        /// implicit conversion.
        /// </summary>
        [DispId(2)]
        public VallaRel.Reflection.MemberInfoArray GetSerializableMembers(Type type)
        {
            return System.Runtime.Serialization.FormatterServices.GetSerializableMembers(type);
        }
        [DispId(3)]
        public VallaRel.Reflection.MemberInfoArray GetSerializableMembers(Type type, StreamingContext context)
        {
            return System.Runtime.Serialization.FormatterServices.GetSerializableMembers(type, context);
        }
        /// <summary>
        /// Returns nothing, so the check reports a disallowed type only by throwing.
        /// </summary>
        [DispId(4)]
        public void CheckTypeSecurity(Type t, TypeFilterLevel securityLevel)
        {
            System.Runtime.Serialization.FormatterServices.CheckTypeSecurity(t, securityLevel);
        }
        [DispId(5)]
        public object GetSafeUninitializedObject(Type type)
        {
            return System.Runtime.Serialization.FormatterServices.GetSafeUninitializedObject(type);
        }
        [DispId(6)]
        public ClrObject GetSafeUninitializedObject_(Type type)
        {
            return ClrUtils.AsClrObject(System.Runtime.Serialization.FormatterServices.GetSafeUninitializedObject(type));
        }
        /// <summary>
        /// members and data are parallel: the value at each index of data goes into the member at
        /// the same index of members, so both must have the same length. Both arrays convert
        /// implicitly to the System array types.
        /// </summary>
        [DispId(7)]
        public object PopulateObjectMembers(object obj, VallaRel.Reflection.MemberInfoArray members, ObjectArray data)
        {
            return System.Runtime.Serialization.FormatterServices.PopulateObjectMembers(ClrUtils.UnwrapObject(obj), members, data);
        }
        [DispId(8)]
        public ClrObject PopulateObjectMembers(ClrObject obj, VallaRel.Reflection.MemberInfoArray members, ObjectArray data)
        {
            return ClrUtils.AsClrObject(System.Runtime.Serialization.FormatterServices.PopulateObjectMembers(ClrUtils.UnwrapObject(obj), members, data));
        }
        /// <summary>
        /// Reads the values of members in the same order, giving an array that can be fed back to
        /// PopulateObjectMembers with the same members.
        /// </summary>
        [DispId(9)]
        public ObjectArray GetObjectData(object obj, VallaRel.Reflection.MemberInfoArray members)
        {
            return System.Runtime.Serialization.FormatterServices.GetObjectData(ClrUtils.UnwrapObject(obj), members);
        }
        /// <summary>
        /// Differs from DispId 9 only in accepting a wrapped object, because the result is an
        /// ObjectArray either way.
        /// </summary>
        [DispId(10)]
        public ObjectArray GetObjectData(ClrObject obj, VallaRel.Reflection.MemberInfoArray members)
        {
            return System.Runtime.Serialization.FormatterServices.GetObjectData(ClrUtils.UnwrapObject(obj), members);
        }
        /// <summary>
        /// UnWrap takes the System interface type and Wrap the wrapper type because in this
        /// namespace the simple name ISerializationSurrogate refers to the wrapper class below.
        /// </summary>
        [DispId(11)]
        public ISerializationSurrogate GetSurrogateForCyclicalReference(ISerializationSurrogate innerSurrogate)
        {
            return ClrUtils.Wrap<ISerializationSurrogate>(System.Runtime.Serialization.FormatterServices.GetSurrogateForCyclicalReference(ClrUtils.UnWrap<System.Runtime.Serialization.ISerializationSurrogate>(innerSurrogate)));
        }
        /// <summary>
        /// The VallaRel Assembly argument reaches the System method through an implicit conversion
        /// to System.Reflection.Assembly.
        /// </summary>
        [DispId(12)]
        public Type GetTypeFromAssembly(VallaRel.Reflection.Assembly assem, string name)
        {
            return System.Runtime.Serialization.FormatterServices.GetTypeFromAssembly(assem, name);
        }
    }

    /// <summary>
    /// As with IFormatterConverter, construction from the System interface goes through the
    /// constructor only, since C# forbids user-defined conversions from interface types.
    /// </summary>
    public class ISerializationSurrogate : IClrObject
    {
        private System.Runtime.Serialization.ISerializationSurrogate _ISerializationSurrogate;
        public ISerializationSurrogate(System.Runtime.Serialization.ISerializationSurrogate iSerializationSurrogate)
        {
            _ISerializationSurrogate = iSerializationSurrogate;
        }
        public static implicit operator ISerializationSurrogate(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ISerializationSurrogate((System.Runtime.Serialization.ISerializationSurrogate)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ISerializationSurrogate iSerializationSurrogate)
        {
            if (iSerializationSurrogate != null)
            {
                return ClrUtils.AsClrObject(iSerializationSurrogate._ISerializationSurrogate);
            }
            return null;
        }
        internal System.Runtime.Serialization.ISerializationSurrogate AsObject
        {
            get
            {
                return _ISerializationSurrogate;
            }
        }
        /// <summary>
        /// The object is unwrapped before the surrogate writes its data into info, while info and
        /// context go to the surrogate without passing through UnwrapObject.
        /// </summary>
        [DispId(0)]
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            _ISerializationSurrogate.GetObjectData(ClrUtils.UnwrapObject(obj), info, context);
        }
        [DispId(1)]
        public void GetObjectData(ClrObject obj, SerializationInfo info, StreamingContext context)
        {
            _ISerializationSurrogate.GetObjectData(ClrUtils.UnwrapObject(obj), info, context);
        }
        /// <summary>
        /// The selector goes back to the System interface through ClrUtils.UnWrap before the call.
        /// This overload returns the surrogate's result as is, and the ClrObject overload re-wraps
        /// it.
        /// </summary>
        [DispId(2)]
        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            return _ISerializationSurrogate.SetObjectData(ClrUtils.UnwrapObject(obj), info, context, ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector));
        }
        [DispId(3)]
        public ClrObject SetObjectData(ClrObject obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            return ClrUtils.AsClrObject(_ISerializationSurrogate.SetObjectData(ClrUtils.UnwrapObject(obj), info, context, ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector)));
        }
        /// <summary>
        /// Reports the implementation's type, while GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return _ISerializationSurrogate.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
            return _ISerializationSurrogate;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISerializationSurrogate);
        }
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISerializationSurrogate);
        }
    }
}
