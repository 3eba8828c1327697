using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using VallaRel.Common;

namespace VallaRel.Text.RegularExpressions
{
	/// <summary>
	/// Provides the regex interpreter that actually does the work of pattern matching.
	/// </summary>
	[Guid("63567e55-c17b-4cc5-8251-20f03f75ef04")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegexRunner : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Regex Runner object that is being wrapped.
		/// </summary>
		private System.Text.RegularExpressions.RegexRunner _RegexRunner;

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RegexRunner"/> class.
		/// </summary>
		/// <param name="regexRunner">The regex runner being wrapped.</param>
		public RegexRunner(System.Text.RegularExpressions.RegexRunner regexRunner)
		{
			// The wrapped object is stored as given, with no null check; a null here makes every
			// instance member below throw, while the conversion operators turn a null source into
			// a null wrapper instead.
			_RegexRunner = regexRunner;
		}
		#endregion

		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Text.RegularExpressions.RegexRunner"/> to <see cref="RegexRunner"/>.
		/// </summary>
		/// <param name="regexRunner">The regex runner.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator RegexRunner(System.Text.RegularExpressions.RegexRunner regexRunner)
		{
			// Each conversion builds a new wrapper, so two wrappers around the same runner are
			// distinct objects; compare them with Equals, which compares the wrapped objects, not
			// with reference equality.
			return regexRunner != null ? new RegexRunner(regexRunner) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="RegexRunner"/> to <see cref="System.Text.RegularExpressions.RegexRunner"/>.
		/// </summary>
		/// <param name="regexRunner">The regex runner.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Text.RegularExpressions.RegexRunner(RegexRunner regexRunner)
		{
			// Returns the stored runner itself rather than a copy, so changes made through it are
			// seen by this wrapper.
			return regexRunner != null ? regexRunner._RegexRunner : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to RegexRunner.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator RegexRunner(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds anything other than a
			// RegexRunner.
			return rObject != null ? new RegexRunner((System.Text.RegularExpressions.RegexRunner) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="RegexRunner"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="regexRunner">The regex runner.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(RegexRunner regexRunner)
		{
			// The handle is built from the wrapped runner, not from this wrapper, so converting it
			// back yields a new wrapper around the same runner.
			return regexRunner != null ? regexRunner._RegexRunner.AsClrObject() : null;
		}

		#endregion
		#region Methods


		/// <summary>
		/// Returns the <see cref="String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="String" /> that represents this instance.</returns>
		[DispId(0)]
		public override string ToString()
		{
			return _RegexRunner.ToString();
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the bare .NET object it holds
			// compare as equal. A null argument is passed straight to UnwrapObject.
			return _RegexRunner.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, kept under its own dispatch id so COM
			// callers holding a handle can reach it.
			return _RegexRunner.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		[DispId(3)]
		public override int GetHashCode()
		{
			// Taken from the wrapped object so it stays consistent with Equals, which also
			// compares the wrapped object.
			return _RegexRunner.GetHashCode();
		}

		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(4)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped .NET type; GetWrappedType gives
			// the wrapper's own type.
			return _RegexRunner.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType skips the hiding member above and reports this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(6)]
		public object Unwrap()
		{
			return _RegexRunner;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return _RegexRunner.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return _RegexRunner.AsClrObject();
		}

		#endregion
	}
}
