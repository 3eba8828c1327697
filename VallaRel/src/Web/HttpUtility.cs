#pragma warning disable 1591

namespace VallaRel.Web {
	using System;
	using System.Runtime.InteropServices;
	using System.Web;
	using VallaRel.Collections.Specialized;
	using VallaRel.Common;
	using VallaRel.IO;
	using VallaRel.Text;

	/// <summary>
	///     C# wrapper class for <see cref="System.Web.HttpUtility" />
	/// </summary>
	public class HttpUtility : IClrObject {

		/// <summary>
		/// The native instance that the members forward to. This wrapper exposes only the common
		/// object members; the static encoding and decoding calls are reached through
		/// HttpUtilityHelper.
		/// </summary>
		private System.Web.HttpUtility _HttpUtility;

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUtility" /> class
		/// </summary>
		/// <param name="httpUtility">object to wrap</param>
		public HttpUtility ( System.Web.HttpUtility httpUtility ) {

			// Stored as given, with no copy and no null check.
			_HttpUtility = httpUtility;

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUtility" /> class.
		/// </summary>
		public HttpUtility () {

			// Creates a fresh native instance that has no state of its own to forward.
			_HttpUtility = new System.Web.HttpUtility();

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUtility">object to wrap</param>
		public static implicit operator HttpUtility ( System.Web.HttpUtility httpUtility ) {

			// Null maps to null, so absence survives the conversion.
			return httpUtility == null ? null : new HttpUtility( httpUtility );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUtility">object to unwrap</param>
		public static implicit operator System.Web.HttpUtility ( HttpUtility httpUtility ) {

			return httpUtility == null ? null : httpUtility._HttpUtility;

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="rObject">rObject to unwrap</param>
		public static implicit operator HttpUtility ( ClrObject rObject ) {

			// Each conversion creates a new wrapper around the unwrapped instance.
			return rObject == null ? null : new HttpUtility( rObject.UnWrap<System.Web.HttpUtility>() );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUtility">object to wrap</param>
		public static implicit operator ClrObject ( HttpUtility httpUtility ) {

			// The handle is built from the native instance, not from this wrapper.
			return httpUtility == null ? null : httpUtility._HttpUtility.AsClrObject();

		}

		/// <summary>
		///		Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		[DispId ( 0 )]
		public override String ToString ( ) {

			return _HttpUtility.ToString();

		}

		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 1 )]
		public override bool Equals ( object obj ) {

			// Unwraps the argument before comparing, so two wrappers are equal only when the same
			// native instance underlies them both.
			return _HttpUtility.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 2 )]
		public Boolean Equals ( ClrObject obj ) {

			return _HttpUtility.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Hash function.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId ( 3 )]
		public override int GetHashCode ( ) {

			// Taken from the native instance, which keeps it consistent with Equals.
			return _HttpUtility.GetHashCode();

		}

		/// <summary>
		///		Gets the Type of the wrapped instance.
		/// </summary>
		/// <returns>The exact runtime type of the wrapped instance.</returns>
		[DispId ( 4 )]
		public new VallaRel.Type GetType ( ) {

			// The type of the native instance, hiding Object.GetType.
			return (VallaRel.Type)_HttpUtility.GetType();

		}

		/// <summary>
		///		Gets the Type of the wrapper object
		/// </summary>
		/// <returns>The exact runtime type of the wrapper instance.</returns>
		[DispId ( 5 )]
		public VallaRel.Type GetWrappedType ( ) {

			// The type of this wrapper class.
			return (VallaRel.Type)base.GetType();

		}

		[DispId ( 6 )]
		public Object Unwrap ( ) {

			return _HttpUtility;

		}

		[DispId ( 7 )]
		public VallaRel.IntPtr AsPointer ( ) {

			return _HttpUtility.AsPointer();

		}

		[DispId ( 8 )]
		public ClrObject AsClrObject ( ) {

			return _HttpUtility.AsClrObject();

		}

	} // HttpUtility

} // VallaRel.Web
