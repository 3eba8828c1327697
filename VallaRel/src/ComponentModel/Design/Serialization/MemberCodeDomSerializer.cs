/*
 * Wraps a native MemberCodeDomSerializer, which writes a single member's value as CodeDom
 * statements. The native class is abstract, so a wrapper is built only around an existing native
 * serializer, either passed directly, converted, or taken from a CodeDomSerializerBase wrapper.
 * Serialize and ShouldSerialize each have an object overload and a ClrObject overload. Both
 * overloads unwrap every argument to its native type and forward to the native serializer.
 * AsCodeDomSerializerBase goes the other way and exposes the same instance through the base-class
 * wrapper.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class MemberCodeDomSerializer : IClrObject
    {
        /// <summary>
        /// The native serializer every call forwards to; it is assigned only by the native
        /// constructor.
        /// </summary>
        private System.ComponentModel.Design.Serialization.MemberCodeDomSerializer _MemberCodeDomSerializer;

        #region constructors
        #region native constructor

        public MemberCodeDomSerializer(System.ComponentModel.Design.Serialization.MemberCodeDomSerializer memberCodeDomSerializer)
        {
            this._MemberCodeDomSerializer = memberCodeDomSerializer;
        }

        #endregion

        #region CLR constructors

        /// <summary>
        /// Takes the instance held by a base-class wrapper through ClrUtils.UnWrap typed as the
        /// native MemberCodeDomSerializer, and stores it through the native constructor.
        /// </summary>
        public MemberCodeDomSerializer(CodeDomSerializerBase codedomserializerbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.MemberCodeDomSerializer>(codedomserializerbase))
        {
        }
        #endregion
        #endregion

        #region casting operators

        #region native casts

        /// <summary>
        /// A null native serializer gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator MemberCodeDomSerializer(System.ComponentModel.Design.Serialization.MemberCodeDomSerializer memberCodeDomSerializer)
        {
            if (memberCodeDomSerializer != null)
            { 
                return new MemberCodeDomSerializer(memberCodeDomSerializer);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored native serializer itself; a null wrapper maps to null.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.MemberCodeDomSerializer(MemberCodeDomSerializer memberCodeDomSerializer)
        {
            if (memberCodeDomSerializer != null)
            { 
                return memberCodeDomSerializer._MemberCodeDomSerializer;
            }
            return null;
        }

        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts it to the native type. The cast throws
        /// InvalidCastException for an object of another type.
        /// </summary>
        public static implicit operator MemberCodeDomSerializer(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new MemberCodeDomSerializer((System.ComponentModel.Design.Serialization.MemberCodeDomSerializer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the native serializer, not this wrapper; a null wrapper maps to null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MemberCodeDomSerializer memberCodeDomSerializer)
        {
            if (memberCodeDomSerializer != null)
            { 
                return VallaRel.Common.ClrUtils.AsClrObject(memberCodeDomSerializer._MemberCodeDomSerializer);
            }
            return null;
        }

        #endregion

        #endregion


        #region wrapped methods
        #region methods

        #region System.ComponentModel.Design.Serialization.MemberCodeDomSerializer

        /// <summary>
        /// Each argument is converted before the call. manager goes through ClrUtils.UnWrap, value
        /// through UnwrapObject, and descriptor and statements through their wrapper types'
        /// explicit conversions. The native serializer writes its statements into the native
        /// collection that statements converts to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Serialize(IDesignerSerializationManager manager, object value, VallaRel.ComponentModel.MemberDescriptor descriptor, VallaRel.CodeDom.CodeStatementCollection statements)
        {
            this._MemberCodeDomSerializer.Serialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.MemberDescriptor)descriptor, (System.CodeDom.CodeStatementCollection)statements);
        }

        /// <summary>
        /// Forwards the same way as the object overload. Only the declared type of value differs,
        /// so callers holding a ClrObject bind to this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Serialize(IDesignerSerializationManager manager, VallaRel.ClrObject value, VallaRel.ComponentModel.MemberDescriptor descriptor, VallaRel.CodeDom.CodeStatementCollection statements)
        {
            this._MemberCodeDomSerializer.Serialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.MemberDescriptor)descriptor, (System.CodeDom.CodeStatementCollection)statements);
        }

        /// <summary>
        /// Converts the arguments the same way Serialize does and returns the native serializer's
        /// decision unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ShouldSerialize(IDesignerSerializationManager manager, object value, VallaRel.ComponentModel.MemberDescriptor descriptor)
        {
            return this._MemberCodeDomSerializer.ShouldSerialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.MemberDescriptor)descriptor);
        }

        /// <summary>
        /// ClrObject counterpart of the overload above; value is unwrapped with
        /// ClrUtils.UnwrapObject, as in that overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool ShouldSerialize(IDesignerSerializationManager manager, VallaRel.ClrObject value, VallaRel.ComponentModel.MemberDescriptor descriptor)
        {
            return this._MemberCodeDomSerializer.ShouldSerialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.MemberDescriptor)descriptor);
        }

        #endregion

        #region Object

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return this._MemberCodeDomSerializer.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject, then defers to the native
            // serializer's Equals.
            return this._MemberCodeDomSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._MemberCodeDomSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return this._MemberCodeDomSerializer.GetHashCode();
        }

        #endregion

        #region System.ComponentModel.Design.Serialization.CodeDomSerializerBase

        /// <summary>
        /// Passes the same native serializer to ClrUtils.Wrap, typed as the CodeDomSerializerBase
        /// wrapper. The CodeDomSerializerBase constructor above accepts such a wrapper back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public CodeDomSerializerBase AsCodeDomSerializerBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeDomSerializerBase>(this._MemberCodeDomSerializer);
        }

        #endregion

        #region System.Reflection.IReflect

        [System.Runtime.InteropServices.DispId(9)]
        public  Type GetType()
        {
            // Reports the concrete runtime class of the native serializer, which is always a
            // subclass because the native type is abstract.
            return (VallaRel.Type)this._MemberCodeDomSerializer.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through base.GetType, not the native
            // serializer's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _MemberCodeDomSerializer;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MemberCodeDomSerializer);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MemberCodeDomSerializer);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
