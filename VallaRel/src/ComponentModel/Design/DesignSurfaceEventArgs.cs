/*
 * Wraps a framework DesignSurfaceEventArgs for dispatch callers, exposing its Surface and the
 * usual identity members over the held instance. Besides wrapping an existing instance, it can
 * build new framework event args from a DesignSurface, or recover them from a general EventArgs
 * value. AsEventArgs goes the other way. Conversions to and from the framework type and ClrObject
 * return null for null input.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	public class DesignSurfaceEventArgs : IClrObject
	{
		private System.ComponentModel.Design.DesignSurfaceEventArgs _DesignSurfaceEventArgs;
		public DesignSurfaceEventArgs(System.ComponentModel.Design.DesignSurfaceEventArgs designSurfaceEventArgs)
		{
			_DesignSurfaceEventArgs = designSurfaceEventArgs;
		}
		/// <summary>
		/// Builds new framework event args around surface and wraps them, so surface must convert
		/// to the DesignSurface type the framework constructor takes.
		/// </summary>
		public DesignSurfaceEventArgs(DesignSurface surface) : this(new System.ComponentModel.Design.DesignSurfaceEventArgs(surface))
		{
		}
		/// <summary>
		/// Recovers the specific event args from a general EventArgs value through ClrUtils.UnWrap;
		/// AsEventArgs below is the reverse step.
		/// </summary>
		public DesignSurfaceEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.DesignSurfaceEventArgs>(eventargs))
		{
		}
		public static implicit operator System.ComponentModel.Design.DesignSurfaceEventArgs(DesignSurfaceEventArgs designSurfaceEventArgs)
		{
			if(designSurfaceEventArgs != null)
				return designSurfaceEventArgs._DesignSurfaceEventArgs;
			return null;
		}
		public static implicit operator DesignSurfaceEventArgs(System.ComponentModel.Design.DesignSurfaceEventArgs designSurfaceEventArgs)
		{
			if(designSurfaceEventArgs != null)
				return new DesignSurfaceEventArgs(designSurfaceEventArgs);
			return null;
		}
		public static implicit operator DesignSurfaceEventArgs(ClrObject rObject)
		{
			if(rObject != null)
				return new DesignSurfaceEventArgs((System.ComponentModel.Design.DesignSurfaceEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DesignSurfaceEventArgs designSurfaceEventArgs)
		{
			if(designSurfaceEventArgs != null)
				return VallaRel.Common.ClrUtils.AsClrObject(designSurfaceEventArgs._DesignSurfaceEventArgs);
			return null;
		}
		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public DesignSurface Surface
		{
			get
			{
				// Read from the held event args on each access and converted to DesignSurface by
				// an explicit cast.
				return (DesignSurface)(_DesignSurfaceEventArgs.Surface);
			}
		}
		#endregion
		#region Methods
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return (_DesignSurfaceEventArgs.ToString());
		}
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return (_DesignSurfaceEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return (_DesignSurfaceEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return (_DesignSurfaceEventArgs.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(5)]
		public EventArgs AsEventArgs()
		{
			// Passes the held event args to ClrUtils.Wrap as EventArgs, for callers that take the
			// base event type.
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DesignSurfaceEventArgs);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)(_DesignSurfaceEventArgs.GetType());
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _DesignSurfaceEventArgs;
		}
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DesignSurfaceEventArgs);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DesignSurfaceEventArgs);
		}
		#endregion
	}
}
