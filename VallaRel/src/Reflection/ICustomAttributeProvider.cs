/*
 * Wraps a System.Reflection.ICustomAttributeProvider so its attribute queries can be reached
 * through VallaRel wrapper types, with the DispId attributes fixing each member's dispatch ID. The
 * provider sits in one field. The cast from ClrObject unwraps the held object and casts it to the
 * interface, and the cast back rewraps the stored provider. Null maps to null in both directions.
 * The query methods convert the attribute type to System.Type and convert the returned object
 * array to ObjectArray.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class ICustomAttributeProvider : IClrObject
    {
        #region 'Declarations

        private System.Reflection.ICustomAttributeProvider _ICustomAttributeProvider;

        #endregion

        #region 'Constructors

        public ICustomAttributeProvider(System.Reflection.ICustomAttributeProvider iCustomAttributeProvider) { _ICustomAttributeProvider = iCustomAttributeProvider; }

        #endregion

        #region 'Casts

        public static implicit operator ICustomAttributeProvider(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            { return new ICustomAttributeProvider((System.Reflection.ICustomAttributeProvider)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }
        public static implicit operator ClrObject(ICustomAttributeProvider iCustomAttributeProvider)
        {
            if (iCustomAttributeProvider != null)
            { return ClrUtils.AsClrObject(iCustomAttributeProvider._ICustomAttributeProvider); }

            return null;
        }

        #endregion

        internal System.Reflection.ICustomAttributeProvider AsObject
        { get { return _ICustomAttributeProvider; } }

        #region 'Methods

        [DispId(0)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return (ObjectArray)_ICustomAttributeProvider.GetCustomAttributes((System.Type)attributeType, inherit);
        }

        [DispId(1)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray)_ICustomAttributeProvider.GetCustomAttributes(inherit);
        }

        [DispId(2)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _ICustomAttributeProvider.IsDefined((System.Type)attributeType, inherit);
        }

        #endregion

        #region 'IClrObject

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped provider, while
        /// GetWrappedType below reports this wrapper's own class.
        /// </summary>
        [DispId(3)]
        public new Type GetType() { return (Type)_ICustomAttributeProvider.GetType(); }
        [DispId(4)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(5)]
        public Object Unwrap() { return _ICustomAttributeProvider; }
        [DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ICustomAttributeProvider); }
        [DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ICustomAttributeProvider); }

        #endregion
    };
}
