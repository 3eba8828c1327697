/*
 * Wraps the Visual Basic special-directories proxy so a COM client can read folder paths through
 * numbered dispatch members. Each property getter forwards to the wrapped object on every read,
 * with nothing cached here. Implicit operators convert between this wrapper, the wrapped .NET
 * object and ClrObject, and all of them map null to null. Equality, hashing and type queries are
 * answered by the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.MyServices;
using Microsoft.VisualBasic.MyServices.Internal;

namespace VallaRel.VisualBasic.MyServices {
	/// <summary>
	/// DispId values run 0 to 17 across properties and methods; a COM client calls members by these
	/// numbers.
	/// </summary>
	public class SpecialDirectoriesProxy : IClrObject {

		#region .NET Object

		// The actual .NET object being wrapped
		// This provides access to all original methods and properties
		private Microsoft.VisualBasic.MyServices.SpecialDirectoriesProxy _SpecialDirectoriesProxy;

		#endregion

		#region .NET Constructors

		// Constructor that takes the underlying .NET object
		// This allows wrapping existing .NET objects in our COM-compatible interface
		public SpecialDirectoriesProxy(
			global::Microsoft.VisualBasic.MyServices.SpecialDirectoriesProxy specialDirectoriesProxy) : base() {
			// The argument is stored as given; a null here gives a wrapper whose members fail on
			// their first forwarded call.
			_SpecialDirectoriesProxy = specialDirectoriesProxy;
		}

		#endregion

		#region Implicit .NET Type Casting

		// Allow implicit casting from .NET type to our wrapper class
		public static implicit operator SpecialDirectoriesProxy(
			global::Microsoft.VisualBasic.MyServices.SpecialDirectoriesProxy
				specialDirectoriesProxy) {
			// Null input returns null rather than a wrapper around null.
			if (specialDirectoriesProxy != null) {
				return new SpecialDirectoriesProxy(specialDirectoriesProxy);
			}

			return null;
		}

		// Allow flexible implicit casting from our wrapper back to the .NET type
		public static implicit operator global::Microsoft.VisualBasic.MyServices.SpecialDirectoriesProxy(
			SpecialDirectoriesProxy
				specialDirectoriesProxy) {
			if (specialDirectoriesProxy != null) {
				// Hands back the stored instance itself, so both sides share one object.
				return specialDirectoriesProxy._SpecialDirectoriesProxy;
			}

			return null;
		}

		public static implicit operator SpecialDirectoriesProxy(
			ClrObject rObject) {
			if (rObject != null) {
				// The unwrapped value is cast to the Visual Basic proxy type, so it must be that
				// type or null.
				return new SpecialDirectoriesProxy(
					(global::Microsoft.VisualBasic.MyServices.SpecialDirectoriesProxy)
					VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SpecialDirectoriesProxy specialDirectoriesProxy) {
			if (specialDirectoriesProxy != null) {
				// The inner object, not this wrapper, is what ClrUtils.AsClrObject receives.
				return VallaRel.Common.ClrUtils.AsClrObject(
					specialDirectoriesProxy._SpecialDirectoriesProxy);
			}

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public string MyDocuments {
			get {
				{
					// Reads the path from the wrapped object on each call.
					return _SpecialDirectoriesProxy.MyDocuments;
				}
			}
		}

		[DispId(1)]
		public string MyMusic {
			get {
				{
					return _SpecialDirectoriesProxy.MyMusic;
				}
			}
		}

		[DispId(2)]
		public string MyPictures {
			get {
				{
					return _SpecialDirectoriesProxy.MyPictures;
				}
			}
		}

		[DispId(3)]
		public string Desktop {
			get {
				{
					return _SpecialDirectoriesProxy.Desktop;
				}
			}
		}

		[DispId(4)]
		public string Programs {
			get {
				{
					return _SpecialDirectoriesProxy.Programs;
				}
			}
		}

		[DispId(5)]
		public string ProgramFiles {
			get {
				{
					return _SpecialDirectoriesProxy.ProgramFiles;
				}
			}
		}

		[DispId(6)]
		public string Temp {
			get {
				{
					return _SpecialDirectoriesProxy.Temp;
				}
			}
		}

		[DispId(7)]
		public string CurrentUserApplicationData {
			get {
				{
					return _SpecialDirectoriesProxy.CurrentUserApplicationData;
				}
			}
		}

		[DispId(8)]
		public string AllUsersApplicationData {
			get {
				{
					return _SpecialDirectoriesProxy.AllUsersApplicationData;
				}
			}
		}

		#endregion

		#region Methods

		[DispId(9)]
		public override string ToString() {
			return _SpecialDirectoriesProxy.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper compares by its inner object, and the
			// result comes from the inner object's Equals.
			return _SpecialDirectoriesProxy.Equals(
				VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj) {
			return _SpecialDirectoriesProxy.Equals(
				VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode() {
			// Taken from the inner object so it agrees with Equals above.
			return _SpecialDirectoriesProxy.GetHashCode();
		}

		[DispId(13)]
		public Type GetType() {
			// Returns the inner object's type and hides object.GetType on this class.
			return _SpecialDirectoriesProxy.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType() {
			// base.GetType() runs object.GetType, giving this wrapper's own runtime type.
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap() {
			return _SpecialDirectoriesProxy;
		}

		[DispId(16)]
		public IntPtr AsPointer() {
			// The pointer is obtained for the inner object.
			return VallaRel.Common.ClrUtils.AsPointer(
				_SpecialDirectoriesProxy);
		}

		[DispId(17)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(
				_SpecialDirectoriesProxy);
		}

		#endregion
	}
}
