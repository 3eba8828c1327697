/*
 * Wraps one WPF GeneralTransform2DTo3D so that callers working through dispatch IDs or ClrObject
 * handles can use it. Nearly every member casts its VallaRel arguments to the WPF types, calls the
 * held instance and casts the result back. Implicit operators convert among the wrapper, the WPF
 * object and a ClrObject handle, and each maps null to null. Changed subscriptions are not
 * attached here directly; they go through ClrEventCallbacks. DispId numbers run from 0 to 44 in
 * declaration order, and a dispatch caller picks between same-named overloads by that number.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using VallaRel.Common;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Media.Media3D;

namespace VallaRel.Windows.Media.Media3D
{
	/// <summary>
	/// Equality, hashing and ToString all come from the wrapped WPF object rather than from the
	/// wrapper.
	/// </summary>
	public class GeneralTransform2DTo3D : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field, and no member checks it for null, so a wrapper
		/// built directly around null throws NullReferenceException on its first member call; the
		/// conversion operators avoid this by returning null instead.
		/// </summary>
		private System.Windows.Media.Media3D.GeneralTransform2DTo3D _GeneralTransform2DTo3D;
		public GeneralTransform2DTo3D(System.Windows.Media.Media3D.GeneralTransform2DTo3D generalTransform2DTo3D)
		{
			this._GeneralTransform2DTo3D = generalTransform2DTo3D;
		}
		/// <summary>
		/// ClrUtils.UnWrap produces the typed WPF object from the Freezable before this chains to
		/// the main constructor.
		/// </summary>
		public GeneralTransform2DTo3D(Freezable freezable) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Media.Media3D.GeneralTransform2DTo3D>((Freezable)freezable))
		{
		}
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same WPF object twice gives
		/// two distinct wrappers; compare them with Equals, not by reference.
		/// </summary>
		public static implicit operator VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D(System.Windows.Media.Media3D.GeneralTransform2DTo3D generalTransform2DTo3D)
		{
			if(generalTransform2DTo3D!=null)
			   return new VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D(generalTransform2DTo3D);
			return null;
		}
		/// <summary>
		/// Hands back the held instance itself, so both references reach the same WPF object.
		/// </summary>
		public static implicit operator System.Windows.Media.Media3D.GeneralTransform2DTo3D(VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D generalTransform2DTo3D)
		{
			if(generalTransform2DTo3D!=null)
			   return generalTransform2DTo3D._GeneralTransform2DTo3D;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the handle unwraps to something that is not a
		/// WPF GeneralTransform2DTo3D.
		/// </summary>
		public static implicit operator VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D(ClrObject rObject)
		{
			if(rObject!=(VallaRel.ClrObject)null)
				return new VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D((System.Windows.Media.Media3D.GeneralTransform2DTo3D)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// The handle is built from the wrapped WPF object, not from this wrapper, so converting it
		/// back makes a fresh wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D generalTransform2DTo3D)
		{
			if(generalTransform2DTo3D!=null)
			   return VallaRel.Common.ClrUtils.AsClrObject(generalTransform2DTo3D._GeneralTransform2DTo3D);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanFreeze
		{
			get
			{
				return this._GeneralTransform2DTo3D.CanFreeze;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsFrozen
		{
			get
			{
				return this._GeneralTransform2DTo3D.IsFrozen;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Windows.DependencyObjectType DependencyObjectType
		{
			get
			{
				return (VallaRel.Windows.DependencyObjectType)this._GeneralTransform2DTo3D.DependencyObjectType;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsSealed
		{
			get
			{
				return this._GeneralTransform2DTo3D.IsSealed;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get
			{
				return (VallaRel.Windows.Threading.Dispatcher)this._GeneralTransform2DTo3D.Dispatcher;
			}
		}
		/// <summary>
		/// A null handler is ignored. KeepHandler is given the event name, the WPF source, the
		/// caller's handler and an adapter lambda that forwards sender and args to it. The delegate
		/// it returns is the one attached to WPF's Changed event, so pass the same EventHandler
		/// instance to Remove_Changed later.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_Changed (EventHandler Event)
		{
			if (Event != (EventHandler)null)
				this._GeneralTransform2DTo3D.Changed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", this._GeneralTransform2DTo3D, Event, (sender, e) => 
			         { 
			         	Event(sender,(EventArgs)e);
			         	return; 
			         });
		}
		/// <summary>
		/// Only the EventHandler instance given to Add_Changed detaches anything, because
		/// TakeHandler is asked about that instance together with the event name and source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_Changed (EventHandler Event)
		{
			// ClrEventCallbacks hands back the delegate that Add_Changed subscribed for this
			// handler, so this detaches it.
			if (Event != (EventHandler)null)
				this._GeneralTransform2DTo3D.Changed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", this._GeneralTransform2DTo3D, Event, (sender, e) => 
			         { 
			         	Event(sender,(EventArgs)e);
			         	return; 
			         });
		}
		/// <summary>
		/// Hands the DelphiObject and FunctionPointer pair to ClrEventCallbacks with the event name
		/// and source, instead of subscribing here; removal at DispId 8 takes only the function
		/// pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_Changed (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._GeneralTransform2DTo3D, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_Changed (System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._GeneralTransform2DTo3D, FunctionPointer);
		}
		/// <summary>
		/// Same as the pointer form but with a managed Delegate; Remove_Changed at DispId 10 takes
		/// only that Delegate, so pass the same instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_Changed (System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._GeneralTransform2DTo3D, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_Changed (Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._GeneralTransform2DTo3D, ADelegate);
		}
		
		/// <summary>
		/// result gets a default value before the WPF call so the out parameter is assigned. It is
		/// then converted from transformedPoint even when succeeded is false, so check the return
		/// value before reading result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool TryTransform(VallaRel.Windows.Point inPoint, out VallaRel.Windows.Media.Media3D.Point3D result)
		{
			result = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Windows.Media.Media3D.Point3D>();
			System.Windows.Media.Media3D.Point3D transformedPoint;
			transformedPoint = VallaRel.Common.ClrUtils.GetDefault<System.Windows.Media.Media3D.Point3D>();
			bool succeeded;
			succeeded = this._GeneralTransform2DTo3D.TryTransform((System.Windows.Point)inPoint,out transformedPoint);
			result = (VallaRel.Windows.Media.Media3D.Point3D)transformedPoint;
			return succeeded;
		}
		/// <summary>
		/// Returns no success flag; where the mapping may fail, TryTransform reports failure
		/// through its return value instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Windows.Media.Media3D.Point3D Transform(VallaRel.Windows.Point point)
		{
			return (VallaRel.Windows.Media.Media3D.Point3D)this._GeneralTransform2DTo3D.Transform((System.Windows.Point)point);
		}
		/// <summary>
		/// The copy comes back typed as the VallaRel Freezable wrapper, not as this class, so go
		/// through its ClrObject handle to reach these members again. Clone copies base values,
		/// while CloneCurrentValue copies the current animated values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Windows.Freezable Clone()
		{
			return (VallaRel.Windows.Freezable)this._GeneralTransform2DTo3D.Clone();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Windows.Freezable CloneCurrentValue()
		{
			return (VallaRel.Windows.Freezable)this._GeneralTransform2DTo3D.CloneCurrentValue();
		}
		/// <summary>
		/// GetAsFrozen returns a frozen copy and leaves this instance modifiable, whereas Freeze
		/// below freezes this instance in place; WPF throws InvalidOperationException there when
		/// CanFreeze is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Windows.Freezable GetAsFrozen()
		{
			return (VallaRel.Windows.Freezable)this._GeneralTransform2DTo3D.GetAsFrozen();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Windows.Freezable GetCurrentValueAsFrozen()
		{
			return (VallaRel.Windows.Freezable)this._GeneralTransform2DTo3D.GetCurrentValueAsFrozen();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Freeze()
		{
			this._GeneralTransform2DTo3D.Freeze();
		}
		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject and then compared with the wrapped
		/// object, which WPF's DependencyObject compares by reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public override bool Equals(object obj)
		{
			return this._GeneralTransform2DTo3D.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(19)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._GeneralTransform2DTo3D.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(20)]
		public override int GetHashCode()
		{
			return this._GeneralTransform2DTo3D.GetHashCode();
		}
		/// <summary>
		/// Returns the raw WPF value; GetValue_ returns the same value as a ClrObject handle, and
		/// it needs its own name because C# overloads cannot differ by return type alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object GetValue(VallaRel.Windows.DependencyProperty dp)
		{
			return this._GeneralTransform2DTo3D.GetValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ClrObject GetValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._GeneralTransform2DTo3D.GetValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		/// The value passes through ClrUtils.UnwrapObject before reaching WPF, and WPF throws
		/// ArgumentException when the result is not a valid type for dp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			this._GeneralTransform2DTo3D.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			this._GeneralTransform2DTo3D.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Unlike SetValue, WPF changes the effective value here without replacing its value
		/// source, so bindings and styles on dp stay in force.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			this._GeneralTransform2DTo3D.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(26)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			this._GeneralTransform2DTo3D.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// The key overloads set read-only dependency properties, and they need the
		/// DependencyPropertyKey rather than the public DependencyProperty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, object value)
		{
			this._GeneralTransform2DTo3D.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(28)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, VallaRel.ClrObject value)
		{
			this._GeneralTransform2DTo3D.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(29)]
		public void ClearValue(VallaRel.Windows.DependencyProperty dp)
		{
			this._GeneralTransform2DTo3D.ClearValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public void ClearValue(VallaRel.Windows.DependencyPropertyKey key)
		{
			this._GeneralTransform2DTo3D.ClearValue((System.Windows.DependencyPropertyKey)key);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public void CoerceValue(VallaRel.Windows.DependencyProperty dp)
		{
			this._GeneralTransform2DTo3D.CoerceValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public void InvalidateProperty(VallaRel.Windows.DependencyProperty dp)
		{
			this._GeneralTransform2DTo3D.InvalidateProperty((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public object ReadLocalValue(VallaRel.Windows.DependencyProperty dp)
		{
			return this._GeneralTransform2DTo3D.ReadLocalValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ClrObject ReadLocalValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._GeneralTransform2DTo3D.ReadLocalValue((System.Windows.DependencyProperty)dp));
		}
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
			return (VallaRel.Windows.LocalValueEnumerator)this._GeneralTransform2DTo3D.GetLocalValueEnumerator();
		}
		/// <summary>
		/// CheckAccess reports whether the calling thread owns the wrapped object's dispatcher, and
		/// VerifyAccess throws InvalidOperationException when it does not; both pass on any thread
		/// once the object is frozen.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public bool CheckAccess()
		{
			return this._GeneralTransform2DTo3D.CheckAccess();
		}
		[System.Runtime.InteropServices.DispId(37)]
		public void VerifyAccess()
		{
			this._GeneralTransform2DTo3D.VerifyAccess();
		}
		[System.Runtime.InteropServices.DispId(38)]
		public override string ToString()
		{
			return this._GeneralTransform2DTo3D.ToString();
		}
		/// <summary>
		/// Gives a Freezable-typed wrapper over the same WPF object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Windows.Freezable AsFreezable() {
			return VallaRel.Common.ClrUtils.Wrap<Freezable>(this._GeneralTransform2DTo3D);
		}
		/// <summary>
		/// The new modifier hides object.GetType, and this version reports the wrapped WPF object's
		/// runtime type. GetWrappedType reports the wrapper class's own type through base.GetType.
		/// A call through an object-typed reference still reaches object.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public new VallaRel.Type GetType() {
			return (System.Type)this._GeneralTransform2DTo3D.GetType();
		}
		[System.Runtime.InteropServices.DispId(41)]
		public System.Type GetWrappedType() {
			return (System.Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public object Unwrap() {
			return this._GeneralTransform2DTo3D;
		}
		/// <summary>
		/// ClrUtils builds both the pointer and the handle from the wrapped WPF object, not from
		/// this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._GeneralTransform2DTo3D);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._GeneralTransform2DTo3D);
		}
	}
}
