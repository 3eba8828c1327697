/*
 * Wraps a System.Drawing CustomLineCap so it can be reached through the IClrObject surface, with
 * each property and method forwarding to the single held instance. Instances come from the
 * constructors or from implicit conversions out of the System.Drawing type or a ClrObject, and
 * they convert back the same ways. Null converts to null in each direction. Methods ending in an
 * underscore return the same result as their namesake, passed through ClrUtils.AsClrObject. The As
 * methods hand out the held object as one of its interfaces or base types.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace VallaRel.Drawing.Drawing2D
{
  public class CustomLineCap : IClrObject
  {
    /// <summary>
    /// The one wrapped instance that every member reads or changes, so it must be set before any
    /// member is called.
    /// </summary>
    private System.Drawing.Drawing2D.CustomLineCap _CustomLineCap;

    /// <summary>
    /// Holds the given instance without copying it, so changes made through this wrapper show
    /// wherever that instance is used, and Dispose here disposes it for all holders.
    /// </summary>
    public CustomLineCap(System.Drawing.Drawing2D.CustomLineCap customLineCap)
    {
      _CustomLineCap = customLineCap;
    }

    public CustomLineCap(GraphicsPath fillPath, GraphicsPath strokePath)
    {
      // Each GraphicsPath argument is cast to the System.Drawing type before the underlying cap is
      // built.
      _CustomLineCap = new System.Drawing.Drawing2D.CustomLineCap((System.Drawing.Drawing2D.GraphicsPath) fillPath, (System.Drawing.Drawing2D.GraphicsPath) strokePath);
    }    
    public CustomLineCap(GraphicsPath fillPath, GraphicsPath strokePath, System.Drawing.Drawing2D.LineCap baseCap)
    {
      _CustomLineCap = new System.Drawing.Drawing2D.CustomLineCap((System.Drawing.Drawing2D.GraphicsPath) fillPath, (System.Drawing.Drawing2D.GraphicsPath) strokePath, baseCap);
    }    
    public CustomLineCap(GraphicsPath fillPath, GraphicsPath strokePath, System.Drawing.Drawing2D.LineCap baseCap, float baseInset)
    {
      _CustomLineCap = new System.Drawing.Drawing2D.CustomLineCap((System.Drawing.Drawing2D.GraphicsPath) fillPath, (System.Drawing.Drawing2D.GraphicsPath) strokePath, baseCap, baseInset);
    }

    public static implicit operator CustomLineCap(System.Drawing.Drawing2D.CustomLineCap customLineCap)
    {
      return customLineCap == null ? null : new CustomLineCap(customLineCap);
    }
    public static implicit operator System.Drawing.Drawing2D.CustomLineCap(CustomLineCap customLineCap)
    {
      return customLineCap == null ? null : (System.Drawing.Drawing2D.CustomLineCap) customLineCap._CustomLineCap;
    }
   
    /// <summary>
    /// The unwrapped object is cast straight to the System.Drawing cap, so a ClrObject holding any
    /// other type throws an invalid cast here.
    /// </summary>
    public static implicit operator CustomLineCap(ClrObject rObject)
    {
      return rObject == null ? null : new CustomLineCap((System.Drawing.Drawing2D.CustomLineCap) ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(CustomLineCap customLineCap)
    {
      return customLineCap == null ? null : ClrUtils.AsClrObject((System.Drawing.Drawing2D.CustomLineCap) customLineCap._CustomLineCap);
    }

		/// <summary>
		/// The DispId values run from 0 to 25, one per member, giving late-bound callers a fixed
		/// number to bind by; keep them unique when adding members.
		/// </summary>
		[DispId(0)]
    public System.Drawing.Drawing2D.LineJoin StrokeJoin
		{
			get { return _CustomLineCap.StrokeJoin; }
			set { _CustomLineCap.StrokeJoin = (System.Drawing.Drawing2D.LineJoin) value; }
		}

    [DispId(1)]
    public System.Drawing.Drawing2D.LineCap BaseCap
		{
			get { return _CustomLineCap.BaseCap; }
			set { _CustomLineCap.BaseCap = (System.Drawing.Drawing2D.LineCap) value; }
		}

    [DispId(2)]
    public float BaseInset
		{
			get { return _CustomLineCap.BaseInset; }
			set { _CustomLineCap.BaseInset = (float) value; }
		}

    [DispId(3)]
    public float WidthScale
		{
			get { return _CustomLineCap.WidthScale; }
			set { _CustomLineCap.WidthScale = (float) value; }
		}

		[DispId(4)]
    public void Dispose()
		{
			_CustomLineCap.Dispose();
		}

		[DispId(5)]
    public object Clone()
		{
			// Returns the raw System.Drawing clone, not a new wrapper; Clone_ gives the same clone
			// as a ClrObject.
			return (object) _CustomLineCap.Clone();
		}

		[DispId(6)]
    public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_CustomLineCap.Clone());
		}

		[DispId(7)]
    public void SetStrokeCaps(System.Drawing.Drawing2D.LineCap startCap, System.Drawing.Drawing2D.LineCap endCap)
		{
			_CustomLineCap.SetStrokeCaps((System.Drawing.Drawing2D.LineCap) startCap, (System.Drawing.Drawing2D.LineCap) endCap);
		}

    [DispId(8)]
    public void GetStrokeCaps(out System.Drawing.Drawing2D.LineCap startCap, out System.Drawing.Drawing2D.LineCap endCap)
		{
			// The out parameters are given default values first so both are definitely assigned,
			// then the values from the wrapped call are copied over them.
			startCap = ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
			System.Drawing.Drawing2D.LineCap startCap_ = ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
			endCap = ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
			System.Drawing.Drawing2D.LineCap endCap_ = ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
			_CustomLineCap.GetStrokeCaps(out startCap_, out endCap_);
      startCap = startCap_;
      endCap = endCap_;
		}

		[DispId(9)]
    public object GetLifetimeService()
		{
			// The lifetime and ObjRef calls reach the remoting support that the wrapped cap has as
			// a MarshalByRefObject.
			return (object) _CustomLineCap.GetLifetimeService();
		}

		[DispId(10)]
    public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_CustomLineCap.GetLifetimeService());
		}

		[DispId(11)]
    public object InitializeLifetimeService()
		{
			return (object) _CustomLineCap.InitializeLifetimeService();
		}

		[DispId(12)]
    public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_CustomLineCap.InitializeLifetimeService());
		}

		[DispId(13)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef) _CustomLineCap.CreateObjRef( (System.Type) requestedType);
		}

		[DispId(14)]
    public override String ToString()
		{
			return _CustomLineCap.ToString();
		}

		[DispId(15)]
    public override bool Equals(object obj)
		{
			// The argument goes through UnwrapObject first, and the wrapped type's own Equals then
			// compares what that returns against the held cap.
			return (bool) _CustomLineCap.Equals( ClrUtils.UnwrapObject(obj));
		}

    [DispId(16)]
    public bool Equals(ClrObject obj)
    {
      return (bool)_CustomLineCap.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public override int GetHashCode()
		{
			// Forwards to the held instance so hashing agrees with the forwarded Equals.
			return _CustomLineCap.GetHashCode();
		}

    [DispId(18)]
    public MarshalByRefObject AsMarshalByRefObject()
    {
      return ClrUtils.Wrap<MarshalByRefObject>(_CustomLineCap);
    }

    [DispId(19)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(_CustomLineCap);
    }

    [DispId(20)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_CustomLineCap);
    }

    /// <summary>
    /// Hides object.GetType and reports the wrapped System.Drawing type rather than this class.
    /// </summary>
    [DispId(21)]
    public Type GetType()
    {
      return _CustomLineCap.GetType();
    }

    /// <summary>
    /// base.GetType yields the runtime type of this wrapper class itself, the reverse of what
    /// GetType above returns.
    /// </summary>
    [DispId(22)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(23)]
    public object Unwrap()
    {
      return _CustomLineCap;
    }

		[DispId(24)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_CustomLineCap);
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_CustomLineCap);
    }
  }
}
