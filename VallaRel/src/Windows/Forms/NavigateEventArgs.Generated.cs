/*
 * Wraps the WinForms NavigateEventArgs, which tells a navigation handler whether the move goes
 * forward, for COM and native callers. Forward is read straight from the inner object, and this
 * wrapper offers no setter, so the direction is fixed when the args are created.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms // System.Windows.Forms.NavigateEventArgs 
{
	public class NavigateEventArgs : IClrObject // System.Windows.Forms.NavigateEventArgs
	{
		private System.Windows.Forms.NavigateEventArgs _NavigateEventArgs;
		[DispId(0)]
		public bool Forward { get { // Property  System.Windows.Forms.NavigateEventArgs.Forward
			return (bool)_NavigateEventArgs.Forward; 
		}}
		public NavigateEventArgs(System.Windows.Forms.NavigateEventArgs navigateEventArgs) {
			this._NavigateEventArgs = navigateEventArgs;
		}

		/// <summary>
		/// Creates new inner args; true means forward navigation.
		/// </summary>
		public NavigateEventArgs(bool isForward)
		{
			_NavigateEventArgs = new System.Windows.Forms.NavigateEventArgs(isForward); 
		}
		/// <summary>
		/// Accepts an EventArgs wrapper and extracts the inner NavigateEventArgs with
		/// ClrUtils.UnWrap.
		/// </summary>
		public NavigateEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.NavigateEventArgs>(eventargs)) {

		}

		public static implicit operator NavigateEventArgs(System.Windows.Forms.NavigateEventArgs navigateEventArgs) {
			if (navigateEventArgs != null) { return new NavigateEventArgs(navigateEventArgs); } return null;
		}
		
		public static implicit operator System.Windows.Forms.NavigateEventArgs(NavigateEventArgs navigateEventArgs) {
			if (navigateEventArgs != null) { return (System.Windows.Forms.NavigateEventArgs)navigateEventArgs._NavigateEventArgs; } return null;
		}
		
		public static implicit operator NavigateEventArgs(ClrObject rObject) {
			// The unwrapped object is cast to NavigateEventArgs, which throws if it holds some
			// other EventArgs type.
			if (rObject != null) { return new NavigateEventArgs((System.Windows.Forms.NavigateEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null;
		}
		
		public static implicit operator ClrObject(NavigateEventArgs navigateEventArgs) {
			if (navigateEventArgs != null) { return VallaRel.Common.ClrUtils.AsClrObject((System.Windows.Forms.NavigateEventArgs)navigateEventArgs._NavigateEventArgs); } return null;
		}
		
		[DispId(1)]
		public override string ToString() => _NavigateEventArgs.ToString();
		[DispId(2)]
		public override bool Equals(object obj) => 
			_NavigateEventArgs.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
		[DispId(3)]
		public bool Equals(ClrObject obj) => 
			_NavigateEventArgs.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
		[DispId(4)]
		public override int GetHashCode() => 
			_NavigateEventArgs.GetHashCode()
		;
		/// <summary>
		/// Passes the same inner object to ClrUtils.Wrap typed as EventArgs, for callers that
		/// expect the base type.
		/// </summary>
		[DispId(5)]
		public EventArgs AsEventArgs() => 
			VallaRel.Common.ClrUtils.Wrap<EventArgs>(_NavigateEventArgs)
		;
		[DispId(6)]
		public Type GetType() => 
			(Type)_NavigateEventArgs.GetType()
		;
		/// <summary>
		/// Reports this wrapper's own type, unlike GetType, which reports the inner args' type.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType() => (Type)base.GetType();
		[DispId(8)]
		public object Unwrap() => _NavigateEventArgs; 
		[DispId(9)]
		public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_NavigateEventArgs);
		[DispId(10)]
		public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_NavigateEventArgs);
	}
}
