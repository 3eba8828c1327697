/*
 * Wraps a System.Drawing HatchBrush and exposes it to COM callers by dispatch ID. The brush fills
 * with a repeating hatch pattern drawn in a foreground colour over a background colour. All
 * members forward to the one framework brush in the field. The style and colours can only be read,
 * so a different pattern needs a new brush. Implicit operators convert to and from the raw brush
 * and ClrObject, turning null into null.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Drawing2D
	{
	public class HatchBrush : IClrObject
		{
		/// <summary>
		/// Shared by every member. The conversion to the framework type returns this same instance,
		/// so disposing through either side disposes the one brush.
		/// </summary>
		private System.Drawing.Drawing2D.HatchBrush _HatchBrush;

		public HatchBrush(System.Drawing.Drawing2D.HatchBrush hatchBrush)
			{
			_HatchBrush = hatchBrush;
			}

		public HatchBrush(System.Drawing.Drawing2D.HatchStyle hatchstyle, Color foreColor, Color backColor)
			{
			_HatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchstyle, foreColor, backColor);
			}

		/// <summary>
		/// With no background colour given, the framework brush uses black as the background.
		/// </summary>
		public HatchBrush(System.Drawing.Drawing2D.HatchStyle hatchstyle, Color foreColor)
			{
			_HatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchstyle, foreColor);
			}

		/// <summary>
		/// Lets a general brush be wrapped: ClrUtils.UnWrap extracts it as the framework
		/// HatchBrush, and the call chains to the wrapping constructor.
		/// </summary>
		public HatchBrush(Brush brush)
			: this(ClrUtils.UnWrap<System.Drawing.Drawing2D.HatchBrush>(brush))
			{
			}

		public static implicit operator HatchBrush(System.Drawing.Drawing2D.HatchBrush hatchBrush)
			{
			if(hatchBrush != null)
				return new HatchBrush(hatchBrush);
			return null;
			}

		public static implicit operator System.Drawing.Drawing2D.HatchBrush(HatchBrush hatchBrush)
			{
			if(hatchBrush != null)
				return hatchBrush._HatchBrush;
			return null;
			}

		/// <summary>
		/// Casts the unwrapped object to the framework HatchBrush; this throws InvalidCastException
		/// if the ClrObject holds a different brush type.
		/// </summary>
		public static implicit operator HatchBrush(ClrObject rObject)
			{
			if(rObject != null)
				return new HatchBrush((System.Drawing.Drawing2D.HatchBrush)ClrUtils.UnwrapObject(rObject));
			return null;
			}

		public static implicit operator ClrObject(HatchBrush hatchBrush)
			{
			if(hatchBrush != null)
				return ClrUtils.AsClrObject(hatchBrush._HatchBrush);
			return null;
			}

		#region Properties
		[DispId(0)]
		public System.Drawing.Drawing2D.HatchStyle HatchStyle
			{
			get	{ return _HatchBrush.HatchStyle; }
			}

		[DispId(1)]
		public Color ForegroundColor
			{
			get	{ return _HatchBrush.ForegroundColor; }
			}

		[DispId(2)]
		public Color BackgroundColor
			{
			get	{ return _HatchBrush.BackgroundColor; }
			}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Returns a new framework HatchBrush with the same style and colours, unwrapped; Clone_
		/// returns the same kind of copy as a ClrObject.
		/// </summary>
		[DispId(3)]
		public System.Object Clone()
			{
			return _HatchBrush.Clone();
			}

		[DispId(4)]
		public ClrObject Clone_()
			{
			return ClrUtils.AsClrObject(_HatchBrush.Clone());
			}

		[DispId(5)]
		public void Dispose()
			{
			_HatchBrush.Dispose();
			}

		[DispId(6)]
		public System.Object GetLifetimeService()
			{
			return _HatchBrush.GetLifetimeService();
			}

		[DispId(7)]
		public ClrObject GetLifetimeService_()
			{
			return ClrUtils.AsClrObject(_HatchBrush.GetLifetimeService());
			}

		[DispId(8)]
		public System.Object InitializeLifetimeService()
			{
			return _HatchBrush.InitializeLifetimeService();
			}

		[DispId(9)]
		public ClrObject InitializeLifetimeService_()
			{
			return ClrUtils.AsClrObject(_HatchBrush.InitializeLifetimeService());
			}

		[DispId(10)]
		public ObjRef CreateObjRef(Type requestedType)
			{
			return (ObjRef)_HatchBrush.CreateObjRef(requestedType);
			}

		[DispId(11)]
		public override System.String ToString()
			{
			return _HatchBrush.ToString();
			}

		[DispId(12)]
		public override System.Boolean Equals(System.Object obj)
			{
			// Unwraps the argument with ClrUtils.UnwrapObject before delegating, so the framework
			// brush's Equals decides.
			return _HatchBrush.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(13)]
		public System.Boolean Equals(ClrObject obj)
			{
			return _HatchBrush.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(14)]
		public override System.Int32 GetHashCode()
			{
			return _HatchBrush.GetHashCode();
			}

		/// <summary>
		/// The As* methods hand the same framework brush to ClrUtils.Wrap, typed as a base class or
		/// interface it implements.
		/// </summary>
		[DispId(15)]
		public Brush AsBrush()
			{
			return ClrUtils.Wrap<Brush>(_HatchBrush);
			}

		[DispId(16)]
		public ICloneable AsICloneable()
			{
			return ClrUtils.Wrap<ICloneable>(_HatchBrush);
			}

		[DispId(17)]
		public IDisposable AsIDisposable()
			{
			return ClrUtils.Wrap<IDisposable>(_HatchBrush);
			}

		[DispId(18)]
		public Type GetType()
			{
			return (Type)_HatchBrush.GetType();
			}

		/// <summary>
		/// base.GetType returns the runtime type of this wrapper class, not that of the framework
		/// brush, which GetType above reports.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType()
			{
			return (Type)base.GetType();
			}

		[DispId(20)]
		public object Unwrap()
			{
			return _HatchBrush;
			}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_HatchBrush);
			}

		[DispId(22)]
		public ClrObject AsClrObject()
			{
			return ClrUtils.AsClrObject(_HatchBrush);
			}

		#endregion Methods
		}
	}
