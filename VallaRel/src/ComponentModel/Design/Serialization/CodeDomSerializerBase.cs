/*
 * Wraps an existing framework CodeDomSerializerBase so it can cross the ClrObject boundary. It
 * offers only conversions and identity members, with no serialization calls. Its one constructor
 * takes a framework instance, because the framework base class is abstract and cannot be created
 * here.
 */
using VallaRel.CodeDom;
using VallaRel.Common;
using System;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;


namespace VallaRel.ComponentModel.Design.Serialization
{

    public class CodeDomSerializerBase : IClrObject
    {
        /// <summary>
        /// The wrapped serializer base. It may be a derived CodeDomSerializer, as when this wrapper
        /// is reached through CodeDomSerializer.AsCodeDomSerializerBase.
        /// </summary>
        private System.ComponentModel.Design.Serialization.CodeDomSerializerBase _CodeDomSerializerBase;

        public CodeDomSerializerBase(System.ComponentModel.Design.Serialization.CodeDomSerializerBase codeDomSerializerBase)
        {
            _CodeDomSerializerBase = codeDomSerializerBase;
        }


        public static implicit operator CodeDomSerializerBase(System.ComponentModel.Design.Serialization.CodeDomSerializerBase codeDomSerializerBase)
        {
            // Null maps to null, so a missing serializer never becomes a wrapper around null.
            if (codeDomSerializerBase != null) {
                return new CodeDomSerializerBase(codeDomSerializerBase);
            }
            else {
                return null;
            }
        }


        public static implicit operator System.ComponentModel.Design.Serialization.CodeDomSerializerBase(CodeDomSerializerBase codeDomSerializerBase)
        {
            if (codeDomSerializerBase != null) {
                return codeDomSerializerBase._CodeDomSerializerBase;
            }
            else {
                return null;
            }
        }


        public static implicit operator CodeDomSerializerBase(ClrObject rObject)
        {
            if (rObject != null) {
                // A direct cast is used here, so a non-null unwrapped object of another type
                // throws InvalidCastException.
                return new CodeDomSerializerBase((System.ComponentModel.Design.Serialization.CodeDomSerializerBase)(ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }


        public static implicit operator ClrObject(CodeDomSerializerBase codeDomSerializerBase)
        {
            if (codeDomSerializerBase != null) {
                return codeDomSerializerBase._CodeDomSerializerBase.AsClrObject();
            }
            else {
                return null;
            }
        }


        [DispId(0)]
        public override string ToString()
        {
            return _CodeDomSerializerBase.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparisons are made between framework objects,
            // whichever wrapper form the caller passes.
            return _CodeDomSerializerBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDomSerializerBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _CodeDomSerializerBase.GetHashCode();
        }

        [DispId(4)]
        public new Type GetType()
        {
            // This returns the wrapped object's runtime type. When a derived serializer is
            // wrapped, that is the derived type rather than CodeDomSerializerBase.
            return _CodeDomSerializerBase.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper's own runtime type, not the wrapped serializer's
            // type.
            return base.GetType();
        }

        [DispId(6)]
        public Object Unwrap()
        {
            return _CodeDomSerializerBase;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _CodeDomSerializerBase.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _CodeDomSerializerBase.AsClrObject();
        }
    }
}
