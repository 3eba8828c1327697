/*
 * Wraps a framework query parameter, either by adopting an existing one or by building a new one
 * from a name plus a type or a value. The value is exposed twice: Value passes the raw object,
 * while Value_ goes through ClrUtils so callers holding ClrObject handles read and write the same
 * stored value. Conversions map null to null, and equality and hashing defer to the wrapped
 * parameter.
 */
namespace VallaRel.Data.Objects
{
    using System;
    using VallaRel.Common;

    public class ObjectParameter : IClrObject
    {
        private System.Data.Objects.ObjectParameter _ObjectParameter;
        public ObjectParameter(System.Data.Objects.ObjectParameter objectParameter)
        {
            this._ObjectParameter = objectParameter;
        }

        /// <summary>
        /// Creates a parameter with a declared type but no value yet; because of using System, Type
        /// here is already System.Type, so the cast leaves it unchanged.
        /// </summary>
        public ObjectParameter(string name, Type type)
        {
            this._ObjectParameter = new System.Data.Objects.ObjectParameter(name, (System.Type)type);
        }

        public ObjectParameter(string name, object value)
        {
            this._ObjectParameter = new System.Data.Objects.ObjectParameter(name, value);
        }

        /// <summary>
        /// A ClrObject argument selects this overload over the object one because ClrObject is the
        /// more specific type; the handle is unwrapped so the parameter stores the underlying value
        /// and not the handle.
        /// </summary>
        public ObjectParameter(string name, ClrObject value)
        {
            this._ObjectParameter = new System.Data.Objects.ObjectParameter(name, ClrUtils.UnwrapObject(value));
        }

        public static implicit operator ObjectParameter(System.Data.Objects.ObjectParameter objectParameter)
        {
            if (objectParameter != null)
                return new ObjectParameter(objectParameter);
            return null;
        }

        public static implicit operator System.Data.Objects.ObjectParameter(ObjectParameter objectParameter)
        {
            if (objectParameter != null)
                return objectParameter._ObjectParameter;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is not a parameter.
        /// </summary>
        public static implicit operator ObjectParameter(ClrObject rObject)
        {
            if (rObject != null)
                return new ObjectParameter((System.Data.Objects.ObjectParameter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ObjectParameter objectParameter)
        {
            if (objectParameter != null)
                return ClrUtils.AsClrObject(objectParameter._ObjectParameter);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get { return this._ObjectParameter.Name; } }

        [System.Runtime.InteropServices.DispId(1)]
        public Type ParameterType { get { return this._ObjectParameter.ParameterType; } }

        [System.Runtime.InteropServices.DispId(2)]
        public object Value { get { return this._ObjectParameter.Value; } set { this._ObjectParameter.Value = value; } }

        /// <summary>
        /// Reads and writes the same underlying Value as the property above, converting to and from
        /// ClrObject on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Value_ { get { return ClrUtils.AsClrObject(this._ObjectParameter.Value); } set { this._ObjectParameter.Value = ClrUtils.UnwrapObject(value); } }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return this._ObjectParameter.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return this._ObjectParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Unwraps the handle first, so a handle to the wrapped parameter is compared as the
        /// parameter itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._ObjectParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return this._ObjectParameter.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped parameter's type as a VallaRel.Type;
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetType()
        {
            return this._ObjectParameter.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return this._ObjectParameter;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ObjectParameter);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ObjectParameter);
        }
    }
}
