using VallaRel.Common;

using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
	/// <summary>
	/// Declares a string variable that will be stored as a fixed-length string within a structure.
	/// </summary>
	public class VBFixedStringAttribute: IClrObject
	{
		#region Variables

		/// <summary>
		/// Host variable for wrapped Microsoft.VisualBasic.VBFixedStringAttribute object.
		///	<br />Instance of host object
		/// </summary>
		private Microsoft.VisualBasic.VBFixedStringAttribute _VBFixedStringAttribute = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Stores the attribute as-is. A null makes later member calls throw
		/// NullReferenceException.
		/// </summary>
		public VBFixedStringAttribute( Microsoft.VisualBasic.VBFixedStringAttribute vBFixedStringAttribute) { _VBFixedStringAttribute = vBFixedStringAttribute; }
		/// <summary>
		/// Length is the fixed number of characters stored in the structure field. Length = 10
		/// always marshals exactly 10 characters.
		/// </summary>
		public VBFixedStringAttribute( Int32 Length) { _VBFixedStringAttribute = new Microsoft.VisualBasic.VBFixedStringAttribute(Length); }
		/// <summary>
		/// The Attribute wrapper must hold a VBFixedStringAttribute, since it is unwrapped to that
		/// exact type.
		/// </summary>
		public VBFixedStringAttribute( Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.VisualBasic.VBFixedStringAttribute>( attribute ) ) {}

		#endregion

		#region Operators
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedStringAttribute type
		/// </summary>
		/// <param name="vBFixedStringAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBFixedStringAttribute( Microsoft.VisualBasic.VBFixedStringAttribute vBFixedStringAttribute) { if(vBFixedStringAttribute==null) return null; else return new VBFixedStringAttribute( vBFixedStringAttribute); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedStringAttribute type
		/// </summary>
		/// <param name="vBFixedStringAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator Microsoft.VisualBasic.VBFixedStringAttribute( VBFixedStringAttribute vBFixedStringAttribute) { if(vBFixedStringAttribute==null) return null; else return vBFixedStringAttribute._VBFixedStringAttribute; }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedStringAttribute type
		/// </summary>
		/// <param name="rObject">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBFixedStringAttribute( ClrObject rObject) { if( rObject == null ) return null; else return new VBFixedStringAttribute( (Microsoft.VisualBasic.VBFixedStringAttribute)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedStringAttribute type
		/// </summary>
		/// <param name="vBFixedStringAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator ClrObject( VBFixedStringAttribute vBFixedStringAttribute) { if(vBFixedStringAttribute == null) return null; else return ClrUtils.AsClrObject( vBFixedStringAttribute._VBFixedStringAttribute); }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the length of the string field within the structure.
		/// </summary>
		[DispId( 0 )]
		public Int32 Length { get { return _VBFixedStringAttribute.Length; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this Attribute.
		/// </summary>
		[DispId( 1 )]
		public Object TypeId { get { return _VBFixedStringAttribute.TypeId; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this Attribute.
		/// </summary>
		[DispId( 2 )]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject( _VBFixedStringAttribute.TypeId ); } }
		#endregion

		#region Public Methods

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(3)]
		public override Boolean Equals(
			Object obj)
		{
			// Compares the wrapped attribute with the unwrapped argument, so a wrapper equals its
			// own inner attribute.
			return _VBFixedStringAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(4)]
		public Boolean Equals(
			ClrObject obj)
		{
			// Same rule as the object overload, for ClrObject arguments.
			return _VBFixedStringAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(5)]
		public override Int32 GetHashCode()
		{
			// The hash comes from the wrapped attribute to stay consistent with Equals.
			return _VBFixedStringAttribute.GetHashCode();
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An Attribute to compare to this instance, or null.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(6)]
		public bool Match(
			Object obj)
		{
			// The argument is unwrapped first, so a wrapper matches the same way as the raw
			// attribute.
			return _VBFixedStringAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An Attribute to compare to this instance, or null.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(7)]
		public bool Match(
			ClrObject obj)
		{
			// Same as the object overload, for ClrObject arguments.
			return _VBFixedStringAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _VBFixedStringAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(9)]
		public override string ToString()
		{
			return _VBFixedStringAttribute.ToString();
		}

		/// <summary>
		/// Explicitly wraps System.Attribute object
		/// </summary>
		/// <returns>Returns System.Attribute object</returns>
		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>( _VBFixedStringAttribute );
		}

		/// <summary>
		/// Explicitly wraps VallaRel.Runtime.InteropServices._Attribute object
		/// </summary>
		/// <returns>Returns VallaRel.Runtime.InteropServices._Attribute object</returns>
		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _VBFixedStringAttribute );
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance. </returns>
		[DispId(12)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped attribute's type.
			return (Type)_VBFixedStringAttribute.GetType();
		}

		/// <summary>
		/// Gets wrapped type from wrapper
		/// </summary>
		/// <returns>type of the current instance.</returns>
		[DispId(13)]
		public Type GetWrappedType()
		{ 
			// Returns the wrapper class's own type via base.GetType.
			return (Type)base.GetType(); 
		}
		
		/// <summary>
		/// Gets unwrapped object from wrapper
		/// </summary>
		/// <returns>object contained by the wrapper.</returns>
		[DispId(14)]
		public object Unwrap()
		{
			// Returns the live inner attribute, not a copy.
			return _VBFixedStringAttribute; 
		}

		/// <summary>
		/// Gets pointer to wrapped encapsulated object and inreases reference so it is not removed by Garbage Collector.
		/// <br/>IClrObject class that implements this function ensures that the reference is protected as long as this object is protected.
		/// <br/>Make sure you release this reference with DecRef in order to corectly remove wrapped object from memory
		/// </summary>
		/// <returns>IntPtr that points to encapsulated object</returns>
		[DispId( 15 )]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer holds an extra reference and must be released with DecRef.
			return ClrUtils.AsPointer( _VBFixedStringAttribute );
		}

		/// <summary>
		/// Wraps current object as ClrObject
		/// </summary>
		/// <returns>Current object as ClrObject</returns>
		[DispId(16)]
		public ClrObject AsClrObject() 
		{
			// Wraps the inner attribute, so unwrapping the result gives the Microsoft attribute
			// back.
			return ClrUtils.AsClrObject( _VBFixedStringAttribute );
		}
		#endregion

	} // END CLASS DEFINITION VBFixedStringAttribute

} // END NAMESPACE VallaRel.VisualBasic
