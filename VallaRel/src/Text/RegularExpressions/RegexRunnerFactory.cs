using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using VallaRel.Common;

namespace VallaRel.Text.RegularExpressions
{
	/// <summary>
	/// Provides a factory capable of creating <see cref="RegexRunner"/> instances.
	/// </summary>
	[Guid("3a8e0a70-34ff-4fda-94e6-2e2544cc5b2b")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegexRunnerFactory : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Regex RunnerFactory object that is being wrapped.
		/// </summary>
		private System.Text.RegularExpressions.RegexRunnerFactory _RegexRunnerFactory;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RegexRunnerFactory"/> class.
		/// </summary>
		/// <param name="regexRunnerFactory">The regex runner factory being wrapped.</param>
		public RegexRunnerFactory(System.Text.RegularExpressions.RegexRunnerFactory regexRunnerFactory)
		{
			// The factory is stored as given, with no null check; a null here makes every instance
			// member below throw, while the conversion operators map a null source to a null
			// wrapper.
			_RegexRunnerFactory = regexRunnerFactory;
		}
		#endregion

		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Text.RegularExpressions.RegexRunnerFactory"/> to <see cref="RegexRunnerFactory"/>.
		/// </summary>
		/// <param name="regexRunnerFactory">The regex runner factory.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator RegexRunnerFactory(System.Text.RegularExpressions.RegexRunnerFactory regexRunnerFactory)
		{
			// Each conversion creates a fresh wrapper, so wrappers of one factory are never
			// reference-equal; use Equals, which compares the wrapped factories.
			return regexRunnerFactory != null ? new RegexRunnerFactory(regexRunnerFactory) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="RegexRunnerFactory"/> to <see cref="System.Text.RegularExpressions.RegexRunnerFactory"/>.
		/// </summary>
		/// <param name="regexRunnerFactory">The regex runner factory.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Text.RegularExpressions.RegexRunnerFactory(RegexRunnerFactory regexRunnerFactory)
		{
			// Hands back the stored factory itself, not a copy.
			return regexRunnerFactory != null ? regexRunnerFactory._RegexRunnerFactory : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to RegexRunnerFactory.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator RegexRunnerFactory(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the handle holds an object that is not a
			// RegexRunnerFactory.
			return rObject != null ? new RegexRunnerFactory((System.Text.RegularExpressions.RegexRunnerFactory) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="RegexRunnerFactory"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="regexRunnerFactory">The regex runner factory.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(RegexRunnerFactory regexRunnerFactory)
		{
			// The handle wraps the inner factory rather than this wrapper, so a round trip
			// produces a new wrapper around the same factory.
			return regexRunnerFactory != null ? regexRunnerFactory._RegexRunnerFactory.AsClrObject() : null;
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
			return _RegexRunnerFactory.ToString();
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
			// The argument is unwrapped before comparing, so a wrapper and its own inner factory
			// compare equal. A null argument goes to UnwrapObject unchecked.
			return _RegexRunnerFactory.Equals(obj.UnwrapObject());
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
			// Same comparison as the object overload, exposed under a separate dispatch id for
			// callers holding a handle.
			return _RegexRunnerFactory.Equals(obj.UnwrapObject());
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
			// Follows the wrapped factory so that objects equal under Equals also share a hash
			// code.
			return _RegexRunnerFactory.GetHashCode();
		}

		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(4)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped factory's type; GetWrappedType
			// still reports the wrapper class.
			return _RegexRunnerFactory.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(5)]
		public Type GetWrappedType()
		{
			// Calling base.GetType avoids the hiding member above and returns this wrapper's type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(6)]
		public object Unwrap()
		{
			return _RegexRunnerFactory;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return _RegexRunnerFactory.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return _RegexRunnerFactory.AsClrObject();
		}

		#endregion
	}
}
