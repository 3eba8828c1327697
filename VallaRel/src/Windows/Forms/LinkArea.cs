using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{

	#region .NET Framework 3.5

	/// <summary>
	/// Specifies the area within a <see cref="T:System.Windows.Forms.LinkLabel"/> that will be treated like a link.
	/// </summary>
	public class LinkArea : IClrObject
	{
		#region Class Fields

		/// <summary>
		/// System.Windows.Forms.LinkArea is a struct, so this field holds its own copy; the setters
		/// below change only this wrapper's copy, not any copy a LinkLabel holds.
		/// </summary>
		private System.Windows.Forms.LinkArea _LinkArea;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new unstance of the LinkArea class.
		/// </summary>
		/// <param name="linkArea">The System.Windows.Forms.LinkArea to wrap.</param>
		public LinkArea(System.Windows.Forms.LinkArea linkArea)
		{
			_LinkArea = linkArea;
		}

		/// <summary>
		/// Initializes a new unstance of the LinkArea class.
		/// </summary>
		/// <param name="start">The start position.</param>
		/// <param name="length">The length.</param>
		public LinkArea(System.Int32 start, System.Int32 length)
		{
			_LinkArea = new System.Windows.Forms.LinkArea(start, length);
		}

		#endregion

		#region Implicit Operator Overloads

		/// <summary>
		/// Defines an implicit conversion of a System.Windows.Forms.LinkArea to a LinkArea.
		/// </summary>
		/// <param name="linkArea">The System.Windows.Forms.LinkArea to convert.</param>
		/// <returns>A new LinkArea object.</returns>
		public static implicit operator LinkArea(System.Windows.Forms.LinkArea linkArea)
		{
			return new LinkArea(linkArea);
		}

		/// <summary>
		/// Defines an implicit conversion of a LinkArea to a System.Windows.Forms.LinkArea.
		/// </summary>
		/// <param name="linkArea">The LinkArea to convert.</param>
		/// <returns>The wrapped System.Windows.Forms.LinkArea value.</returns>
		public static implicit operator System.Windows.Forms.LinkArea(LinkArea linkArea)
		{
			// A null wrapper converts to the default struct, whose start and length are both 0, so
			// IsEmpty is true for it rather than a null error being raised.
			if (linkArea != null) return linkArea._LinkArea;
			return default(System.Windows.Forms.LinkArea);
		}

		/// <summary>
		/// Defines an implicit conversion of a ClrObject to a LinkArea.
		/// </summary>
		/// <param name="rObject">The ClrObject to convert.</param>
		/// <returns>A new LinkArea object.</returns>
		public static implicit operator LinkArea(ClrObject rObject)
		{
			// The cast unboxes, so the wrapped object must be a boxed
			// System.Windows.Forms.LinkArea; any other type makes the cast throw
			// InvalidCastException.
			if (rObject != null) return new LinkArea(
				(System.Windows.Forms.LinkArea)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Defines an implicit conversion of a LinkArea to a ClrObject.
		/// </summary>
		/// <param name="linkArea">The LinkArea to convert.</param>
		/// <returns>A new ClrObject object.</returns>
		public static implicit operator ClrObject(LinkArea linkArea)
		{
			return linkArea != null ? ClrUtils.AsClrObject(linkArea._LinkArea) : null;
		}

		#endregion

		#region Class Properties

		/// <summary>
		/// Gets or sets the starting position of the area within the link.
		/// </summary>
		/// <value>An integer representing the starting position.</value>
		[DispId(0)]
		public System.Int32 Start
		{
			get { return _LinkArea.Start; }
			// Writing through the field changes the stored struct in place; had this used a copy
			// held in a local, the assignment would be lost.
			set { _LinkArea.Start = value; }
		}

		/// <summary>
		/// Gets or sets the length of the area within the link.
		/// </summary>
		/// <value>An integer representing the length.</value>
		[DispId(1)]
		public System.Int32 Length
		{
			get { return _LinkArea.Length; }
			set { _LinkArea.Length = value; }
		}

		/// <summary>
		/// Gets whether the specified System.Windows.Forms.LinkArea is empty.
		/// </summary>
		/// <value>true if the starting position and length are 0; otherwise, false.</value>
		[DispId(2)]
		public System.Boolean IsEmpty
		{
			get { return _LinkArea.IsEmpty; }
		}

		#endregion

		#region Class Methods

		/// <summary>
		/// Determines whether two LinkAreas are equal.
		/// </summary>
		/// <param name="o">The LinkArea to compare to this instance.</param>
		/// <returns>true if the two LinkAreas are equal; otherwise, false.</returns>
		[DispId(3)]
		public override System.Boolean Equals(System.Object o)
		{
			// Equality is decided by the wrapped struct, so the argument is unwrapped first and
			// compared by value against the native LinkArea, not against this wrapper.
			return _LinkArea.Equals(ClrUtils.UnwrapObject(o));
		}

		/// <summary>
		/// Determines whether two LinkAreas are equal.
		/// </summary>
		/// <param name="o">The LinkArea to compare to this instance.</param>
		/// <returns>true if the two LinkAreas are equal; otherwise, false.</returns>
		[DispId(4)]
		public System.Boolean Equals(ClrObject o)
		{
			return _LinkArea.Equals(ClrUtils.UnwrapObject(o));
		}

		/// <summary>
		/// Returns a string that represents this instance.
		/// </summary>
		/// <returns>A string that represents this instance.</returns>
		[DispId(5)]
		public override System.String ToString()
		{
			// This calls object.ToString on the wrapper, not on the wrapped value, so it yields
			// the wrapper's type name rather than the start and length.
			return base.ToString();
		}

		/// <summary>
		/// Returns the hash code of the wrapped LinkArea.
		/// </summary>
		/// <returns>The hash code of the wrapped LinkArea.</returns>
		[DispId(6)]
		public override System.Int32 GetHashCode()
		{
			// The hash comes from the wrapped struct, so equal areas give equal hashes, in keeping
			// with Equals.
			return _LinkArea.GetHashCode();
		}

		/// <summary>
		/// Gets the wrapped LinkArea as a wrapped value type.
		/// </summary>
		/// <returns>The wrapped value type.</returns>
		[DispId(7)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<System.ValueType>(_LinkArea);
		}

		/// <summary>
		/// Gets the type of the wrapped LinkArea.
		/// </summary>
		/// <returns>The type of the wrapped LinkArea.</returns>
		[DispId(8)]
		public VallaRel.Type GetType()
		{
			// This hides object.GetType and reports the wrapped native type; GetWrappedType is the
			// one that reports the wrapper.
			return _LinkArea.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		/// <returns>The type of the wrapper.</returns>
		[DispId(9)]
		public System.Type GetWrappedType()
		{
			// base.GetType here is object.GetType, so it returns this wrapper class even though
			// the method is named GetWrappedType.
			return base.GetType();
		}

		/// <summary>
		/// Unwraps the underlying CLR object instance represented by the wrapper.
		/// </summary>
		/// <returns>The unwrapped native object instance.</returns>
		[DispId(10)]
		public System.Object Unwrap()
		{
			// Returning the struct as object boxes a copy, so changes made to the result never
			// reach this wrapper.
			return _LinkArea;
		}

		/// <summary>
		/// Gets a pointer to the underlying CLR object instance represented by the wrapper.
		/// </summary>
		/// <returns>The pointer to the underlying object instance.</returns>
		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LinkArea);
		}

		/// <summary>
		/// Gets an interface that enables communication between the CLR and the Unknown Language.
		/// </summary>
		/// <returns>The instance wrapped in an interface that COM can pass to the CLR.</returns>
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LinkArea);
		}

		#endregion
	}

	#endregion
}
