/*
 * Wraps one framework SerializationBinder so VallaRel code can map types to assembly and type
 * names and back. The framework class is abstract, so the wrapper is always built around an
 * existing binder. That happens either through its constructor or through the implicit conversion
 * that Formatter and IFormatter use for their Binder properties. BindToName and BindToType forward
 * directly, and the other members either forward to the binder or hand it to ClrUtils.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class SerializationBinder: VallaRel.IClrObject
	{
		private System.Runtime.Serialization.SerializationBinder _SerializationBinder;
		
        /// <param name="serializationBinder"> The clr object. </param>
		public SerializationBinder(System.Runtime.Serialization.SerializationBinder serializationBinder)
		{
			// The binder must be non-null for the forwarding members to work.
			_SerializationBinder = serializationBinder;
		}

        public static implicit operator VallaRel.Runtime.Serialization.SerializationBinder(System.Runtime.Serialization.SerializationBinder serializationBinder)
        {
            // Null maps to null, which lets Formatter.Binder report a formatter that has no binder
            // as null.
            return (serializationBinder != null) ? new VallaRel.Runtime.Serialization.SerializationBinder(serializationBinder) : null;
        }

        public static implicit operator System.Runtime.Serialization.SerializationBinder(VallaRel.Runtime.Serialization.SerializationBinder serializationBinder)
        {
            return (serializationBinder != null) ? serializationBinder._SerializationBinder : null;
        }

        public static implicit operator VallaRel.Runtime.Serialization.SerializationBinder(VallaRel.ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject's value is not a SerializationBinder.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.SerializationBinder((System.Runtime.Serialization.SerializationBinder)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.SerializationBinder serializationBinder)
        {
            return (serializationBinder != null) ? ClrUtils.AsClrObject(serializationBinder._SerializationBinder) : null;
        }		

        #region Public methods



        [DispId(0)]
        public void BindToName(VallaRel.Type serializedType, out System.String assemblyName, out System.String typeName)
		{
		    // The type is cast to System.Type, and the framework call fills both out strings
		    // directly.
		    _SerializationBinder.BindToName((System.Type)serializedType, out assemblyName, out typeName);
		}

        [DispId(1)]
        public VallaRel.Type BindToType(System.String assemblyName, System.String typeName)
		{
		    // The framework returns a System.Type, which is converted to VallaRel.Type on return.
		    return _SerializationBinder.BindToType(assemblyName, typeName);
		}

        [DispId(2)]
        public override System.String ToString()
		{
		    return _SerializationBinder.ToString();
		}

        [DispId(3)]
        public override System.Boolean Equals(System.Object obj)
		{
		    // Unwraps the argument and defers to the framework binder's own Equals. GetHashCode
		    // below defers to the binder the same way.
		    return _SerializationBinder.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(4)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    return _SerializationBinder.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
        public override System.Int32 GetHashCode()
		{
		    return _SerializationBinder.GetHashCode();
		}
        #endregion

        #region Equality members

        [DispId(6)]
        public new VallaRel.Type GetType()
		{
		    // Reports the concrete binder's type.
		    return _SerializationBinder.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(7)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports this wrapper's own type rather than the binder's.
            return base.GetType();
        }

        [DispId(8)]
        public System.Object Unwrap()
        {
            return _SerializationBinder;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SerializationBinder);
        }

        [DispId(10)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SerializationBinder);
        }
        #endregion
	}
}
