/*
 * Wraps a System.Drawing.Region for late-bound callers and forwards every member to the one
 * wrapped instance. Mutating calls such as Union, Intersect, Xor, Exclude, Complement, Translate
 * and Transform change that shared instance in place, so every wrapper and every
 * System.Drawing.Region reference to it sees the change. Arguments typed as wrapper types become
 * their System.Drawing counterparts through implicit conversions, and results come back through
 * casts or ClrUtils. DispIds run from 0 to 65 without gaps.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Drawing
{
	/// <summary>
	/// A Region describes the interior of a graphics shape composed of rectangles and
	/// paths.
	/// </summary>
	public class Region : IClrObject
	{
		#region Instance Variables

		/// <summary>
		/// Reference to the GDI+ region; the conversion to System.Drawing.Region hands out this
		/// same object rather than a copy.
		/// </summary>
		private System.Drawing.Region _Region;

		#endregion

		#region .Ctor

		public Region(System.Drawing.Region region)
		{
			_Region = region;
		}

		/// <summary>
		/// A region built with no arguments starts out infinite, so later Intersect calls narrow it
		/// down from everything.
		/// </summary>
		public Region()
		{
			_Region = new System.Drawing.Region();
		}

		public Region(Rectangle rect)
		{
			_Region = new System.Drawing.Region(rect);
		}

		public Region(Drawing2D.GraphicsPath path)
		{
			_Region = new System.Drawing.Region(path);
		}

		public Region(RectangleF rect)
		{
			_Region = new System.Drawing.Region(rect);
		}

		public Region(Drawing2D.RegionData rgnData)
		{
			_Region = new System.Drawing.Region(rgnData);
		}

		#endregion

		#region Operators

		public static implicit operator Region(System.Drawing.Region region)
		{
			// Each conversion makes a new wrapper, so two wrappers can share one underlying
			// region.
			return (region != null) ? new Region(region) : null;
		}

		public static implicit operator System.Drawing.Region(Region region)
		{
			return (region != null) ? region._Region : null;
		}

		public static implicit operator Region(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is not a region.
			return (rObject != null) ? new Region((System.Drawing.Region)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(Region region)
		{
			return (region != null) ? (ClrObject)ClrUtils.AsClrObject(region._Region) : null;
		}

		#endregion

		#region Methods

		[System.Runtime.InteropServices.DispId(0)]
		public Region Clone()
		{
			// The underlying clone is an independent region. The explicit cast runs the implicit
			// operator above to wrap it, so later edits to either one leave the other alone.
			return (Region)_Region.Clone();
		}

		/// <summary>
		/// MakeInfinite and MakeEmpty replace the whole interior and discard any earlier unions or
		/// intersections.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void MakeInfinite()
		{
			_Region.MakeInfinite();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void MakeEmpty()
		{
			_Region.MakeEmpty();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void Intersect(Region region)
		{
			_Region.Intersect(region);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void Union(Rectangle rect)
		{
			_Region.Union(rect);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Exclude(Rectangle rect)
		{
			_Region.Exclude(rect);
		}

		/// <summary>
		/// The returned handle is a GDI region that must be freed with ReleaseHrgn when it is no
		/// longer needed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public IntPtr GetHrgn(Graphics g)
		{
			return (IntPtr)_Region.GetHrgn(g);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool IsInfinite(Graphics g)
		{
			return _Region.IsInfinite(g);
		}

		/// <summary>
		/// Frees the GDI+ region; the wrapper still holds the disposed object, so it must not be
		/// used afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Dispose()
		{
			_Region.Dispose();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Intersect(RectangleF rect)
		{
			_Region.Intersect(rect);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void Intersect(Rectangle rect)
		{
			_Region.Intersect(rect);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Intersect(Drawing2D.GraphicsPath path)
		{
			_Region.Intersect(path);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void ReleaseHrgn(IntPtr regionHandle)
		{
			_Region.ReleaseHrgn(regionHandle);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Union(RectangleF rect)
		{
			_Region.Union(rect);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Union(Drawing2D.GraphicsPath path)
		{
			_Region.Union(path);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Union(Region region)
		{
			_Region.Union(region);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Xor(RectangleF rect)
		{
			_Region.Xor(rect);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Xor(Rectangle rect)
		{
			_Region.Xor(rect);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Xor(Drawing2D.GraphicsPath path)
		{
			_Region.Xor(path);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Xor(Region region)
		{
			_Region.Xor(region);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void Exclude(RectangleF rect)
		{
			_Region.Exclude(rect);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Exclude(Drawing2D.GraphicsPath path)
		{
			_Region.Exclude(path);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Exclude(Region region)
		{
			_Region.Exclude(region);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void Complement(RectangleF rect)
		{
			_Region.Complement(rect);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void Complement(Rectangle rect)
		{
			_Region.Complement(rect);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void Complement(Drawing2D.GraphicsPath path)
		{
			_Region.Complement(path);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void Complement(Region region)
		{
			_Region.Complement(region);
		}

		/// <summary>
		/// Shifts the region by dx horizontally and dy vertically; for example, dx 10 and dy -5
		/// move a region at (0,0) to (10,-5).
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void Translate(float dx, float dy)
		{
			_Region.Translate(dx, dy);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void Translate(int dx, int dy)
		{
			_Region.Translate(dx, dy);
		}

		/// <summary>
		/// Applies the matrix to every point, so the region can be rotated and scaled as well as
		/// moved, which Translate cannot do.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Transform(Drawing2D.Matrix matrix)
		{
			_Region.Transform(matrix);
		}

		/// <summary>
		/// Bounds are computed with the transformation of g, so the same region can report
		/// different rectangles for different Graphics objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public RectangleF GetBounds(Graphics g)
		{
			return (RectangleF)_Region.GetBounds(g);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public bool IsEmpty(Graphics g)
		{
			return _Region.IsEmpty(g);
		}

		/// <summary>
		/// Compares the two interiors as drawn on g, after the wrapper argument converts to its
		/// System.Drawing.Region.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public bool Equals(Region region, Graphics g)
		{
			return _Region.Equals(region, g);
		}

		/// <summary>
		/// The returned data can rebuild an equal region through the RegionData constructor above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public Drawing2D.RegionData GetRegionData()
		{
			return _Region.GetRegionData();
		}

		/// <summary>
		/// Overloads without a Graphics test against the region's own coordinates, while those
		/// taking one also use g's context.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public bool IsVisible(float x, float y)
		{
			return _Region.IsVisible(x, y);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public bool IsVisible(PointF point)
		{
			return _Region.IsVisible(point);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public bool IsVisible(float x, float y, Graphics g)
		{
			return _Region.IsVisible(x, y, g);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public bool IsVisible(PointF point, Graphics g)
		{
			return _Region.IsVisible(point, g);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool IsVisible(float x, float y, float width, float height)
		{
			return _Region.IsVisible(x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public bool IsVisible(RectangleF rect)
		{
			return _Region.IsVisible(rect);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool IsVisible(float x, float y, float width, float height, Graphics g)
		{
			return _Region.IsVisible(x, y, width, height, g);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public bool IsVisible(RectangleF rect, Graphics g)
		{
			return _Region.IsVisible(rect, g);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public bool IsVisible(int x, int y, Graphics g)
		{
			return _Region.IsVisible(x, y, g);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public bool IsVisible(Point point)
		{
			return _Region.IsVisible(point);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public bool IsVisible(Point point, Graphics g)
		{
			return _Region.IsVisible(point, g);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public bool IsVisible(int x, int y, int width, int height)
		{
			return _Region.IsVisible(x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public bool IsVisible(Rectangle rect)
		{
			return _Region.IsVisible(rect);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public bool IsVisible(int x, int y, int width, int height, Graphics g)
		{
			return _Region.IsVisible(x, y, width, height, g);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public bool IsVisible(Rectangle rect, Graphics g)
		{
			return _Region.IsVisible(rect, g);
		}

		/// <summary>
		/// Returns rectangles that together approximate the region after the matrix is applied,
		/// converted to the wrapper array type by the cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public RectangleFArray GetRegionScans(Drawing2D.Matrix matrix)
		{
			return (RectangleFArray)_Region.GetRegionScans(matrix);
		}

		/// <summary>
		/// These lifetime and ObjRef members come from MarshalByRefObject and forward unchanged;
		/// each underscore variant returns the same value as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public object GetLifetimeService()
		{
			return _Region.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Region.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(52)]
		public object InitializeLifetimeService()
		{
			return _Region.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Region.InitializeLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(54)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (Runtime.Remoting.ObjRef)_Region.CreateObjRef(requestedType);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public override string ToString()
		{
			return _Region.ToString();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the comparison, and the hash
		/// code also comes from the wrapped region, so both follow the underlying object's rules
		/// rather than this wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public override bool Equals(object obj)
		{
			return _Region.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(57)]
		public bool Equals(ClrObject obj)
		{
			return _Region.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(58)]
		public override int GetHashCode()
		{
			return _Region.GetHashCode();
		}

		/// <summary>
		/// Exposes the wrapped region under a base type through ClrUtils.Wrap, for callers that
		/// expect that view.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(_Region);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_Region);
		}

		/// <summary>
		/// Reports the runtime type of the wrapped region, while GetWrappedType reports this
		/// wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public new Type GetType()
		{
			return _Region.GetType();
		}

		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			return _Region;
		}

		/// <summary>
		/// AsPointer and AsClrObject both hand the wrapped region, not this wrapper, to ClrUtils.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Region);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Region);
		}

		#endregion
	}
}
