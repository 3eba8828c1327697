/*
 * Exposes a System.Drawing GraphicsPathIterator to COM callers through a wrapper class whose
 * members carry dispatch IDs. The iterator walks the subpaths, point-type runs and markers of a
 * GraphicsPath. Every member forwards to the one iterator held in the field, so the position that
 * the Next* calls advance and Rewind resets is shared by every caller holding this wrapper or the
 * raw object taken from it. Implicit operators convert between the wrapper, the raw framework
 * iterator and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Drawing2D
	{
	public class GraphicsPathIterator : IClrObject
		{
		/// <summary>
		/// The only state. The conversion to the framework type hands out this same instance, not a
		/// copy.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPathIterator _GraphicsPathIterator;

		public GraphicsPathIterator(System.Drawing.Drawing2D.GraphicsPathIterator graphicsPathIterator)
			{
			_GraphicsPathIterator = graphicsPathIterator;
			}

		public GraphicsPathIterator(GraphicsPath path)
			{
			_GraphicsPathIterator = new System.Drawing.Drawing2D.GraphicsPathIterator(path);
			}

		/// <summary>
		/// Each conversion from a raw iterator allocates a new wrapper, so converting one object
		/// twice gives two wrapper references over the same iterator.
		/// </summary>
		public static implicit operator GraphicsPathIterator(System.Drawing.Drawing2D.GraphicsPathIterator graphicsPathIterator)
			{
			if(graphicsPathIterator != null)
				return new GraphicsPathIterator(graphicsPathIterator);
			return null;
			}

		public static implicit operator System.Drawing.Drawing2D.GraphicsPathIterator(GraphicsPathIterator graphicsPathIterator)
			{
			if(graphicsPathIterator != null)
				return graphicsPathIterator._GraphicsPathIterator;
			return null;
			}

		/// <summary>
		/// Unwraps the ClrObject and casts the result to the framework iterator; the explicit cast
		/// throws InvalidCastException if the unwrapped object is of another type.
		/// </summary>
		public static implicit operator GraphicsPathIterator(ClrObject rObject)
			{
			if(rObject != null)
				return new GraphicsPathIterator((System.Drawing.Drawing2D.GraphicsPathIterator)ClrUtils.UnwrapObject(rObject));
			return null;
			}

		public static implicit operator ClrObject(GraphicsPathIterator graphicsPathIterator)
			{
			if(graphicsPathIterator != null)
				return ClrUtils.AsClrObject(graphicsPathIterator._GraphicsPathIterator);
			return null;
			}

		#region Properties
		/// <summary>
		/// The DispId values number the members in order and are the IDs that late-bound COM
		/// callers dispatch on, so inserting or renumbering members changes what existing callers
		/// reach.
		/// </summary>
		[DispId(0)]
		public System.Int32 Count
			{
			get	{ return _GraphicsPathIterator.Count; }
			}

		[DispId(1)]
		public System.Int32 SubpathCount
			{
			get	{ return _GraphicsPathIterator.SubpathCount; }
			}

		#endregion Properties

		#region Methods
		[DispId(2)]
		public void Dispose()
			{
			_GraphicsPathIterator.Dispose();
			}

		[DispId(3)]
		public System.Int32 NextSubpath(out System.Int32 startIndex, out System.Int32 endIndex, out System.Boolean isClosed)
			{
			return _GraphicsPathIterator.NextSubpath(out startIndex, out endIndex, out isClosed);
			}

		[DispId(4)]
		public System.Int32 NextSubpath(GraphicsPath path, out System.Boolean isClosed)
			{
			return _GraphicsPathIterator.NextSubpath(path, out isClosed);
			}

		[DispId(5)]
		public System.Int32 NextPathType(out System.Byte pathType, out System.Int32 startIndex, out System.Int32 endIndex)
			{
			return _GraphicsPathIterator.NextPathType(out pathType, out startIndex, out endIndex);
			}

		[DispId(6)]
		public System.Int32 NextMarker(out System.Int32 startIndex, out System.Int32 endIndex)
			{
			return _GraphicsPathIterator.NextMarker(out startIndex, out endIndex);
			}

		[DispId(7)]
		public System.Int32 NextMarker(GraphicsPath path)
			{
			return _GraphicsPathIterator.NextMarker(path);
			}

		[DispId(8)]
		public System.Boolean HasCurve()
			{
			return _GraphicsPathIterator.HasCurve();
			}

		/// <summary>
		/// Moves the shared position back to the start so the Next* calls enumerate the path again.
		/// </summary>
		[DispId(9)]
		public void Rewind()
			{
			_GraphicsPathIterator.Rewind();
			}
		
		/// <summary>
		/// Converts both wrapped arrays to framework arrays and lets the framework fill them with
		/// the path's points and type bytes. It then converts back, because the by-ref call can
		/// leave different array references. The result is the number of points copied.
		/// </summary>
		[DispId(10)]
		public System.Int32 Enumerate(ref PointFArray points, ref ByteArray types)
			{
			System.Drawing.PointF[] pointFs = (System.Drawing.PointF[])points;
			System.Byte[] bytes = (System.Byte[])types;
			System.Int32 result = _GraphicsPathIterator.Enumerate(ref pointFs, ref bytes);
			points = (PointFArray)pointFs;
			types = (ByteArray)bytes;
			return result;
			}
		/// <summary>
		/// Same round trip as Enumerate, limited to the points from startIndex through endIndex
		/// inclusive.
		/// </summary>
		[DispId(11)]
		public System.Int32 CopyData(ref PointFArray points, ref ByteArray types, System.Int32 startIndex, System.Int32 endIndex)
			{
			System.Drawing.PointF[] pointFs = (System.Drawing.PointF[])points;
			System.Byte[] bytes = (System.Byte[])types;
			System.Int32 result = _GraphicsPathIterator.CopyData(ref pointFs, ref bytes, startIndex, endIndex);
			points = (PointFArray)pointFs;
			types = (ByteArray)bytes;
			return result;
			}

		[DispId(12)]
		public System.Object GetLifetimeService()
			{
			return _GraphicsPathIterator.GetLifetimeService();
			}

		/// <summary>
		/// The underscore variants make the same call but wrap the result as a ClrObject.
		/// </summary>
		[DispId(13)]
		public ClrObject GetLifetimeService_()
			{
			return ClrUtils.AsClrObject(_GraphicsPathIterator.GetLifetimeService());
			}

		[DispId(14)]
		public System.Object InitializeLifetimeService()
			{
			return _GraphicsPathIterator.InitializeLifetimeService();
			}

		[DispId(15)]
		public ClrObject InitializeLifetimeService_()
			{
			return ClrUtils.AsClrObject(_GraphicsPathIterator.InitializeLifetimeService());
			}

		[DispId(16)]
		public ObjRef CreateObjRef(Type requestedType)
			{
			return (ObjRef)_GraphicsPathIterator.CreateObjRef(requestedType);
			}

		[DispId(17)]
		public override System.String ToString()
			{
			return _GraphicsPathIterator.ToString();
			}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the wrapped iterator's own
		/// Equals decides the result.
		/// </summary>
		[DispId(18)]
		public override System.Boolean Equals(System.Object obj)
			{
			return _GraphicsPathIterator.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(19)]
		public System.Boolean Equals(ClrObject obj)
			{
			return _GraphicsPathIterator.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(20)]
		public override System.Int32 GetHashCode()
			{
			return _GraphicsPathIterator.GetHashCode();
			}

		[DispId(21)]
		public MarshalByRefObject AsMarshalByRefObject()
			{
			return ClrUtils.Wrap<MarshalByRefObject>(_GraphicsPathIterator);
			}

		[DispId(22)]
		public IDisposable AsIDisposable()
			{
			return ClrUtils.Wrap<IDisposable>(_GraphicsPathIterator);
			}

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework iterator's type; GetWrappedType
		/// below reports this wrapper class's type through base.GetType.
		/// </summary>
		[DispId(23)]
		public Type GetType()
			{
			return (Type)_GraphicsPathIterator.GetType();
			}

		[DispId(24)]
		public Type GetWrappedType()
			{
			return (Type)base.GetType();
			}

		[DispId(25)]
		public object Unwrap()
			{
			return _GraphicsPathIterator;
			}

		[DispId(26)]
		public VallaRel.IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_GraphicsPathIterator);
			}

		[DispId(27)]
		public ClrObject AsClrObject()
			{
			return ClrUtils.AsClrObject(_GraphicsPathIterator);
			}

		#endregion Methods
		}
	}
