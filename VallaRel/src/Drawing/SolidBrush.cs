/*
 * Wraps one System.Drawing.SolidBrush and forwards its members to it, giving each a fixed COM
 * dispatch ID. Members that return an object come in pairs: the plain form returns the raw result,
 * and the form ending in an underscore returns it as a ClrObject. The implicit operators convert
 * between the wrapper, the raw brush and ClrObject. Several wrappers can share one brush, because
 * each conversion from a raw brush builds a new wrapper around that same instance.
 */
#region Imports

using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

#endregion

namespace VallaRel.Drawing
{
	public class SolidBrush : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Keeps the given brush itself rather than a copy, so changes to Color or a Dispose call
		/// through this wrapper also affect every other holder of that brush.
		/// </summary>
		public SolidBrush(System.Drawing.SolidBrush solidBrush)
		{
			this._SolidBrush = solidBrush;
		}
		/// <summary>
		/// Creates a new brush that only this wrapper holds.
		/// </summary>
		public SolidBrush(Color color)
		{
			this._SolidBrush = new System.Drawing.SolidBrush(color);
		}
		public SolidBrush(Brush brush)
			: this(Common.ClrUtils.UnWrap<System.Drawing.SolidBrush>(brush))
		{
		}

		#endregion
		#region Exported Methods

		[DispId(0)]
		public Color Color { get { return this._SolidBrush.Color; } set { this._SolidBrush.Color = value; } }

		#endregion
		#region Overrride methods

		/// <summary>
		/// Returns the raw clone, a separate brush independent of this one.
		/// </summary>
		[DispId(1)]
		public object Clone()
		{
			return	this._SolidBrush.Clone();
		}
		[DispId(2)]
		public ClrObject Clone_()
		{
			return this._SolidBrush.Clone().AsClrObject();
		}
		[DispId(3)]
		public void Dispose()
		{
			this._SolidBrush.Dispose();
		}
		[DispId(4)]
		public object GetLifetimeService()
		{
			return	this._SolidBrush.GetLifetimeService();
		}
		[DispId(5)]
		public ClrObject GetLifetimeService_()
		{
			return this._SolidBrush.GetLifetimeService().AsClrObject();
		}
		[DispId(6)]
		public object InitializeLifetimeService()
		{
			return	this._SolidBrush.InitializeLifetimeService();
		}
		[DispId(7)]
		public ClrObject InitializeLifetimeService_()
		{
			return this._SolidBrush.InitializeLifetimeService().AsClrObject();
		}
		[DispId(8)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
		{
			return this._SolidBrush.CreateObjRef(
				requestedType);
		}
		[DispId(9)]
		public override string ToString()
		{
			return	this._SolidBrush.ToString();
		}
		/// <summary>
		/// The argument is unwrapped first, so a wrapper can be compared directly with either a raw
		/// brush or another wrapper.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj)
		{
			return	this._SolidBrush.Equals(
				Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return this._SolidBrush.Equals(
				Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public override int GetHashCode()
		{
			return	this._SolidBrush.GetHashCode();
		}
		[DispId(13)]
		public Brush AsBrush()
		{
			return	Common.ClrUtils.Wrap<Brush>(this._SolidBrush);
		}

		#endregion
		#region IClrObject Members

		[DispId(14)]
		public ICloneable AsICloneable()
		{
			return	Common.ClrUtils.Wrap<ICloneable>(this._SolidBrush);
		}
		[DispId(15)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>(this._SolidBrush);
		}
		/// <summary>
		/// Hides object.GetType so callers see the wrapped brush's type; GetWrappedType below
		/// returns the wrapper's own type.
		/// </summary>
		[DispId(16)]
		new public Type GetType()
		{
			return	this._SolidBrush.GetType();
		}
		[DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(18)]
		public object Unwrap()
		{
			return	this._SolidBrush;
		}
		[DispId(19)]
		public IntPtr AsPointer()
		{
			return	Common.ClrUtils.AsPointer(this._SolidBrush);
		}
		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(this._SolidBrush);
		}
		#endregion
		#region Operators

		/// <summary>
		/// A null input gives null rather than a wrapper around null, so null checks on either side
		/// stay valid.
		/// </summary>
		public static implicit operator SolidBrush(System.Drawing.SolidBrush solidBrush)
		{
			if (solidBrush != null)
			{
				return new SolidBrush(solidBrush);
			}
			return null;
		}
		public static implicit operator System.Drawing.SolidBrush(SolidBrush solidBrush)
		{
			if (solidBrush != null)
			{
				return solidBrush._SolidBrush;
			}
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the unwrapped object is not a
		/// System.Drawing.SolidBrush.
		/// </summary>
		public static implicit operator SolidBrush(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SolidBrush((System.Drawing.SolidBrush)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(SolidBrush solidBrush)
		{
			if (solidBrush != null)
			{
				return Common.ClrUtils.AsClrObject(solidBrush._SolidBrush);
			}
			return null;
		}

		#endregion
		#region Data members

		private System.Drawing.SolidBrush _SolidBrush;

		#endregion
	}
}
