/*
 * Wraps a System.Reflection.InterfaceMapping, the struct that pairs an interface's methods with
 * the methods of a type that implement them, so its four fields can be read and replaced through
 * VallaRel types. The struct is held by value in one field. Every conversion out, whether to the
 * struct, to ClrObject, to ValueType or through Unwrap, hands over a copy, so later setter calls
 * change only the copy held here. Equality, hashing and ToString defer to the struct.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class InterfaceMapping : IClrObject
    {
        #region 'Declarations

        private System.Reflection.InterfaceMapping _InterfaceMapping;

        #endregion

        #region 'Constructors

        public InterfaceMapping(System.Reflection.InterfaceMapping interfaceMapping) { _InterfaceMapping = interfaceMapping; }

        #endregion

        #region 'Casts

        public static implicit operator InterfaceMapping(System.Reflection.InterfaceMapping interfaceMapping)
        { return new InterfaceMapping(interfaceMapping); }
        /// <summary>
        /// A null wrapper yields the default struct, whose type and method-array fields are all
        /// null.
        /// </summary>
        public static implicit operator System.Reflection.InterfaceMapping(InterfaceMapping interfaceMapping)
        {
            if (interfaceMapping != null)
            { return interfaceMapping._InterfaceMapping; }

            return default(System.Reflection.InterfaceMapping);
        }

        public static implicit operator InterfaceMapping(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            { return new InterfaceMapping((System.Reflection.InterfaceMapping)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }
        public static implicit operator ClrObject(InterfaceMapping interfaceMapping)
        {
            if (interfaceMapping != null)
            { return ClrUtils.AsClrObject((object)interfaceMapping._InterfaceMapping); }

            return null;
        }

        #endregion

        #region 'Properties

        [DispId(0)]
        public Type TargetType
        {
            get { return (Type)_InterfaceMapping.TargetType; }
            // The field is a non-readonly struct, so this setter and the ones below change the
            // held struct in place; a copy taken earlier through a conversion keeps its old
            // TargetType.
            set { _InterfaceMapping.TargetType = (System.Type)value; }
        }

        [DispId(1)]
        public Type InterfaceType
        {
            get { return (Type)_InterfaceMapping.InterfaceType; }
            set { _InterfaceMapping.InterfaceType = (System.Type)value; }
        }

        [DispId(2)]
        public MethodInfoArray TargetMethods
        {
            get { return (MethodInfoArray)_InterfaceMapping.TargetMethods; }
            set { _InterfaceMapping.TargetMethods = (System.Reflection.MethodInfo[])value; }
        }

        [DispId(3)]
        public MethodInfoArray InterfaceMethods
        {
            get { return (MethodInfoArray)_InterfaceMapping.InterfaceMethods; }
            set { _InterfaceMapping.InterfaceMethods = (System.Reflection.MethodInfo[])value; }
        }

        #endregion

        #region 'Methods

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _InterfaceMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _InterfaceMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _InterfaceMapping.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _InterfaceMapping.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        { return ClrUtils.Wrap<ValueType>((object)_InterfaceMapping); }

        #endregion

        #region 'IClrObject

        [DispId(9)]
        public new Type GetType() { return (Type)_InterfaceMapping.GetType(); }
        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(11)]
        public Object Unwrap() { return _InterfaceMapping; }
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer((object)_InterfaceMapping); }
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject((object)_InterfaceMapping); }

        #endregion
    };
}
