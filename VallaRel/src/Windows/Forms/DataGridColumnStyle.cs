/*
 * Wraps a System.Windows.Forms.DataGridColumnStyle so that late-bound callers can drive it through
 * numbered dispatch members. Every property, method and event accessor forwards to the single
 * wrapped instance held in one field. Results of framework types come back as wrapper types,
 * either through implicit conversions or through the ClrUtils Wrap and UnWrap helpers. Each event
 * is offered as three add/remove pairs: one taking the Event delegate, one taking a DelphiObject
 * plus a function pointer, and one taking a DelphiObject plus a Delegate. All three hand their
 * registration to ClrEventCallbacks, keyed by the event's name and the wrapped instance. Implicit
 * conversions let the wrapper stand in wherever the raw column style or a ClrObject is expected,
 * and they map null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// Holds no state of its own besides the wrapped reference, so two wrappers built around the same
  /// column style read and write the same underlying object.
  /// </summary>
  public class DataGridColumnStyle : IClrObject {

    /// <summary>
    /// Set only by the constructors and never reassigned afterwards; every member dereferences it
    /// directly, so it is the one state the whole class shares.
    /// </summary>
    private System.Windows.Forms.DataGridColumnStyle _DataGridColumnStyle;

    /// <summary>
    /// Stores the given reference as is; the null handling lives in the conversion operators, which
    /// return null instead of calling this with null.
    /// </summary>
    public DataGridColumnStyle(System.Windows.Forms.DataGridColumnStyle dataGridColumnStyle) { _DataGridColumnStyle = dataGridColumnStyle; }
    /// <summary>
    /// Narrows a general Component wrapper to a column-style wrapper: ClrUtils.UnWrap extracts the
    /// underlying object as a System.Windows.Forms.DataGridColumnStyle, and the first constructor
    /// then stores it.
    /// </summary>
    public DataGridColumnStyle(Component          component)              : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridColumnStyle>(component)) { }

    #region For internal use

    /// <summary>
    /// Each conversion from a raw column style allocates a fresh wrapper. Converting the same
    /// object twice therefore gives two distinct wrapper instances that share one inner object,
    /// while null stays null.
    /// </summary>
    public static implicit operator DataGridColumnStyle(System.Windows.Forms.DataGridColumnStyle dataGridColumnStyle) {

      if (dataGridColumnStyle != null)
        return new DataGridColumnStyle(dataGridColumnStyle);
      else
        return null;
    }

    /// <summary>
    /// Hands back the stored reference itself. This is how wrapper arguments reach framework calls,
    /// such as the editing service's BeginEdit and EndEdit.
    /// </summary>
    public static implicit operator System.Windows.Forms.DataGridColumnStyle(DataGridColumnStyle dataGridColumnStyle) {

      if (dataGridColumnStyle != null)
        return dataGridColumnStyle._DataGridColumnStyle;
      else
        return null;
    }

    /// <summary>
    /// ClrUtils.UnwrapObject yields a plain object that is then cast; if that object is not a
    /// DataGridColumnStyle, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator DataGridColumnStyle(ClrObject rObject) {

      if (rObject != null)
        return new DataGridColumnStyle((System.Windows.Forms.DataGridColumnStyle)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Builds the ClrObject from the inner column style, not from the wrapper, for callers that
    /// work in ClrObject values.
    /// </summary>
    public static implicit operator ClrObject(DataGridColumnStyle dataGridColumnStyle) {

      if (dataGridColumnStyle != null)
        return ClrUtils.AsClrObject(dataGridColumnStyle._DataGridColumnStyle);
      else
        return null;
    }

    #endregion

    /// <summary>
    /// DispId values run from 0 to 84 across the members, one per member, and every overload gets
    /// its own id. A late-bound caller reaches members by these numbers, so renumbering or reusing
    /// one changes which member an existing caller lands on.
    /// </summary>
    [DispId(0)]
    public System.Windows.Forms.HorizontalAlignment Alignment { get { return _DataGridColumnStyle.Alignment; } set { _DataGridColumnStyle.Alignment = value; } }

    /// <summary>
    /// Read-only. The framework accessible object is cast to the AccessibleObject type that
    /// resolves in this namespace, so the result goes through whatever conversion that type
    /// defines.
    /// </summary>
    [DispId(1)]
    public AccessibleObject  HeaderAccessibleObject { get { return (AccessibleObject)_DataGridColumnStyle.HeaderAccessibleObject; } }

    /// <summary>
    /// Both directions rely on conversions between the framework descriptor and the
    /// PropertyDescriptor type this file resolves to: an explicit cast on read and an implicit
    /// conversion on write.
    /// </summary>
    [DispId(2)]
    public PropertyDescriptor      PropertyDescriptor { get { return (PropertyDescriptor)_DataGridColumnStyle.PropertyDescriptor; } set { _DataGridColumnStyle.PropertyDescriptor = value; } }

    /// <summary>
    /// Read-only; the framework table style converts implicitly to the wrapper return type on the
    /// way out.
    /// </summary>
    [DispId(3)]
    public DataGridTableStyle         DataGridTableStyle { get { return _DataGridColumnStyle.DataGridTableStyle; } }

    [DispId(4)]
    public string                                HeaderText { get { return _DataGridColumnStyle.HeaderText; } set { _DataGridColumnStyle.HeaderText = value; } }

    [DispId(5)]
    public string                               MappingName { get { return _DataGridColumnStyle.MappingName; } set { _DataGridColumnStyle.MappingName = value; } }

    [DispId(6)]
    public string                                  NullText { get { return _DataGridColumnStyle.NullText; } set { _DataGridColumnStyle.NullText = value; } }

    [DispId(7)]
    public bool                                      ReadOnly { get { return _DataGridColumnStyle.ReadOnly; } set { _DataGridColumnStyle.ReadOnly = value; } }

    [DispId(8)]
    public int                                            Width { get { return _DataGridColumnStyle.Width; } set { _DataGridColumnStyle.Width = value; } }

    /// <summary>
    /// ClrUtils.Wrap is applied on read and ClrUtils.UnWrap on write, so what gets stored on the
    /// column style is the unwrapped framework ISite.
    /// </summary>
    [DispId(9)]
    public ISite                                           Site { get { return ClrUtils.Wrap<ISite>(_DataGridColumnStyle.Site); } set { _DataGridColumnStyle.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

    /// <summary>
    /// Read-only, and wrapped in the same way as Site.
    /// </summary>
    [DispId(10)]
    public IContainer                                 Container { get { return ClrUtils.Wrap<IContainer>(_DataGridColumnStyle.Container); } }

    /// <summary>
    /// The caller's Event is enclosed in a new System.EventHandler lambda that forwards sender and
    /// args unchanged. KeepHandler receives the event name, the wrapped instance, the original
    /// Event and that lambda, and the handler it returns is the one attached. A null Event is
    /// ignored.
    /// </summary>
    [DispId(11)]
    public void Add_AlignmentChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.AlignmentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AlignmentChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    /// <summary>
    /// Event removal matches delegates by equality, and the lambda built here is a new closure that
    /// is not equal to the one built at add time. What gets detached is therefore whichever handler
    /// TakeHandler returns for this name, instance and Event. A null Event is ignored.
    /// </summary>
    [DispId(12)]
    public void Remove_AlignmentChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.AlignmentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AlignmentChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    /// <summary>
    /// No null check here: DelphiObject and FunctionPointer go straight to ClrEventCallbacks under
    /// the name "AlignmentChanged" together with the wrapped instance.
    /// </summary>
    [DispId(13)]
    public void Add_AlignmentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Supplies only the function pointer, without the DelphiObject, along with the same event name
    /// and instance that the add used.
    /// </summary>
    [DispId(14)]
    public void Remove_AlignmentChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridColumnStyle, FunctionPointer);
    }

    /// <summary>
    /// Same registration as the function-pointer form, except that the callback arrives as a
    /// Delegate.
    /// </summary>
    [DispId(15)]
    public void Add_AlignmentChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes by the Delegate alone, under the same event name and instance as the matching add.
    /// </summary>
    [DispId(16)]
    public void Remove_AlignmentChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Follows the AlignmentChanged pattern. The event string must be identical in all six methods
    /// for this event, because it is the key that each add shares with its remove.
    /// </summary>
    [DispId(17)]
    public void Add_PropertyDescriptorChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.PropertyDescriptorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(18)]
    public void Remove_PropertyDescriptorChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.PropertyDescriptorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(19)]
    public void Add_PropertyDescriptorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(20)]
    public void Remove_PropertyDescriptorChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(21)]
    public void Add_PropertyDescriptorChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(22)]
    public void Remove_PropertyDescriptorChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same six-method pattern for FontChanged, keyed by the string "FontChanged".
    /// </summary>
    [DispId(23)]
    public void Add_FontChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(24)]
    public void Remove_FontChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(25)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(26)]
    public void Remove_FontChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(27)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(28)]
    public void Remove_FontChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for HeaderTextChanged, which ResetHeaderText below can also trigger on the
    /// inner object.
    /// </summary>
    [DispId(29)]
    public void Add_HeaderTextChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.HeaderTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderTextChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(30)]
    public void Remove_HeaderTextChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.HeaderTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderTextChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(31)]
    public void Add_HeaderTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(32)]
    public void Remove_HeaderTextChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(33)]
    public void Add_HeaderTextChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(34)]
    public void Remove_HeaderTextChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for MappingNameChanged, keyed by its own event string.
    /// </summary>
    [DispId(35)]
    public void Add_MappingNameChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.MappingNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MappingNameChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(36)]
    public void Remove_MappingNameChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.MappingNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MappingNameChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(37)]
    public void Add_MappingNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(38)]
    public void Remove_MappingNameChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(39)]
    public void Add_MappingNameChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(40)]
    public void Remove_MappingNameChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for NullTextChanged.
    /// </summary>
    [DispId(41)]
    public void Add_NullTextChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.NullTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("NullTextChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(42)]
    public void Remove_NullTextChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.NullTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("NullTextChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(43)]
    public void Add_NullTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(44)]
    public void Remove_NullTextChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(45)]
    public void Add_NullTextChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(46)]
    public void Remove_NullTextChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for ReadOnlyChanged.
    /// </summary>
    [DispId(47)]
    public void Add_ReadOnlyChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(48)]
    public void Remove_ReadOnlyChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(49)]
    public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(50)]
    public void Remove_ReadOnlyChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(51)]
    public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(52)]
    public void Remove_ReadOnlyChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for WidthChanged.
    /// </summary>
    [DispId(53)]
    public void Add_WidthChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.WidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("WidthChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(54)]
    public void Remove_WidthChanged(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.WidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("WidthChanged", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(55)]
    public void Add_WidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(56)]
    public void Remove_WidthChanged(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(57)]
    public void Add_WidthChanged(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(58)]
    public void Remove_WidthChanged(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Same pattern for Disposed, which the inner component raises when it is disposed, for example
    /// through Dispose below.
    /// </summary>
    [DispId(59)]
    public void Add_Disposed(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(60)]
    public void Remove_Disposed(EventHandler Event) {

      if (Event != null)
        _DataGridColumnStyle.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridColumnStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(61)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridColumnStyle, DelphiObject, FunctionPointer);
    }

    [DispId(62)]
    public void Remove_Disposed(IntPtr FunctionPointer) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridColumnStyle, FunctionPointer);
    }

    [DispId(63)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridColumnStyle, DelphiObject, ADelegate);
    }

    [DispId(64)]
    public void Remove_Disposed(Delegate ADelegate) {

      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridColumnStyle, ADelegate);
    }

    /// <summary>
    /// Forwards to the inner column style, which restores its own header text.
    /// </summary>
    [DispId(65)]
    public void ResetHeaderText() { _DataGridColumnStyle.ResetHeaderText(); }

    /// <summary>
    /// Disposes the wrapped column style itself, not just this wrapper, so any other wrapper
    /// sharing the same inner object also sees it disposed.
    /// </summary>
    [DispId(66)]
    public void Dispose() { _DataGridColumnStyle.Dispose(); }

    [DispId(67)]
    public override string ToString() { return _DataGridColumnStyle.ToString(); }

    /// <summary>
    /// Returns the raw lifetime service object; the underscore variant below returns the same
    /// call's result as a ClrObject.
    /// </summary>
    [DispId(68)]
    public object GetLifetimeService() { return _DataGridColumnStyle.GetLifetimeService(); }

    [DispId(69)]
    public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_DataGridColumnStyle.GetLifetimeService()); }
    
    /// <summary>
    /// Same split as GetLifetimeService: this one returns a plain object, and the underscore
    /// variant returns a ClrObject.
    /// </summary>
    [DispId(70)]
    public object InitializeLifetimeService() { return _DataGridColumnStyle.InitializeLifetimeService(); }

    [DispId(71)]
    public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_DataGridColumnStyle.InitializeLifetimeService()); }

    /// <summary>
    /// The framework ObjRef converts implicitly to the VallaRel.Runtime.Remoting.ObjRef return
    /// type.
    /// </summary>
    [DispId(72)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return _DataGridColumnStyle.CreateObjRef(requestedType); }

    /// <summary>
    /// The argument first goes through ClrUtils.UnwrapObject, and the inner column style's own
    /// Equals then compares itself with that result.
    /// </summary>
    [DispId(73)]
    public override bool Equals(object obj) { return _DataGridColumnStyle.Equals(ClrUtils.UnwrapObject(obj)); }

    /// <summary>
    /// Overload for ClrObject arguments, which are unwrapped the same way before the comparison.
    /// </summary>
    [DispId(74)]
    public bool Equals(ClrObject obj) { return _DataGridColumnStyle.Equals(ClrUtils.UnwrapObject(obj)); }

    /// <summary>
    /// The hash code comes from the inner object, consistent with Equals delegating to it.
    /// </summary>
    [DispId(75)]
    public override int GetHashCode() { return _DataGridColumnStyle.GetHashCode(); }

    /// <summary>
    /// Each As method wraps the same inner object as another type through ClrUtils.Wrap; no new
    /// framework object is created.
    /// </summary>
    [DispId(76)]
    public Component AsComponent() { return ClrUtils.Wrap<Component>(_DataGridColumnStyle); }

    [DispId(77)]
    public IComponent AsIComponent() { return ClrUtils.Wrap<IComponent>(_DataGridColumnStyle); }

    [DispId(78)]
    public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_DataGridColumnStyle); }

    [DispId(79)]
    public IDataGridColumnStyleEditingNotificationService AsIDataGridColumnStyleEditingNotificationService() { return ClrUtils.Wrap<IDataGridColumnStyleEditingNotificationService>(_DataGridColumnStyle); }

    /// <summary>
    /// Hides object.GetType and reports the runtime type of the wrapped column style, not of the
    /// wrapper.
    /// </summary>
    [DispId(80)]
    public Type GetType() { return _DataGridColumnStyle.GetType(); }

    /// <summary>
    /// base.GetType() is object.GetType on this instance, so this returns the wrapper class's own
    /// type, the reverse of what GetType above reports.
    /// </summary>
    [DispId(81)]
    public Type GetWrappedType() { return base.GetType(); }

    /// <summary>
    /// Returns the stored reference itself, the same one the conversion to the framework type
    /// yields.
    /// </summary>
    [DispId(82)]
    public object Unwrap() { return _DataGridColumnStyle; }

    [DispId(83)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataGridColumnStyle); }

    /// <summary>
    /// Same result as the conversion operator to ClrObject, offered as a method for dispatch
    /// callers.
    /// </summary>
    [DispId(84)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataGridColumnStyle); }
  }
}
