/*
 * Wraps one System.DirectoryServices.Protocols.ShowDeletedControl, the directory control that asks
 * the server to include deleted objects in search results, so that late-bound callers can reach it
 * through numbered dispatch members. Every property and method forwards to the single held
 * control. The implicit operators move values between the wrapper, the inner control and
 * ClrObject, and they map null to null in each direction.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.DirectoryServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ShowDeletedControl : IClrObject
	{
#region var ShowDeletedControl

		#region Declare

			/// <summary>
			/// The held control. Every member reads or writes through this one instance, so changes
			/// made here show on every other reference to the same inner control.
			/// </summary>
			private System.DirectoryServices.Protocols.ShowDeletedControl _ShowDeletedControl;

		#endregion

#endregion

#region Construct

		/// <summary>
		/// Initializes a new instance of the ShowDeletedControl class using a ShowDeletedControl.
		/// </summary>
		/// <param name="showDeletedControl">The ShowDeletedControl that should be wrapped.</param>
		public ShowDeletedControl(System.DirectoryServices.Protocols.ShowDeletedControl showDeletedControl) { _ShowDeletedControl = showDeletedControl; }

		/// <summary>
		/// Initializes a new instance of the ShowDeletedControl class.
		/// </summary>
		public ShowDeletedControl() { _ShowDeletedControl = new System.DirectoryServices.Protocols.ShowDeletedControl(); }

		/// <summary>
		/// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields as the inner
		/// ShowDeletedControl.
		/// </summary>
		public ShowDeletedControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.ShowDeletedControl>(directorycontrol)) { }

		/// <summary>
		/// Wraps a ShowDeletedControl.
		/// </summary>
		/// <returns>The wrapped ShowDeletedControl.</returns>
		public static implicit operator ShowDeletedControl(System.DirectoryServices.Protocols.ShowDeletedControl showDeletedControl) { return showDeletedControl == null ? null : new ShowDeletedControl(showDeletedControl); }
		/// <summary>
		/// Returns the held inner control itself. The opposite conversion above builds a fresh
		/// wrapper on each call, so two conversions of one control give two wrapper objects around
		/// the same instance.
		/// </summary>
		public static implicit operator System.DirectoryServices.Protocols.ShowDeletedControl(ShowDeletedControl showDeletedControl) { return showDeletedControl == null ? null : showDeletedControl._ShowDeletedControl; }
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a
		/// ShowDeletedControl makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator ShowDeletedControl(ClrObject rObject) { return rObject == null ? null : new ShowDeletedControl((System.DirectoryServices.Protocols.ShowDeletedControl)ClrUtils.UnwrapObject(rObject)); }
		public static implicit operator ClrObject(ShowDeletedControl showDeletedControl) { return showDeletedControl == null ? null : showDeletedControl._ShowDeletedControl.AsClrObject(); }

#endregion

#region Prop

		/// <summary>
		/// DispId gives the dispatch identifier that late-bound COM callers use. The IDs run from 0
		/// in declaration order, so renumbering changes which member a caller holding an ID
		/// reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Type { get { return _ShowDeletedControl.Type; } }

		/// <summary>
		/// This setter and the ServerSide setter below write straight into the inner control, so
		/// the value is seen by anyone holding that control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsCritical { get { return _ShowDeletedControl.IsCritical; } set { _ShowDeletedControl.IsCritical = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool ServerSide { get { return _ShowDeletedControl.ServerSide; } set { _ShowDeletedControl.ServerSide = value; } }

#endregion

#region Func

		/// <summary>
		/// The byte[] from the inner control's GetValue reaches callers as ByteArray through that
		/// type's conversion from byte[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ByteArray GetValue() { return _ShowDeletedControl.GetValue(); } // DirectoryServices.Protocols.DirectoryControl | Obj: Type Value | Prop: UnKnown

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString() { return _ShowDeletedControl.ToString(); } // System.Object | Obj: System.DirectoryServices.Protocols.ShowDeletedControl | Prop

		/// <summary>
		/// The argument is unwrapped with ClrUtils.UnwrapObject before the inner control's Equals
		/// sees it. GetHashCode below also defers to the inner control, which keeps the two
		/// consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj) { return _ShowDeletedControl.Equals(ClrUtils.UnwrapObject(obj)); } // System.Object | System.DirectoryServices.Protocols.ShowDeletedControl | Prop

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj) { return _ShowDeletedControl.Equals(ClrUtils.UnwrapObject(obj)); } // System.DirectoryServices.Protocols.ShowDeletedControl | System.Object | System.Object | Prop

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode() { return _ShowDeletedControl.GetHashCode(); } // System.Object | Obj: System.DirectoryServices.Protocols.ShowDeletedControl | Prop

		[System.Runtime.InteropServices.DispId(8)]
		public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_ShowDeletedControl); } // DirectoryServices.Protocols.DirectoryControl | Obj: ShowDeletedControl, Type: ReturnVal | Prop: UnKnown

		/// <summary>
		/// Hides object.GetType so that callers see the inner control's type. GetWrappedType below
		/// reaches object.GetType through base to report the wrapper's own runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public new Type GetType() { return _ShowDeletedControl.GetType(); } // System.DirectoryServices.Protocols.ShowDeletedControl | Prop

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap() { return _ShowDeletedControl; }

		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ShowDeletedControl); }

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ShowDeletedControl); }

#endregion

	}
}
