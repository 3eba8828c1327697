using VallaRel.Common;

using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
	/// <summary>
	/// Delcares the bounds of an array to convert the array to a fixed array when exposed to COM.
	/// </summary>
	public class VBFixedArrayAttribute: IClrObject
	{
		#region Variables

		/// <summary>
		/// Host variable for wrapped Microsoft.VisualBasic.VBFixedArrayAttribute object.
		///	<br />Instance of host object
		/// </summary>
		private Microsoft.VisualBasic.VBFixedArrayAttribute _VBFixedArrayAttribute = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Stores the attribute as-is. A null here makes every later member throw
		/// NullReferenceException.
		/// </summary>
		public VBFixedArrayAttribute( Microsoft.VisualBasic.VBFixedArrayAttribute vBFixedArrayAttribute) { _VBFixedArrayAttribute = vBFixedArrayAttribute; }
		/// <summary>
		/// The argument is an upper bound, not a length, because Visual Basic arrays are
		/// zero-based. UpperBound1 = 4 declares 5 elements.
		/// </summary>
		public VBFixedArrayAttribute( Int32 UpperBound1) { _VBFixedArrayAttribute = new Microsoft.VisualBasic.VBFixedArrayAttribute(UpperBound1); }
		/// <summary>
		/// Two upper bounds declare a two-dimensional array. Bounds 2 and 3 give Bounds {2, 3} and
		/// Length (2+1)*(3+1) = 12.
		/// </summary>
		public VBFixedArrayAttribute( Int32 UpperBound1, Int32 UpperBound2) { _VBFixedArrayAttribute = new Microsoft.VisualBasic.VBFixedArrayAttribute(UpperBound1, UpperBound2); }
		/// <summary>
		/// The Attribute wrapper must hold a VBFixedArrayAttribute, since it is unwrapped to that
		/// exact type.
		/// </summary>
		public VBFixedArrayAttribute( Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.VisualBasic.VBFixedArrayAttribute>( attribute ) ) {}

		#endregion

		#region Operators
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedArrayAttribute type
		/// </summary>
		/// <param name="vBFixedArrayAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBFixedArrayAttribute( Microsoft.VisualBasic.VBFixedArrayAttribute vBFixedArrayAttribute) { if(vBFixedArrayAttribute==null) return null; else return new VBFixedArrayAttribute( vBFixedArrayAttribute); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedArrayAttribute type
		/// </summary>
		/// <param name="vBFixedArrayAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator Microsoft.VisualBasic.VBFixedArrayAttribute( VBFixedArrayAttribute vBFixedArrayAttribute) { if(vBFixedArrayAttribute==null) return null; else return vBFixedArrayAttribute._VBFixedArrayAttribute; }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedArrayAttribute type
		/// </summary>
		/// <param name="rObject">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBFixedArrayAttribute( ClrObject rObject) { if( rObject == null ) return null; else return new VBFixedArrayAttribute( (Microsoft.VisualBasic.VBFixedArrayAttribute)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBFixedArrayAttribute type
		/// </summary>
		/// <param name="vBFixedArrayAttribute">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator ClrObject( VBFixedArrayAttribute vBFixedArrayAttribute) { if(vBFixedArrayAttribute == null) return null; else return ClrUtils.AsClrObject( vBFixedArrayAttribute._VBFixedArrayAttribute); }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the array dimensions.
		/// </summary>
		[DispId( 0 )]
		public Int32Array Bounds { get { return (Int32Array)_VBFixedArrayAttribute.Bounds; } }

		/// <summary>
		/// Gets the length of the array.
		/// </summary>
		[DispId( 1 )]
		public Int32 Length { get { return _VBFixedArrayAttribute.Length; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this Attribute.
		/// </summary>
		[DispId( 2 )]
		public Object TypeId { get { return _VBFixedArrayAttribute.TypeId; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this Attribute.
		/// </summary>
		[DispId( 3 )]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject( _VBFixedArrayAttribute.TypeId ); } }
		#endregion

		#region Public Methods

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(4)]
		public override Boolean Equals(
			Object obj)
		{
			// Compares the wrapped attribute with the unwrapped argument, so a wrapper equals its
			// own inner attribute.
			return _VBFixedArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(5)]
		public Boolean Equals(
			ClrObject obj)
		{
			// Same rule as the object overload, for ClrObject arguments.
			return _VBFixedArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(6)]
		public override Int32 GetHashCode()
		{
			// The hash is taken from the wrapped attribute to stay consistent with Equals.
			return _VBFixedArrayAttribute.GetHashCode();
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An Attribute to compare to this instance, or null.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(7)]
		public bool Match(
			Object obj)
		{
			// The argument is unwrapped first, so passing a wrapper matches the same way as
			// passing the raw attribute.
			return _VBFixedArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An Attribute to compare to this instance, or null.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(8)]
		public bool Match(
			ClrObject obj)
		{
			// Same as the object overload, for ClrObject arguments.
			return _VBFixedArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(9)]
		public bool IsDefaultAttribute()
		{
			return _VBFixedArrayAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(10)]
		public override string ToString()
		{
			return _VBFixedArrayAttribute.ToString();
		}

		/// <summary>
		/// Explicitly wraps System.Attribute object
		/// </summary>
		/// <returns>Returns System.Attribute object</returns>
		[DispId(11)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>( _VBFixedArrayAttribute );
		}

		/// <summary>
		/// Explicitly wraps VallaRel.Runtime.InteropServices._Attribute object
		/// </summary>
		/// <returns>Returns VallaRel.Runtime.InteropServices._Attribute object</returns>
		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _VBFixedArrayAttribute );
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance. </returns>
		[DispId(13)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped attribute's type.
			return (Type)_VBFixedArrayAttribute.GetType();
		}

		/// <summary>
		/// Gets wrapped type from wrapper
		/// </summary>
		/// <returns>type of the current instance.</returns>
		[DispId(14)]
		public Type GetWrappedType()
		{ 
			// Returns the wrapper class's own type via base.GetType.
			return (Type)base.GetType(); 
		}
		
		/// <summary>
		/// Gets unwrapped object from wrapper
		/// </summary>
		/// <returns>object contained by the wrapper.</returns>
		[DispId(15)]
		public object Unwrap()
		{
			// Returns the live inner attribute, not a copy.
			return _VBFixedArrayAttribute; 
		}

		/// <summary>
		/// Gets pointer to wrapped encapsulated object and inreases reference so it is not removed by Garbage Collector.
		/// <br/>IClrObject class that implements this function ensures that the reference is protected as long as this object is protected.
		/// <br/>Make sure you release this reference with DecRef in order to corectly remove wrapped object from memory
		/// </summary>
		/// <returns>IntPtr that points to encapsulated object</returns>
		[DispId( 16 )]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer holds an extra reference and must be released with DecRef.
			return ClrUtils.AsPointer( _VBFixedArrayAttribute );
		}

		/// <summary>
		/// Wraps current object as ClrObject
		/// </summary>
		/// <returns>Current object as ClrObject</returns>
		[DispId(17)]
		public ClrObject AsClrObject() 
		{
			// Wraps the inner attribute, so unwrapping the result gives the Microsoft attribute
			// back.
			return ClrUtils.AsClrObject( _VBFixedArrayAttribute );
		}
		#endregion

	} // END CLASS DEFINITION VBFixedArrayAttribute

} // END NAMESPACE VallaRel.VisualBasic
