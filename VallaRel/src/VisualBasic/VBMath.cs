using VallaRel.Common;

using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
	/// <summary>
	/// Contains the methods that represent the VB runtime library Math functionality.
	/// </summary>
	public class VBMath: IClrObject
	{
		#region Variables

		/// <summary>
		/// Host variable for wrapped Microsoft.VisualBasic.VBMath object.
		///	<br />Instance of host object
		/// </summary>
		private Microsoft.VisualBasic.VBMath _VBMath = null;

		#endregion

		#region Constructors

		/// <summary>
		/// This is the only constructor, so a VBMath wrapper can only be built around an existing
		/// instance. The random-number functions are reached through VBMathHelper instead.
		/// </summary>
		public VBMath( Microsoft.VisualBasic.VBMath vBMath) { _VBMath = vBMath; }

		#endregion

		#region Operators
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBMath type
		/// </summary>
		/// <param name="vBMath">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBMath( Microsoft.VisualBasic.VBMath vBMath) { if(vBMath==null) return null; else return new VBMath( vBMath); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBMath type
		/// </summary>
		/// <param name="vBMath">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator Microsoft.VisualBasic.VBMath( VBMath vBMath) { if(vBMath==null) return null; else return vBMath._VBMath; }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBMath type
		/// </summary>
		/// <param name="rObject">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBMath( ClrObject rObject) { if( rObject == null ) return null; else return new VBMath( (Microsoft.VisualBasic.VBMath)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBMath type
		/// </summary>
		/// <param name="vBMath">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator ClrObject( VBMath vBMath) { if(vBMath == null) return null; else return ClrUtils.AsClrObject( vBMath._VBMath); }

		#endregion
		#region Public Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(0)]
		public override string ToString() 
		{
			// Returns the wrapped object's text.
			return _VBMath.ToString();
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(1)]
		public override Boolean Equals(
			Object obj)
		{
			// Compares the wrapped object with the unwrapped argument, so a wrapper equals its own
			// inner object.
			return _VBMath.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(2)]
		public Boolean Equals(
			ClrObject obj)
		{
			// Same rule as the object overload, for ClrObject arguments.
			return _VBMath.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(3)]
		public override Int32 GetHashCode()
		{
			// The hash comes from the wrapped object to stay consistent with Equals.
			return _VBMath.GetHashCode();
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance. </returns>
		[DispId(4)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped object's type.
			return (Type)_VBMath.GetType();
		}

		/// <summary>
		/// Gets wrapped type from wrapper
		/// </summary>
		/// <returns>type of the current instance.</returns>
		[DispId(5)]
		public Type GetWrappedType()
		{ 
			// Returns the wrapper class's own type via base.GetType.
			return (Type)base.GetType(); 
		}
		
		/// <summary>
		/// Gets unwrapped object from wrapper
		/// </summary>
		/// <returns>object contained by the wrapper.</returns>
		[DispId(6)]
		public object Unwrap()
		{
			// Returns the live inner object, not a copy.
			return _VBMath; 
		}

		/// <summary>
		/// Gets pointer to wrapped encapsulated object and inreases reference so it is not removed by Garbage Collector.
		/// <br/>IClrObject class that implements this function ensures that the reference is protected as long as this object is protected.
		/// <br/>Make sure you release this reference with DecRef in order to corectly remove wrapped object from memory
		/// </summary>
		/// <returns>IntPtr that points to encapsulated object</returns>
		[DispId( 7 )]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer holds an extra reference and must be released with DecRef.
			return ClrUtils.AsPointer( _VBMath );
		}

		/// <summary>
		/// Wraps current object as ClrObject
		/// </summary>
		/// <returns>Current object as ClrObject</returns>
		[DispId(8)]
		public ClrObject AsClrObject() 
		{
			// Wraps the inner object, so unwrapping the result gives it back.
			return ClrUtils.AsClrObject( _VBMath );
		}
		#endregion

	} // END CLASS DEFINITION VBMath

} // END NAMESPACE VallaRel.VisualBasic
