/*
 * Wraps a WPF TriggerAction, which is a dependency object, so COM clients can read and set its
 * dependency properties and check thread access. Each member forwards to the one held instance.
 * Arguments that may arrive wrapped go through ClrUtils.UnwrapObject. The implicit conversions
 * link the wrapper, the raw WPF object and ClrObject, and each keeps null as null.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
	using VallaRel;

	[Guid("245A41F0-C67D-4FD6-B48C-9E087D43D1BE")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class TriggerAction : IClrObject
	{
		#region IClrObject Members

		private System.Windows.TriggerAction clrObject;

		public TriggerAction(System.Windows.TriggerAction triggerAction)
		{
			this.clrObject = triggerAction;
		}

		/// <summary>
		/// Unwraps a wrapped DependencyObject to the WPF TriggerAction type and then chains to the
		/// wrapping constructor.
		/// </summary>
		public TriggerAction(DependencyObject dependencyobject)
			: this(ClrUtils.UnWrap<System.Windows.TriggerAction>(dependencyobject))
		{

		}

		[ComVisible(false)]
		public static implicit operator TriggerAction(System.Windows.TriggerAction triggerAction)
		{
			return (object)triggerAction == null ? null : new TriggerAction(triggerAction);
		}

		[ComVisible(false)]
		public static implicit operator System.Windows.TriggerAction(TriggerAction triggerAction)
		{
			return (object)triggerAction == null ? null : triggerAction.clrObject;
		}

		[ComVisible(false)]
		public static implicit operator TriggerAction(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			return new TriggerAction((System.Windows.TriggerAction)ClrUtils.UnwrapObject(rObject));
		}

		[ComVisible(false)]
		public static implicit operator ClrObject(TriggerAction triggerAction)
		{
			if ((object)triggerAction == null)
				return null;
			return ClrUtils.AsClrObject(triggerAction.clrObject);
		}
		#endregion

		#region Get&Set Properties
		[DispId(0)]
		public DependencyObjectType DependencyObjectType
		{
			get
			{
				return (DependencyObjectType)this.clrObject.DependencyObjectType;
			}
		}
		[DispId(1)]
		public bool IsSealed
		{
			get
			{
				return this.clrObject.IsSealed;
			}
		}
		[DispId(2)]
		public Dispatcher Dispatcher
		{
			get
			{
				// Holds the dispatcher of the thread that created the object; CheckAccess and
				// VerifyAccess test against it.
				return (VallaRel.Windows.Threading.Dispatcher)this.clrObject.Dispatcher;
			}
		}
		#endregion
		#region Methods

		[DispId(3)]
		public override bool Equals(object obj)
		{
			return this.clrObject.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return this.clrObject.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return this.clrObject.GetHashCode();
		}
		/// <summary>
		/// Returns the raw effective value. GetValue_ takes the same parameter, so it needs its own
		/// name; it returns that value converted to a ClrObject.
		/// </summary>
		[DispId(6)]
		public object GetValue(DependencyProperty dp)
		{
			return this.clrObject.GetValue(dp);
		}
		[DispId(7)]
		public ClrObject GetValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(this.clrObject.GetValue(dp));
		}
		[DispId(8)]
		public void SetValue(DependencyProperty dp, object value)
		{
			// Sets a local value, which replaces a one-way binding on the property.
			this.clrObject.SetValue(dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(9)]
		public void SetValue(DependencyProperty dp, ClrObject value)
		{
			this.clrObject.SetValue(dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(10)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			// Unlike SetValue, this keeps the property's value source, so an existing binding or
			// style value stays in place.
			this.clrObject.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(11)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
		{
			this.clrObject.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// The key overloads reach read-only dependency properties, which reject writes made
		/// through the plain DependencyProperty.
		/// </summary>
		[DispId(12)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			this.clrObject.SetValue(key, ClrUtils.UnwrapObject(value));
		}
		[DispId(13)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
		{
			this.clrObject.SetValue(key, ClrUtils.UnwrapObject(value));
		}
		[DispId(14)]
		public void ClearValue(DependencyProperty dp)
		{
			this.clrObject.ClearValue(dp);
		}
		[DispId(15)]
		public void ClearValue(DependencyPropertyKey key)
		{
			this.clrObject.ClearValue(key);
		}
		[DispId(16)]
		public void CoerceValue(DependencyProperty dp)
		{
			this.clrObject.CoerceValue(dp);
		}
		[DispId(17)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			this.clrObject.InvalidateProperty(dp);
		}
		[DispId(18)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			// Returns DependencyProperty.UnsetValue when the property has no local value, instead
			// of the effective value that GetValue reports.
			return this.clrObject.ReadLocalValue(dp);
		}
		[DispId(19)]
		public ClrObject ReadLocalValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(this.clrObject.ReadLocalValue(dp));
		}
		[DispId(20)]
		public LocalValueEnumerator GetLocalValueEnumerator()
		{
			return (LocalValueEnumerator)this.clrObject.GetLocalValueEnumerator();
		}
		[DispId(21)]
		public bool CheckAccess()
		{
			return this.clrObject.CheckAccess();
		}
		/// <summary>
		/// Throws InvalidOperationException when called off the dispatcher's thread; in the same
		/// case CheckAccess returns false.
		/// </summary>
		[DispId(22)]
		public void VerifyAccess()
		{
			this.clrObject.VerifyAccess();
		}
		[DispId(23)]
		public override string ToString()
		{
			return this.clrObject.ToString();
		}
		[DispId(24)]
		public DependencyObject AsDependencyObject()
		{
			return ClrUtils.Wrap<DependencyObject>(this.clrObject);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped action's type; GetWrappedType gives this
		/// wrapper's own type.
		/// </summary>
		[DispId(25)]
		public Type GetType()
		{
			return (Type)clrObject.GetType();
		}
		[DispId(26)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(27)]
		public object Unwrap()
		{
			return this.clrObject;
		}
		[DispId(28)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.clrObject);
		}
		[DispId(29)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.clrObject);
		}
		#endregion
	}
}
