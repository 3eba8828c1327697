/*
 * Exposes a Windows Forms DataGridBoolColumn to callers through a wrapper that holds one column
 * and forwards every property, method and event subscription to it. Values cross the wrapper in
 * two shapes: plain objects, and ClrObject handles that ClrUtils builds and opens; the members
 * whose names end in an underscore take and return the handle shape. Implicit operators convert
 * between the wrapper, the raw column and ClrObject, and map null to null in each direction. Every
 * event subscription goes through the shared ClrEventCallbacks.Instance registry, keyed by the
 * event's name and the wrapped column. Because of that, a handler must be removed through the same
 * kind of call that added it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{   
	/// <summary>
	/// Each member carries a fixed DispId so that late-bound callers can reach it by number instead
	/// of by name. The numbers run 0 to 109 without gaps. Renumbering or reusing a number changes
	/// which member an already-bound caller reaches, so new members should take fresh numbers.
	/// </summary>
	public class DataGridBoolColumn : IClrObject
	{
		/// <summary>
		/// The single column that every member forwards to. It is set only in the constructors and
		/// never replaced, so a wrapper stays tied to one column for its whole life. If a caller
		/// passes null to the first constructor, it stays null and each forwarded member then fails
		/// on use.
		/// </summary>
		System.Windows.Forms.DataGridBoolColumn _DataGridBoolColumn;

		// Constructor
		public DataGridBoolColumn(System.Windows.Forms.DataGridBoolColumn dataGridBoolColumn)
		{
			// Wraps an existing column without copying it. Changes made through this wrapper are
			// visible to any other holder of the same column, and the other way round.
			_DataGridBoolColumn = dataGridBoolColumn;
		}

		// Constructor
		public DataGridBoolColumn()
		{
			// Creates and owns a new column with the library's defaults; nothing else refers to it
			// until it is handed out through Unwrap, an implicit operator or an As method.
			_DataGridBoolColumn = new System.Windows.Forms.DataGridBoolColumn();
		}

		// Constructor
		public DataGridBoolColumn(VallaRel.ComponentModel.PropertyDescriptor prop)
		{
			// The cast to System.ComponentModel.PropertyDescriptor compiles only because the
			// wrapper type defines that conversion. The column is then bound to the property the
			// descriptor names.
			_DataGridBoolColumn = new System.Windows.Forms.DataGridBoolColumn((System.ComponentModel.PropertyDescriptor)prop);
		}

		// Constructor
		public DataGridBoolColumn(VallaRel.ComponentModel.PropertyDescriptor prop, bool isDefault)
		{
			// Same as the single-descriptor constructor, but also passes isDefault through to the
			// column's own constructor unchanged.
			_DataGridBoolColumn = new System.Windows.Forms.DataGridBoolColumn((System.ComponentModel.PropertyDescriptor)prop, isDefault);
		}

		// Constructor
		public DataGridBoolColumn(DataGridColumnStyle datagridcolumnstyle)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridBoolColumn>(datagridcolumnstyle))
		{
		}

		// Implicit operators
		public static implicit operator DataGridBoolColumn(System.Windows.Forms.DataGridBoolColumn dataGridBoolColumn)
		{
			// Builds a new wrapper on every conversion. Converting the same column twice gives two
			// distinct wrappers, which still compare equal through Equals because equality is
			// forwarded to the column.
			if (dataGridBoolColumn != null)
				return new DataGridBoolColumn(dataGridBoolColumn);
			else
				return null;
		}

		// Implicit operators
		public static implicit operator System.Windows.Forms.DataGridBoolColumn(DataGridBoolColumn dataGridBoolColumn)
		{
			// Hands back the held column itself, not a copy. A null wrapper converts to null
			// instead of throwing.
			if (dataGridBoolColumn != null)
				return dataGridBoolColumn._DataGridBoolColumn;
			else
				return null;
		}

		// Implicit operators
		public static implicit operator DataGridBoolColumn(ClrObject rObject)
		{
			// Opens the handle with ClrUtils.UnwrapObject, then casts the result. If the handle
			// holds anything other than a DataGridBoolColumn, the cast throws
			// InvalidCastException.
			if (rObject != null)
				return new DataGridBoolColumn((System.Windows.Forms.DataGridBoolColumn)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		// Implicit operators
		public static implicit operator ClrObject(DataGridBoolColumn dataGridBoolColumn)
		{
			// The inverse of the ClrObject conversion above: the held column is turned into a
			// handle, and a null wrapper gives a null handle.
			if (dataGridBoolColumn != null)
				return ClrUtils.AsClrObject(dataGridBoolColumn._DataGridBoolColumn);
			else
				return null;
		}

		// Public properties
		[DispId(0)]
		public Object TrueValue
		{
			// TrueValue, FalseValue and NullValue are the cell values the column treats as
			// checked, unchecked and null. They are passed through as plain objects, so a caller
			// that holds a ClrObject should use the underscore variant instead.
			get { return _DataGridBoolColumn.TrueValue; }
			set { _DataGridBoolColumn.TrueValue = value; }
		}

		// Public properties
		[DispId(1)]
		public ClrObject TrueValue_
		{
			// The handle form of TrueValue. The getter wraps the stored value and the setter
			// unwraps the incoming handle, so the column itself always holds the plain object.
			get { return ClrUtils.AsClrObject(_DataGridBoolColumn.TrueValue); }
			set { _DataGridBoolColumn.TrueValue = ClrUtils.UnwrapObject(value); }
		}

		// Public properties
		[DispId(2)]
		public Object FalseValue
		{
			// The plain-object form of the value the column reads as unchecked. It shares its
			// storage with FalseValue_ below.
			get { return _DataGridBoolColumn.FalseValue; }
			set { _DataGridBoolColumn.FalseValue = value; }
		}

		// Public properties
		[DispId(3)]
		public ClrObject FalseValue_
		{
			// Wraps on read and unwraps on write, in the same way as TrueValue_.
			get { return ClrUtils.AsClrObject(_DataGridBoolColumn.FalseValue); }
			set { _DataGridBoolColumn.FalseValue = ClrUtils.UnwrapObject(value); }
		}

		// Public properties
		[DispId(4)]
		public Object NullValue
		{
			// The value the column treats as null. The column gives it meaning only while
			// AllowNull is true.
			get { return _DataGridBoolColumn.NullValue; }
			set { _DataGridBoolColumn.NullValue = value; }
		}

		// Public properties
		[DispId(5)]
		public ClrObject NullValue_
		{
			// The handle form of NullValue, converted in the same two directions as the other
			// underscore properties.
			get { return ClrUtils.AsClrObject(_DataGridBoolColumn.NullValue); }
			set { _DataGridBoolColumn.NullValue = ClrUtils.UnwrapObject(value); }
		}

		// Public properties
		[DispId(6)]
		public bool AllowNull
		{
			// When true, the column can show a third, null state in addition to checked and
			// unchecked. Changes to it raise AllowNullChanged, which callers can subscribe to
			// further down.
			get { return _DataGridBoolColumn.AllowNull; }
			set { _DataGridBoolColumn.AllowNull = value; }
		}

		// Public properties
		[DispId(7)]
		public System.Windows.Forms.HorizontalAlignment Alignment
		{
			// Takes and returns the Windows Forms HorizontalAlignment enum directly, with no
			// wrapping.
			get { return _DataGridBoolColumn.Alignment; }
			set { _DataGridBoolColumn.Alignment = value; }
		}

		// Public properties
		[DispId(8)]
		public AccessibleObject HeaderAccessibleObject
		{
			// Read-only here. The column's accessible object is converted to this namespace's
			// AccessibleObject type by an implicit conversion on that type.
			get { return _DataGridBoolColumn.HeaderAccessibleObject; }
		}

		// Public properties
		[DispId(9)]
		public VallaRel.ComponentModel.PropertyDescriptor PropertyDescriptor
		{
			// Both directions rely on conversions defined on the wrapper's PropertyDescriptor
			// type. Setting it raises PropertyDescriptorChanged.
			get { return _DataGridBoolColumn.PropertyDescriptor; }
			set { _DataGridBoolColumn.PropertyDescriptor = value; }
		}

		// Public properties
		[DispId(10)]
		public DataGridTableStyle DataGridTableStyle
		{
			// Read-only. It returns the table style that currently holds the column, converted to
			// the wrapper type.
			get { return _DataGridBoolColumn.DataGridTableStyle; }
		}

		// Public properties
		[DispId(11)]
		public String HeaderText
		{
			// Setting it raises HeaderTextChanged. ResetHeaderText further down restores the
			// column's default.
			get { return _DataGridBoolColumn.HeaderText; }
			set { _DataGridBoolColumn.HeaderText = value; }
		}

		// Public properties
		[DispId(12)]
		public String MappingName
		{
			// The data member the column binds to. Changes raise MappingNameChanged.
			get { return _DataGridBoolColumn.MappingName; }
			set { _DataGridBoolColumn.MappingName = value; }
		}

		// Public properties
		[DispId(13)]
		public String NullText
		{
			// The text the column shows for null cells. Changes raise NullTextChanged.
			get { return _DataGridBoolColumn.NullText; }
			set { _DataGridBoolColumn.NullText = value; }
		}

		// Public properties
		[DispId(14)]
		public bool ReadOnly
		{
			// Forwarded unchanged. Changes raise ReadOnlyChanged.
			get { return _DataGridBoolColumn.ReadOnly; }
			set { _DataGridBoolColumn.ReadOnly = value; }
		}

		// Public properties
		[DispId(15)]
		public int Width
		{
			// Forwarded unchanged; the column, not this wrapper, checks the value. Changes raise
			// WidthChanged.
			get { return _DataGridBoolColumn.Width; }
			set { _DataGridBoolColumn.Width = value; }
		}

		// Public properties
		[DispId(16)]
		public VallaRel.ComponentModel.ISite Site
		{
			// The getter wraps the column's ISite with ClrUtils.Wrap and the setter unwraps it, so
			// the column always holds the raw System.ComponentModel.ISite.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridBoolColumn.Site); }
			set { _DataGridBoolColumn.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		// Public properties
		[DispId(17)]
		public VallaRel.ComponentModel.IContainer Container
		{
			// Read-only. The column's container is wrapped on each read.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DataGridBoolColumn.Container); }
		}
    
		// Public Events
		[DispId(18)]
		public void Add_TrueValueChanged(EventHandler Event)
		{
			// A null handler is ignored, so adding null never reaches the column. KeepHandler
			// records an anonymous delegate that calls Event under the name "TrueValueChanged",
			// this column and Event, and returns the delegate that is then attached to the
			// column's event.
			if (Event != null)
				_DataGridBoolColumn.TrueValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TrueValueChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(19)]
		public void Remove_TrueValueChanged(EventHandler Event)
		{
			// Detaching works only if TakeHandler returns the delegate that was kept when the same
			// name, column and Event were added. The fresh anonymous delegate built here is a
			// separate instance, so it cannot detach anything by itself.
			if (Event != null)
				_DataGridBoolColumn.TrueValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TrueValueChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(20)]
		public void Add_TrueValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer form of subscribing. DelphiObject and FunctionPointer are passed
			// straight to the registry, which owns the subscription; no .NET handler is attached
			// here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TrueValueChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(21)]
		public void Remove_TrueValueChanged(IntPtr FunctionPointer)
		{
			// Removal takes only the function pointer, so the registry finds the entry by event
			// name, column and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TrueValueChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(22)]
		public void Add_TrueValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate form of subscribing. It pairs DelphiObject with ADelegate in the
			// registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TrueValueChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(23)]
		public void Remove_TrueValueChanged(Delegate ADelegate)
		{
			// Must receive the same ADelegate that was registered, since that delegate, the name
			// and the column identify the entry.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TrueValueChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(24)]
		public void Add_FalseValueChanged(EventHandler Event)
		{
			// Follows the TrueValueChanged pattern under the name "FalseValueChanged". This name
			// string and the name used in every matching Remove call must stay identical.
			if (Event != null)
				_DataGridBoolColumn.FalseValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FalseValueChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(25)]
		public void Remove_FalseValueChanged(EventHandler Event)
		{
			// Pairs with Add_FalseValueChanged above; a null handler returns without touching the
			// column.
			if (Event != null)
				_DataGridBoolColumn.FalseValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FalseValueChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(26)]
		public void Add_FalseValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "FalseValueChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("FalseValueChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(27)]
		public void Remove_FalseValueChanged(IntPtr FunctionPointer)
		{
			// Undoes only a pointer registration made for the same event and column.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FalseValueChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(28)]
		public void Add_FalseValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "FalseValueChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("FalseValueChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(29)]
		public void Remove_FalseValueChanged(Delegate ADelegate)
		{
			// Undoes only a delegate registration made for the same event and column.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FalseValueChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(30)]
		public void Add_AllowNullChanged(EventHandler Event)
		{
			// Subscribes a handler to changes of AllowNull, using the same keep-then-attach steps
			// as the other EventHandler subscriptions.
			if (Event != null)
				_DataGridBoolColumn.AllowNullChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowNullChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(31)]
		public void Remove_AllowNullChanged(EventHandler Event)
		{
			// Detaches through TakeHandler under "AllowNullChanged".
			if (Event != null)
				_DataGridBoolColumn.AllowNullChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowNullChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(32)]
		public void Add_AllowNullChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "AllowNullChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("AllowNullChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(33)]
		public void Remove_AllowNullChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowNullChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(34)]
		public void Add_AllowNullChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "AllowNullChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("AllowNullChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(35)]
		public void Remove_AllowNullChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "AllowNullChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowNullChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(36)]
		public void Add_AlignmentChanged(EventHandler Event)
		{
			// Fires when Alignment changes; the name "AlignmentChanged" keys the kept handler.
			if (Event != null)
				_DataGridBoolColumn.AlignmentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AlignmentChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(37)]
		public void Remove_AlignmentChanged(EventHandler Event)
		{
			// Detaches the handler kept under "AlignmentChanged".
			if (Event != null)
				_DataGridBoolColumn.AlignmentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AlignmentChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(38)]
		public void Add_AlignmentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "AlignmentChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(39)]
		public void Remove_AlignmentChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(40)]
		public void Add_AlignmentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "AlignmentChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(41)]
		public void Remove_AlignmentChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "AlignmentChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(42)]
		public void Add_PropertyDescriptorChanged(EventHandler Event)
		{
			// Fires when PropertyDescriptor changes, including a change made by the setter above.
			if (Event != null)
				_DataGridBoolColumn.PropertyDescriptorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(43)]
		public void Remove_PropertyDescriptorChanged(EventHandler Event)
		{
			// Detaches the handler kept under "PropertyDescriptorChanged".
			if (Event != null)
				_DataGridBoolColumn.PropertyDescriptorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(44)]
		public void Add_PropertyDescriptorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "PropertyDescriptorChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(45)]
		public void Remove_PropertyDescriptorChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(46)]
		public void Add_PropertyDescriptorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "PropertyDescriptorChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(47)]
		public void Remove_PropertyDescriptorChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "PropertyDescriptorChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(48)]
		public void Add_FontChanged(EventHandler Event)
		{
			// The wrapper has no Font property, but it still forwards the column's FontChanged
			// event.
			if (Event != null)
				_DataGridBoolColumn.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(49)]
		public void Remove_FontChanged(EventHandler Event)
		{
			// Detaches the handler kept under "FontChanged".
			if (Event != null)
				_DataGridBoolColumn.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(50)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "FontChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(51)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(52)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "FontChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(53)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "FontChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(54)]
		public void Add_HeaderTextChanged(EventHandler Event)
		{
			// Fires when HeaderText changes, whether through the setter or through
			// ResetHeaderText.
			if (Event != null)
				_DataGridBoolColumn.HeaderTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderTextChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(55)]
		public void Remove_HeaderTextChanged(EventHandler Event)
		{
			// Detaches the handler kept under "HeaderTextChanged".
			if (Event != null)
				_DataGridBoolColumn.HeaderTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderTextChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(56)]
		public void Add_HeaderTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "HeaderTextChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(57)]
		public void Remove_HeaderTextChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(58)]
		public void Add_HeaderTextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "HeaderTextChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(59)]
		public void Remove_HeaderTextChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "HeaderTextChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(60)]
		public void Add_MappingNameChanged(EventHandler Event)
		{
			// Fires when MappingName changes; the handler is kept under "MappingNameChanged".
			if (Event != null)
				_DataGridBoolColumn.MappingNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MappingNameChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(61)]
		public void Remove_MappingNameChanged(EventHandler Event)
		{
			// Detaches the handler kept under "MappingNameChanged".
			if (Event != null)
				_DataGridBoolColumn.MappingNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MappingNameChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(62)]
		public void Add_MappingNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "MappingNameChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(63)]
		public void Remove_MappingNameChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(64)]
		public void Add_MappingNameChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "MappingNameChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(65)]
		public void Remove_MappingNameChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "MappingNameChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(66)]
		public void Add_NullTextChanged(EventHandler Event)
		{
			// Fires when NullText changes; the handler is kept under "NullTextChanged".
			if (Event != null)
				_DataGridBoolColumn.NullTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("NullTextChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(67)]
		public void Remove_NullTextChanged(EventHandler Event)
		{
			// Detaches the handler kept under "NullTextChanged".
			if (Event != null)
				_DataGridBoolColumn.NullTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("NullTextChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(68)]
		public void Add_NullTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "NullTextChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(69)]
		public void Remove_NullTextChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(70)]
		public void Add_NullTextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "NullTextChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(71)]
		public void Remove_NullTextChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "NullTextChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(72)]
		public void Add_ReadOnlyChanged(EventHandler Event)
		{
			// Fires when ReadOnly changes; the handler is kept under "ReadOnlyChanged".
			if (Event != null)
				_DataGridBoolColumn.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(73)]
		public void Remove_ReadOnlyChanged(EventHandler Event)
		{
			// Detaches the handler kept under "ReadOnlyChanged".
			if (Event != null)
				_DataGridBoolColumn.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(74)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "ReadOnlyChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(75)]
		public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(76)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "ReadOnlyChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(77)]
		public void Remove_ReadOnlyChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "ReadOnlyChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(78)]
		public void Add_WidthChanged(EventHandler Event)
		{
			// Fires when Width changes; the handler is kept under "WidthChanged".
			if (Event != null)
				_DataGridBoolColumn.WidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("WidthChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(79)]
		public void Remove_WidthChanged(EventHandler Event)
		{
			// Detaches the handler kept under "WidthChanged".
			if (Event != null)
				_DataGridBoolColumn.WidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("WidthChanged", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(80)]
		public void Add_WidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "WidthChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(81)]
		public void Remove_WidthChanged(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(82)]
		public void Add_WidthChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "WidthChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(83)]
		public void Remove_WidthChanged(Delegate ADelegate)
		{
			// Removes the delegate registration for "WidthChanged".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridBoolColumn, ADelegate);
		}

		// Public Events
		[DispId(84)]
		public void Add_Disposed(EventHandler Event)
		{
			// As a Component, the column raises Disposed when it is disposed, including through
			// Dispose below.
			if (Event != null)
				_DataGridBoolColumn.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(85)]
		public void Remove_Disposed(EventHandler Event)
		{
			// Detaches the handler kept under "Disposed".
			if (Event != null)
				_DataGridBoolColumn.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridBoolColumn, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		// Public Events
		[DispId(86)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the pointer pair for "Disposed".
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridBoolColumn, DelphiObject, FunctionPointer);}

		// Public Events
		[DispId(87)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			// Removes by event name, column and function pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridBoolColumn, FunctionPointer);
		}

		// Public Events
		[DispId(88)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate pair for "Disposed".
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridBoolColumn, DelphiObject, ADelegate);
		}

		// Public Events
		[DispId(89)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			// Removes the delegate registration for "Disposed".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridBoolColumn, ADelegate);
		}

		// Public methods
		[DispId(90)]
		public void ResetHeaderText()
		{
			// Restores the header text to the column's default and raises HeaderTextChanged if the
			// text changes.
			_DataGridBoolColumn.ResetHeaderText();
		}

		// Public methods
		[DispId(91)]
		public void Dispose()
		{
			// Disposes the wrapped column, not just the wrapper. The wrapper still points at that
			// column afterwards, and any other holder of the same column sees it disposed too.
			_DataGridBoolColumn.Dispose();
		}

		// Public methods
		[DispId(92)]
		public override String ToString()
		{
			// ToString, Equals and GetHashCode all forward to the column, so a wrapper prints,
			// compares and hashes as the column it holds.
			return _DataGridBoolColumn.ToString();
		}

		// Public methods
		[DispId(93)]
		public Object GetLifetimeService()
		{
			// Returns the column's remoting lifetime object as a plain object.
			return _DataGridBoolColumn.GetLifetimeService();
		}

		// Public methods
		[DispId(94)]
		public ClrObject GetLifetimeService_()
		{
			// The handle form of GetLifetimeService.
			return ClrUtils.AsClrObject(_DataGridBoolColumn.GetLifetimeService());
		}

		// Public methods
		[DispId(95)]
		public Object InitializeLifetimeService()
		{
			// Forwards to the column and returns the plain object it gives back.
			return _DataGridBoolColumn.InitializeLifetimeService();
		}

		// Public methods
		[DispId(96)]
		public ClrObject InitializeLifetimeService_()
		{
			// The handle form of InitializeLifetimeService.
			return ClrUtils.AsClrObject(_DataGridBoolColumn.InitializeLifetimeService());
		}

		// Public methods
		[DispId(97)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// Casts the argument to System.Type before forwarding, and converts the returned
			// ObjRef to the wrapper type.
			return _DataGridBoolColumn.CreateObjRef((System.Type)requestedType);
		}

		// Public methods
		[DispId(98)]
		public override bool Equals(Object obj)
		{
			// Runs the argument through ClrUtils.UnwrapObject before comparing, so equality is
			// decided by the column's own Equals on the unwrapped value.
			return _DataGridBoolColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		// Public methods
		[DispId(99)]
		public bool Equals(ClrObject obj)
		{
			// The same comparison for callers that hold a ClrObject handle.
			return _DataGridBoolColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		// Public methods
		[DispId(100)]
		public override int GetHashCode()
		{
			// Because it matches the forwarded Equals, two wrappers around one column land in the
			// same hash bucket.
			return _DataGridBoolColumn.GetHashCode();
		}

		// Public methods
		[DispId(101)]
		public DataGridColumnStyle AsDataGridColumnStyle()
		{
			// Each As method wraps the same column in another interface or base view; none of them
			// creates or copies a column.
			return ClrUtils.Wrap<DataGridColumnStyle>(_DataGridBoolColumn);
		}

		// Public methods
		[DispId(102)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Presents the column through the wrapped IComponent interface.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridBoolColumn);
		}

		// Public methods
		[DispId(103)]
		public IDisposable AsIDisposable()
		{
			// Presents the column as IDisposable; disposing through that view disposes the same
			// column.
			return ClrUtils.Wrap<IDisposable>(_DataGridBoolColumn);
		}

		// Public methods
		[DispId(104)]
		public IDataGridColumnStyleEditingNotificationService AsIDataGridColumnStyleEditingNotificationService()
		{
			// Presents the column through the editing-notification service interface.
			return ClrUtils.Wrap<IDataGridColumnStyleEditingNotificationService>(_DataGridBoolColumn);
		}

		// Public methods
		[DispId(105)]
		public Type GetType()
		{
			// This declaration hides object.GetType, so it returns the wrapped column's type, not
			// the wrapper's.
			return _DataGridBoolColumn.GetType();
		}

		// Public methods
		[DispId(106)]
		public Type GetWrappedType()
		{
			// base.GetType() calls object.GetType, so this returns the wrapper class's own type,
			// the opposite of GetType above.
			return base.GetType();
		}

		// Public methods
		[DispId(107)]
		public Object Unwrap()
		{
			// Returns the raw column, just as the implicit operator to the Windows Forms type
			// does, but as object.
			return _DataGridBoolColumn;
		}

		// Public methods
		[DispId(108)]
		public IntPtr AsPointer()
		{
			// ClrUtils.AsPointer turns the held column into an IntPtr for callers that pass raw
			// pointers.
			return ClrUtils.AsPointer(_DataGridBoolColumn);
		}

		// Public methods
		[DispId(109)]
		public ClrObject AsClrObject()
		{
			// Gives the same handle as the implicit conversion to ClrObject, but with no null
			// check.
			return ClrUtils.AsClrObject(_DataGridBoolColumn);
		}
	}
}
