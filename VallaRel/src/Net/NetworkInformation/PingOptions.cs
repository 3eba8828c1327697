/*
 * Wraps the library PingOptions, which holds the time-to-live and don't-fragment settings for an
 * echo request, so callers can pass it to Ping.Send and Ping.SendAsync. The properties read and
 * write the wrapped instance directly, so a change made here is seen by every holder of that
 * instance. The implicit operators map null to null and let Ping hand the library options object
 * to its sends.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Net.NetworkInformation {
	public class PingOptions : IClrObject {

		#region Private fields

		private System.Net.NetworkInformation.PingOptions _PingOptions;

		#endregion


		#region Constructors

		/// <summary>
		/// Wraps an existing options object by reference, so later property changes show up in it.
		/// </summary>
		public PingOptions(System.Net.NetworkInformation.PingOptions pingOptions) { _PingOptions = pingOptions; }

		/// <summary>
		/// The library rejects a ttl of zero or less with ArgumentOutOfRangeException.
		/// </summary>
		public PingOptions(int ttl, bool dontFragment) { _PingOptions = new System.Net.NetworkInformation.PingOptions(ttl, dontFragment); }

		/// <summary>
		/// The library defaults apply: Ttl 128 and DontFragment false.
		/// </summary>
		public PingOptions() { _PingOptions = new System.Net.NetworkInformation.PingOptions(); }

		#endregion


		#region Operators

		public static implicit operator PingOptions(System.Net.NetworkInformation.PingOptions pingOptions) { return (pingOptions == null ? null : new PingOptions(pingOptions)); }

		public static implicit operator System.Net.NetworkInformation.PingOptions(PingOptions pingOptions) { return (pingOptions == null ? null : pingOptions._PingOptions); }

		/// <summary>
		/// A non-null ClrObject must hold a library PingOptions, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator PingOptions(ClrObject rObject) { return (rObject == null ? null : new PingOptions((System.Net.NetworkInformation.PingOptions)VallaRel.Common.ClrUtils.UnwrapObject(rObject))); }

		public static implicit operator ClrObject(PingOptions pingOptions) { return (pingOptions == null ? null : VallaRel.Common.ClrUtils.AsClrObject(pingOptions._PingOptions)); }

		#endregion


		#region Interface specific

		/// <summary>
		/// Both accessors go straight to the wrapped options, with no local copy kept.
		/// </summary>
		[DispId(0)]
		public int Ttl { get { return _PingOptions.Ttl; } set { _PingOptions.Ttl = value; } }


		[DispId(1)]
		public bool DontFragment { get { return _PingOptions.DontFragment; } set { _PingOptions.DontFragment = value; } }


		[DispId(2)]
		public override string ToString() { return _PingOptions.ToString(); }


		/// <summary>
		/// Equality and hashing follow the wrapped options, with the argument first passed through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj) { return _PingOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(4)]
		public bool Equals(ClrObject obj) { return _PingOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(5)]
		public override int GetHashCode() { return _PingOptions.GetHashCode(); }
		#endregion


		#region Object specific

		/// <summary>
		/// GetType reports the wrapped library type, while GetWrappedType reports this wrapper's
		/// class.
		/// </summary>
		[DispId(6)]
		public VallaRel.Type GetType() { return (System.Type)_PingOptions.GetType(); }


		[DispId(7)]
		public System.Type GetWrappedType() { return (System.Type)base.GetType(); }


		[DispId(8)]
		public object Unwrap() { return _PingOptions; }


		[DispId(9)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_PingOptions); }


		[DispId(10)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_PingOptions); }
		#endregion
	}

}
