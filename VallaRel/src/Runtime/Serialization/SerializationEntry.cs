/*
 * Wraps a System.Runtime.Serialization.SerializationEntry, a value type, so dispatch clients can
 * read its Name, Value and ObjectType. Because the entry is a struct, the wrapper keeps its own
 * copy, and the implicit operators treat null differently from the reference-type wrappers. Values
 * pass between the wrapper, the framework struct and ClrObject through four implicit operators.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Runtime.Serialization
{
	public class SerializationEntry : IClrObject
	{
		/// <summary>
		/// A struct copy taken at construction; later changes to the source entry never reach it.
		/// </summary>
		private System.Runtime.Serialization.SerializationEntry _SerializationEntry;
		
		public SerializationEntry(System.Runtime.Serialization.SerializationEntry serializationEntry)
		{
			_SerializationEntry=serializationEntry;
		}
		
		/// <summary>
		/// Has no null check because a struct value can never be null, so every conversion produces
		/// a new wrapper.
		/// </summary>
		public static implicit operator SerializationEntry (System.Runtime.Serialization.SerializationEntry serializationEntry)
		{
			return new SerializationEntry(serializationEntry);
		}
		
		/// <summary>
		/// A null wrapper becomes default(SerializationEntry), whose Name, Value and ObjectType are
		/// all null.
		/// </summary>
		public static implicit operator System.Runtime.Serialization.SerializationEntry (SerializationEntry serializationEntry)
		{
			return
			    serializationEntry==null?
			    	    default(System.Runtime.Serialization.SerializationEntry):
			    	    serializationEntry._SerializationEntry; 
		}

		/// <summary>
		/// The cast unboxes the unwrapped object, so a ClrObject holding anything other than a
		/// SerializationEntry throws InvalidCastException.
		/// </summary>
		public static implicit operator SerializationEntry(ClrObject rObject)
		{
			return rObject==null ? null : new SerializationEntry((System.Runtime.Serialization.SerializationEntry)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SerializationEntry serializationEntry)
		{
			return serializationEntry==null ? null : ClrUtils.AsClrObject(serializationEntry._SerializationEntry);
		}
		
		[DispId(0)]
		public object Value
		{ get { return _SerializationEntry.Value; } }
		/// <summary>
		/// Same value as Value, wrapped by ClrUtils.AsClrObject for callers that need a ClrObject.
		/// </summary>
		[DispId(1)]
		public ClrObject Value_
		{ get { return ClrUtils.AsClrObject(_SerializationEntry.Value); } }
		[DispId(2)]
		public string Name
		{ get { return _SerializationEntry.Name; } }
		[DispId(3)]
		public  Type ObjectType
		{ get { return _SerializationEntry.ObjectType; } }
		[DispId(4)]
		public override bool Equals ( object obj )
		{
			return _SerializationEntry.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public  bool Equals ( ClrObject obj )
		{
			return _SerializationEntry.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode (  )
		{
			return _SerializationEntry.GetHashCode ();
		}
		[DispId(7)]
		public override string ToString (  )
		{
			return _SerializationEntry.ToString ();
		}
		[DispId(8)]
		public ValueType AsValueType ( )
		{
			return ClrUtils.Wrap<ValueType>(_SerializationEntry);
		}
		[DispId(9)]
		public new Type GetType(  )
		{
			return _SerializationEntry.GetType ();
		}
		[DispId(10)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		/// <summary>
		/// Returns the entry boxed as object, so changes to that box do not reach the field.
		/// </summary>
		[DispId(11)]
		public object Unwrap (  )
		{
		    return _SerializationEntry;
		}
		
		[DispId(12)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_SerializationEntry);
		}
		[DispId(13)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_SerializationEntry);
		}
	}
}
