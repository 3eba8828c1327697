using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{

	#region .NET Framework 3.5

	/// <summary>
	/// Provides data for the LinkClicked event of a System.Windows.Forms.LinkLabel control.
	/// </summary>
	public class LinkClickedEventArgs : IClrObject
	{
		#region Class Fields

		/// <summary>
		/// Unlike LinkArea this wraps a reference type, so the field may be null when a null was
		/// passed in; members that read it then throw NullReferenceException.
		/// </summary>
		private System.Windows.Forms.LinkClickedEventArgs _LinkClickedEventArgs;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new unstance of the LinkClickedEventArgs class.
		/// </summary>
		/// <param name="linkClickedEventArgs">The System.Windows.Forms.LinkClickedEventArgs to wrap.</param>
		public LinkClickedEventArgs(System.Windows.Forms.LinkClickedEventArgs linkClickedEventArgs)
		{
			_LinkClickedEventArgs = linkClickedEventArgs;
		}

		/// <summary>
		/// Initializes a new unstance of the LinkClickedEventArgs class.
		/// </summary>
		/// <param name="linkText">The LinkText property for this instance.</param>
		public LinkClickedEventArgs(System.String linkText)
		{
			// linkText becomes the LinkText that the LinkText property returns.
			_LinkClickedEventArgs = new System.Windows.Forms.LinkClickedEventArgs(linkText);
		}

		/// <summary>
		/// Initializes a new unstance of the LinkClickedEventArgs class.
		/// </summary>
		/// <param name="eventargs">The System.EventArgs to wrap.</param>
		public LinkClickedEventArgs(System.EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.LinkClickedEventArgs>(eventargs))
		{ }

		#endregion

		#region Implicit Operator Overloads

		/// <summary>
		/// Defines an implicit conversion of a System.Windows.Forms.LinkClickedEventArgs to a LinkClickedEventArgs.
		/// </summary>
		/// <param name="linkClickedEventArgs">The System.Windows.Forms.LinkClickedEventArgs to convert.</param>
		/// <returns>A new LinkClickedEventArgs object.</returns>
		public static implicit operator LinkClickedEventArgs(System.Windows.Forms.LinkClickedEventArgs linkClickedEventArgs)
		{
			// A null native argument maps to a null wrapper rather than to a wrapper around null.
			return linkClickedEventArgs != null ? new LinkClickedEventArgs(linkClickedEventArgs) : null;
		}

		/// <summary>
		/// Defines an implicit conversion of a LinkClickedEventArgs to a System.Windows.Forms.LinkClickedEventArgs.
		/// </summary>
		/// <param name="linkClickedEventArgs">The LinkClickedEventArgs to convert.</param>
		/// <returns>The wrapped System.Windows.Forms.LinkClickedEventArgs object.</returns>
		public static implicit operator System.Windows.Forms.LinkClickedEventArgs(LinkClickedEventArgs linkClickedEventArgs)
		{
			// A null wrapper maps to null, and otherwise the same native instance is returned, not
			// a copy.
			return linkClickedEventArgs != null ? linkClickedEventArgs._LinkClickedEventArgs : null;
		}

		/// <summary>
		/// Defines an implicit conversion of a ClrObject to a LinkClickedEventArgs.
		/// </summary>
		/// <param name="rObject">The ClrObject to convert.</param>
		/// <returns>A new LinkClickedEventArgs object.</returns>
		public static implicit operator LinkClickedEventArgs(ClrObject rObject)
		{
			// The cast requires the unwrapped object to be a
			// System.Windows.Forms.LinkClickedEventArgs or null; any other type throws
			// InvalidCastException.
			if (rObject != null) return new LinkClickedEventArgs(
				(System.Windows.Forms.LinkClickedEventArgs)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Defines an implicit conversion of a LinkClickedEventArgs to a ClrObject.
		/// </summary>
		/// <param name="linkClickedEventArgs">The LinkClickedEventArgs to convert.</param>
		/// <returns>A new ClrObject object.</returns>
		public static implicit operator ClrObject(LinkClickedEventArgs linkClickedEventArgs)
		{
			// A null wrapper gives a null ClrObject instead of wrapping a null instance.
			return linkClickedEventArgs != null ? ClrUtils.AsClrObject(linkClickedEventArgs._LinkClickedEventArgs) : null;
		}

		#endregion

		#region Class Properties

		/// <summary>
		/// Gets the LinkLabel link text.
		/// </summary>
		/// <value> A string that contains the link text.</value>
		[DispId(0)]
		public System.String LinkText
		{
			get { return _LinkClickedEventArgs.LinkText; }
		}

		#endregion

		#region Class Methods

		/// <summary>
		/// Returns a string that represents this instance.
		/// </summary>
		/// <returns>A string that represents this instance.</returns>
		[DispId(1)]
		public override System.String ToString()
		{
			// This calls object.ToString on the wrapper, so it yields the wrapper's type name and
			// not the link text.
			return base.ToString();
		}

		/// <summary>
		/// Determines if two LinkClickedEventArgs are equal.
		/// </summary>
		/// <param name="obj">The LinkClickedEventArgs to compare to this instance.</param>
		/// <returns>true if the two LinkClickedEventArgs are equal; otherwise, false.</returns>
		[DispId(2)]
		public override System.Boolean Equals(System.Object obj)
		{
			// Comparison is made against the unwrapped argument, so it holds only when both sides
			// refer to the same native instance, or when the native type's own Equals says they
			// match.
			return _LinkClickedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines if two LinkClickedEventArgs are equal.
		/// </summary>
		/// <param name="obj">The LinkClickedEventArgs to compare to this instance.</param>
		/// <returns>true if the two LinkClickedEventArgs are equal; otherwise, false.</returns>
		[DispId(3)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _LinkClickedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the hash code of the wrapped LinkClickedEventArgs.
		/// </summary>
		/// <returns>The hash code of the wrapped LinkClickedEventArgs.</returns>
		[DispId(4)]
		public override System.Int32 GetHashCode()
		{
			// The hash comes from the native instance, in keeping with Equals above.
			return _LinkClickedEventArgs.GetHashCode();
		}

		/// <summary>
		/// Gets the wrapped LinkClickedEventArgs as wrapped event data.
		/// </summary>
		/// <returns>The wrapped event data.</returns>
		[DispId(5)]
		public System.EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<System.EventArgs>(_LinkClickedEventArgs);
		}

		/// <summary>
		/// Gets the type of the wrapped LinkClickedEventArgs.
		/// </summary>
		/// <returns>The type of the wrapped LinkClickedEventArgs.</returns>
		[DispId(6)]
		public VallaRel.Type GetType()
		{
			// This hides object.GetType and reports the native event data type; GetWrappedType
			// reports the wrapper.
			return _LinkClickedEventArgs.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		/// <returns>The type of the wrapper.</returns>
		[DispId(7)]
		public System.Type GetWrappedType()
		{
			// base.GetType here is object.GetType, which returns this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Unwraps the underlying CLR object instance represented by the wrapper.
		/// </summary>
		/// <returns>The unwrapped native object instance.</returns>
		[DispId(8)]
		public System.Object Unwrap()
		{
			// This returns the same native instance the wrapper holds, so changes made through it
			// are seen by this wrapper.
			return _LinkClickedEventArgs;
		}

		/// <summary>
		/// Gets a pointer to the underlying CLR object instance represented by the wrapper.
		/// </summary>
		/// <returns>The pointer to the underlying object instance.</returns>
		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LinkClickedEventArgs);
		}

		/// <summary>
		/// Gets an interface that enables communication between the CLR and the Unknown Language.
		/// </summary>
		/// <returns>The instance wrapped in an interface that COM can pass to the CLR.</returns>
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LinkClickedEventArgs);
		}

		#endregion
	}

	#endregion
}
