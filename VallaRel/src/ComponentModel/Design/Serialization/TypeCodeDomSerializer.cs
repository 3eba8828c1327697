/*
 * Wraps a framework TypeCodeDomSerializer, which turns a root object and its members into a
 * CodeTypeDeclaration and reads such a declaration back into an object. Calls arrive with VallaRel
 * types, and each argument is unwrapped to its framework counterpart through ClrUtils before the
 * wrapped serializer runs. Results come back either raw or as a ClrObject. The serializer can be
 * adopted from a framework object, created fresh, or taken from a CodeDomSerializerBase wrapper,
 * and AsCodeDomSerializerBase converts in the other direction.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.CodeDom;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class TypeCodeDomSerializer : IClrObject
    {
#region Constructors
        public TypeCodeDomSerializer(System.ComponentModel.Design.Serialization.TypeCodeDomSerializer typeCodeDomSerializer)
        {
            // Adopts the given serializer without a null check; Serialize and Deserialize
            // dereference it on every call.
            _TypeCodeDomSerializer = typeCodeDomSerializer;
        }
        public TypeCodeDomSerializer() : base()
        {
            // Creates a new framework serializer owned by this wrapper.
            _TypeCodeDomSerializer = new System.ComponentModel.Design.Serialization.TypeCodeDomSerializer();
        }
        /// <summary>
        /// Unwraps the base-class wrapper to the framework TypeCodeDomSerializer and chains to the
        /// adopting constructor, so this path creates no serializer of its own.
        /// </summary>
        public TypeCodeDomSerializer(CodeDomSerializerBase codedomserializerbase) : this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.TypeCodeDomSerializer>(codedomserializerbase))
        {
        }
#endregion
#region Wrappers
        public static implicit operator TypeCodeDomSerializer(System.ComponentModel.Design.Serialization.TypeCodeDomSerializer typeCodeDomSerializer)
        {
            // A null serializer converts to null; a non-null one gets a new wrapper on each
            // conversion.
            return typeCodeDomSerializer != null ? new TypeCodeDomSerializer(typeCodeDomSerializer) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.TypeCodeDomSerializer(TypeCodeDomSerializer typeCodeDomSerializer)
        {
            return typeCodeDomSerializer != null ? typeCodeDomSerializer._TypeCodeDomSerializer : null;
        }
        public static implicit operator TypeCodeDomSerializer(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds something other than a
            // framework TypeCodeDomSerializer.
            return rObject != null ? new TypeCodeDomSerializer((System.ComponentModel.Design.Serialization.TypeCodeDomSerializer)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(TypeCodeDomSerializer typeCodeDomSerializer)
        {
            return typeCodeDomSerializer != null ? ClrUtils.AsClrObject(typeCodeDomSerializer._TypeCodeDomSerializer) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.TypeCodeDomSerializer _TypeCodeDomSerializer;
#region Methods
        [DispId(0)]
        public object Deserialize(IDesignerSerializationManager manager, CodeTypeDeclaration declaration)
        {
            // The manager is converted to the framework IDesignerSerializationManager before the
            // call. The deserialized root comes back as a raw object.
            return _TypeCodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), declaration);
        }
        [DispId(1)]
        public ClrObject Deserialize_(IDesignerSerializationManager manager, CodeTypeDeclaration declaration)
        {
            // Runs the same deserialization as Deserialize and passes the result through
            // ClrUtils.AsClrObject. Calling both methods deserializes the declaration twice.
            return ClrUtils.AsClrObject(_TypeCodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), declaration));
        }
        [DispId(2)]
        public CodeTypeDeclaration Serialize(IDesignerSerializationManager manager, object root, ICollection members)
        {
            // The root is unwrapped, so a wrapper around a component serializes as that component.
            // Members is converted from the VallaRel ICollection to
            // System.Collections.ICollection.
            return _TypeCodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(root), ClrUtils.UnWrap<System.Collections.ICollection>(members));
        }
        [DispId(3)]
        public CodeTypeDeclaration Serialize(IDesignerSerializationManager manager, ClrObject root, ICollection members)
        {
            // Overload resolution chooses this method when the root is statically a ClrObject. The
            // body matches the object overload, so both produce the same declaration for the same
            // underlying root.
            return _TypeCodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(root), ClrUtils.UnWrap<System.Collections.ICollection>(members));
        }
        [DispId(4)]
        public override string ToString()
        {
            return _TypeCodeDomSerializer.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _TypeCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _TypeCodeDomSerializer.GetHashCode();
        }
        [DispId(8)]
        public CodeDomSerializerBase AsCodeDomSerializerBase()
        {
            // Presents the same framework serializer through the CodeDomSerializerBase wrapper;
            // the constructor that takes a CodeDomSerializerBase does the reverse.
            return ClrUtils.Wrap<CodeDomSerializerBase>(_TypeCodeDomSerializer);
        }
        [DispId(9)]
        public new Type GetType()
        {
            return _TypeCodeDomSerializer.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper's class, while GetType above reports the
            // framework serializer's type.
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _TypeCodeDomSerializer;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeCodeDomSerializer);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeCodeDomSerializer);
        }
#endregion
    }
}
