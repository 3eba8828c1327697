/*
 * An IClrObject that wraps nothing, so Unwrap, AsPointer and AsClrObject all work on this object
 * itself. Its ToString lists the public instance properties found by reflection, and this class
 * declares none, so the output has content only for derived types.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Reflection;

namespace VallaRel.DynamicLinq
{
#pragma warning disable 0809

    [
        ComVisible(true),
        ClassInterface(ClassInterfaceType.None),
        Guid("95CCDD18-9C80-44BB-A880-4573FF2AAFFD")
    ]
    [global::System.Serializable]
    public class ClrDynamicClass : IClrObject
    {
        #region Public method overrides

        [DispId(0)]
        public override String ToString()
        {
            // GetType resolves to the hiding method below, which returns base.GetType(), so the
            // properties of the runtime derived type are listed. For properties A=1 and B="x" the
            // result is {A=1, B=x}, in the order reflection returns them. A null value appends
            // nothing, which gives A=.
            PropertyInfo[] props = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            for (int i = 0; i < props.Length; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(props[i].Name);
                sb.Append("=");
                sb.Append(props[i].GetValue(this, null));
            }
            sb.Append("}");
            return sb.ToString();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return (object)this;
        }

        /// <summary>
        /// Equals and GetHashCode keep object's reference-based behavior.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Public methods

        [DispId(4)]
        public Type GetType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this);
        }
        #endregion
    }

#pragma warning restore 0809
}
