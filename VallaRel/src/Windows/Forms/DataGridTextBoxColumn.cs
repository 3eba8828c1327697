/*
 * Wraps a System.Windows.Forms.DataGridTextBoxColumn in a VallaRel object that forwards each
 * property read and write, method call and event subscription to that one wrapped instance. On the
 * way through, VallaRel parameter and return types are turned into System types, and back, by
 * casts or by the ClrUtils Wrap, UnWrap, UnwrapObject and AsClrObject helpers. Every public member
 * carries a DispId, so a caller can reach it by number through dispatch. Each event can be
 * subscribed in three ways: a VallaRel.EventHandler that ClrEventCallbacks keeps so it can be
 * removed later, an object pointer paired with a function pointer, or an object pointer paired
 * with a Delegate. The wrapped column is set once by the constructor and every member reads it
 * from there.
 */
namespace VallaRel.Windows.Forms
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using global::System.Runtime.Serialization;
	using global::System.Security;
	using global::System.Security.Permissions;
	using global::System.Runtime.Remoting;
	using global::System.Runtime.CompilerServices;
	using global::System.Collections.Generic;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	
	
	using global::System.Data.SqlTypes;
	
	using global::VallaRel.Common;
	using global::VallaRel.Runtime;
	using VallaRel.ComponentModel;
	
	/// <summary>
	/// Wrapper class that implements IClrObject around a single toolkit column; equality, hashing
	/// and string form are all taken from the wrapped column rather than from the wrapper.
	/// </summary>
	public class DataGridTextBoxColumn : IClrObject
	{
		/// <summary>
		/// The wrapped toolkit column; all members dereference it without a null check, so it must
		/// be non-null before any member other than the conversions is used.
		/// </summary>
		private global::System.Windows.Forms.DataGridTextBoxColumn _DataGridTextBoxColumn;
		
		/// <summary>
		/// Stores the given column without copying it, so changes made through this wrapper are
		/// visible to anyone else holding the same column. Every other constructor ends up here.
		/// </summary>
		public DataGridTextBoxColumn(global::System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn)
		{
			_DataGridTextBoxColumn = dataGridTextBoxColumn;
		}
		
		/// <summary>
		/// Creates a new toolkit column with its default settings and wraps it.
		/// </summary>
		public DataGridTextBoxColumn() : 
				this(new global::System.Windows.Forms.DataGridTextBoxColumn())
		{
		}
		
		/// <summary>
		/// The cast turns the VallaRel descriptor into a System PropertyDescriptor before the
		/// toolkit constructor binds the new column to that property.
		/// </summary>
		public DataGridTextBoxColumn(global::VallaRel.ComponentModel.PropertyDescriptor prop) : 
				this(new global::System.Windows.Forms.DataGridTextBoxColumn(((global::System.ComponentModel.PropertyDescriptor)(prop))))
		{
		}
		
		/// <summary>
		/// Same as the descriptor-only overload, but also passes the format string to the toolkit
		/// constructor.
		/// </summary>
		public DataGridTextBoxColumn(global::VallaRel.ComponentModel.PropertyDescriptor prop, string format) : 
				this(new global::System.Windows.Forms.DataGridTextBoxColumn(((global::System.ComponentModel.PropertyDescriptor)(prop)), format))
		{
		}
		
		/// <summary>
		/// Passes the descriptor, the format string and the isDefault flag straight to the toolkit
		/// constructor.
		/// </summary>
		public DataGridTextBoxColumn(global::VallaRel.ComponentModel.PropertyDescriptor prop, string format, bool isDefault) : 
				this(new global::System.Windows.Forms.DataGridTextBoxColumn(((global::System.ComponentModel.PropertyDescriptor)(prop)), format, isDefault))
		{
		}
		
		/// <summary>
		/// Passes the descriptor and the isDefault flag to the toolkit constructor, with no format
		/// string.
		/// </summary>
		public DataGridTextBoxColumn(global::VallaRel.ComponentModel.PropertyDescriptor prop, bool isDefault) : 
				this(new global::System.Windows.Forms.DataGridTextBoxColumn(((global::System.ComponentModel.PropertyDescriptor)(prop)), isDefault))
		{
		}
		
		/// <summary>
		/// Reuses an existing column instead of creating one: UnWrap pulls the underlying toolkit
		/// object out of the column-style wrapper and asks for it as a DataGridTextBoxColumn.
		/// </summary>
		public DataGridTextBoxColumn(global::VallaRel.Windows.Forms.DataGridColumnStyle datagridcolumnstyle) : 
				this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Windows.Forms.DataGridTextBoxColumn>(datagridcolumnstyle))
		{
		}
		
		/// <summary>
		/// A null toolkit column converts to null, so no wrapper around null comes from this path.
		/// Each conversion builds a new wrapper: converting the same column twice gives two
		/// distinct wrapper objects, which still compare equal through Equals because both forward
		/// to the same column.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.DataGridTextBoxColumn(global::System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn)
		{
			if ((dataGridTextBoxColumn != null))
			{
				return new global::VallaRel.Windows.Forms.DataGridTextBoxColumn(dataGridTextBoxColumn);
			}
			return null;
		}
		
		/// <summary>
		/// Hands back the wrapped instance itself, and null for a null wrapper, so a wrapper can be
		/// passed wherever the toolkit type is expected.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.DataGridTextBoxColumn(global::VallaRel.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn)
		{
			if ((dataGridTextBoxColumn != null))
			{
				return dataGridTextBoxColumn._DataGridTextBoxColumn;
			}
			return null;
		}
		
		/// <summary>
		/// Goes through UnwrapObject, then a direct cast to the toolkit column type. That cast
		/// throws InvalidCastException when the object underneath rObject is some other type. A
		/// null rObject gives null.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.DataGridTextBoxColumn(global::VallaRel.ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new global::VallaRel.Windows.Forms.DataGridTextBoxColumn(((global::System.Windows.Forms.DataGridTextBoxColumn)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		
		/// <summary>
		/// Returns the wrapped column as a generic ClrObject through ClrUtils.AsClrObject; a null
		/// wrapper gives null.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn)
		{
			if ((dataGridTextBoxColumn != null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(dataGridTextBoxColumn._DataGridTextBoxColumn);
			}
			return null;
		}
		
		/// <summary>
		/// Read-only: exposes the edit control of the wrapped column, converted on each read.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(0)))]
		public global::VallaRel.Windows.Forms.TextBox TextBox
		{
			get
			{
				// The explicit cast uses the VallaRel TextBox conversion from the toolkit TextBox.
				return ((global::VallaRel.Windows.Forms.TextBox)(_DataGridTextBoxColumn.TextBox));
			}
		}
		
		/// <summary>
		/// Write-only. The value is cast to the System descriptor and assigned to the wrapped
		/// column, which may then raise PropertyDescriptorChanged for handlers added through
		/// Add_PropertyDescriptorChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(1)))]
		public global::VallaRel.ComponentModel.PropertyDescriptor PropertyDescriptor
		{
			set
			{
				_DataGridTextBoxColumn.PropertyDescriptor = ((global::System.ComponentModel.PropertyDescriptor)(value));
			}
		}
		
		/// <summary>
		/// The format string is passed through unchanged in both directions.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(2)))]
		public string Format
		{
			get
			{
				return _DataGridTextBoxColumn.Format;
			}
			set
			{
				_DataGridTextBoxColumn.Format = value;
			}
		}
		
		/// <summary>
		/// The getter wraps the column's System IFormatProvider as a VallaRel IFormatProvider; the
		/// setter unwraps the incoming value back to the System interface before storing it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(3)))]
		public global::VallaRel.IFormatProvider FormatInfo
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.IFormatProvider>(_DataGridTextBoxColumn.FormatInfo);
			}
			set
			{
				_DataGridTextBoxColumn.FormatInfo = global::VallaRel.Common.ClrUtils.UnWrap<global::System.IFormatProvider>(value);
			}
		}
		
		/// <summary>
		/// Plain pass-through; changes can raise ReadOnlyChanged on the wrapped column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(4)))]
		public bool ReadOnly
		{
			get
			{
				return _DataGridTextBoxColumn.ReadOnly;
			}
			set
			{
				_DataGridTextBoxColumn.ReadOnly = value;
			}
		}
		
		/// <summary>
		/// Uses the System HorizontalAlignment enum directly, so no conversion is needed either
		/// way.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(5)))]
		public System.Windows.Forms.HorizontalAlignment Alignment
		{
			get
			{
				return _DataGridTextBoxColumn.Alignment;
			}
			set
			{
				_DataGridTextBoxColumn.Alignment = value;
			}
		}
		
		/// <summary>
		/// Read-only; the column's header accessibility object is cast to the VallaRel
		/// AccessibleObject type on each read.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(6)))]
		public global::VallaRel.Windows.Forms.AccessibleObject HeaderAccessibleObject
		{
			get
			{
				return ((global::VallaRel.Windows.Forms.AccessibleObject)(_DataGridTextBoxColumn.HeaderAccessibleObject));
			}
		}
		
		/// <summary>
		/// Read-only; gives the table style that owns the column, cast to its VallaRel type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(7)))]
		public global::VallaRel.Windows.Forms.DataGridTableStyle DataGridTableStyle
		{
			get
			{
				return ((global::VallaRel.Windows.Forms.DataGridTableStyle)(_DataGridTextBoxColumn.DataGridTableStyle));
			}
		}
		
		/// <summary>
		/// Plain pass-through of the header caption; see ResetHeaderText for restoring the default.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(8)))]
		public string HeaderText
		{
			get
			{
				return _DataGridTextBoxColumn.HeaderText;
			}
			set
			{
				_DataGridTextBoxColumn.HeaderText = value;
			}
		}
		
		/// <summary>
		/// Plain pass-through of the name that ties the column to a data member.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(9)))]
		public string MappingName
		{
			get
			{
				return _DataGridTextBoxColumn.MappingName;
			}
			set
			{
				_DataGridTextBoxColumn.MappingName = value;
			}
		}
		
		/// <summary>
		/// Plain pass-through of the text the column shows for a null value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(10)))]
		public string NullText
		{
			get
			{
				return _DataGridTextBoxColumn.NullText;
			}
			set
			{
				_DataGridTextBoxColumn.NullText = value;
			}
		}
		
		/// <summary>
		/// Plain pass-through of the column width; changes can raise WidthChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(11)))]
		public int Width
		{
			get
			{
				return _DataGridTextBoxColumn.Width;
			}
			set
			{
				_DataGridTextBoxColumn.Width = value;
			}
		}
		
		/// <summary>
		/// Site values are wrapped on read and unwrapped to the System ISite on write, the same
		/// round trip as FormatInfo.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(12)))]
		public global::VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.ISite>(_DataGridTextBoxColumn.Site);
			}
			set
			{
				_DataGridTextBoxColumn.Site = global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);
			}
		}
		
		/// <summary>
		/// Read-only; the column's container is wrapped as the VallaRel IContainer interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(13)))]
		public global::VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IContainer>(_DataGridTextBoxColumn.Container);
			}
		}
		
		/// <summary>
		/// A null handler is ignored. KeepHandler records the handler under the event name and the
		/// wrapped column and returns the delegate to subscribe; that delegate calls the handler
		/// with sender and args unchanged. Remove_AlignmentChanged needs the record to find that
		/// same delegate again.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
		public void Add_AlignmentChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.AlignmentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AlignmentChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
		public void Remove_AlignmentChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				// ClrEventCallbacks hands back the delegate that Add_AlignmentChanged subscribed
				// for this handler, so this detaches it.
				_DataGridTextBoxColumn.AlignmentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AlignmentChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Hands the event name, the wrapped column, an object pointer and a function pointer to
		/// ClrEventCallbacks; registration and dispatch are managed there rather than by a += on
		/// the column here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
		public void Add_AlignmentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Undoes the function-pointer registration; only the function pointer is passed, not the
		/// object pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
		public void Remove_AlignmentChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Same as the function-pointer overload, but the callback is given as a Delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
		public void Add_AlignmentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AlignmentChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Removes a registration made with the Delegate overload, again keyed by event name and
		/// wrapped column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
		public void Remove_AlignmentChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlignmentChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Same keep-and-forward pattern as AlignmentChanged, for PropertyDescriptorChanged; a null
		/// handler does nothing.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
		public void Add_PropertyDescriptorChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.PropertyDescriptorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
		public void Remove_PropertyDescriptorChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.PropertyDescriptorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PropertyDescriptorChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer registration for PropertyDescriptorChanged through ClrEventCallbacks.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
		public void Add_PropertyDescriptorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Drops the PropertyDescriptorChanged registration matching this function pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
		public void Remove_PropertyDescriptorChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate registration for PropertyDescriptorChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
		public void Add_PropertyDescriptorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyDescriptorChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Drops the PropertyDescriptorChanged registration matching this delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(25)))]
		public void Remove_PropertyDescriptorChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyDescriptorChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// FontChanged uses the same kept-handler scheme; the event name string must match the one
		/// used by Remove_FontChanged so the lookup succeeds.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
		public void Add_FontChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(27)))]
		public void Remove_FontChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for FontChanged, stored by ClrEventCallbacks under the name
		/// "FontChanged".
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(28)))]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for FontChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(29)))]
		public void Remove_FontChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for FontChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(30)))]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for FontChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(31)))]
		public void Remove_FontChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Subscribes a forwarding delegate to HeaderTextChanged, which fires when HeaderText
		/// changes, including through ResetHeaderText.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(32)))]
		public void Add_HeaderTextChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.HeaderTextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderTextChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(33)))]
		public void Remove_HeaderTextChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.HeaderTextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderTextChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for HeaderTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(34)))]
		public void Add_HeaderTextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for HeaderTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(35)))]
		public void Remove_HeaderTextChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for HeaderTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(36)))]
		public void Add_HeaderTextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderTextChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for HeaderTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(37)))]
		public void Remove_HeaderTextChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderTextChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Forwards MappingNameChanged to the handler through a kept delegate; a null handler is
		/// skipped.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(38)))]
		public void Add_MappingNameChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.MappingNameChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MappingNameChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(39)))]
		public void Remove_MappingNameChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.MappingNameChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MappingNameChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for MappingNameChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(40)))]
		public void Add_MappingNameChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for MappingNameChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(41)))]
		public void Remove_MappingNameChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for MappingNameChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(42)))]
		public void Add_MappingNameChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for MappingNameChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(43)))]
		public void Remove_MappingNameChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Forwards NullTextChanged, which fires when the NullText property changes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(44)))]
		public void Add_NullTextChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.NullTextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("NullTextChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(45)))]
		public void Remove_NullTextChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.NullTextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("NullTextChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for NullTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(46)))]
		public void Add_NullTextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for NullTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(47)))]
		public void Remove_NullTextChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for NullTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(48)))]
		public void Add_NullTextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NullTextChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for NullTextChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(49)))]
		public void Remove_NullTextChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NullTextChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Forwards ReadOnlyChanged through a kept delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(50)))]
		public void Add_ReadOnlyChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.ReadOnlyChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(51)))]
		public void Remove_ReadOnlyChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.ReadOnlyChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for ReadOnlyChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(52)))]
		public void Add_ReadOnlyChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for ReadOnlyChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(53)))]
		public void Remove_ReadOnlyChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for ReadOnlyChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(54)))]
		public void Add_ReadOnlyChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for ReadOnlyChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(55)))]
		public void Remove_ReadOnlyChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Forwards WidthChanged through a kept delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(56)))]
		public void Add_WidthChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.WidthChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("WidthChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(57)))]
		public void Remove_WidthChanged(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.WidthChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("WidthChanged", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for WidthChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(58)))]
		public void Add_WidthChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for WidthChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(59)))]
		public void Remove_WidthChanged(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for WidthChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(60)))]
		public void Add_WidthChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WidthChanged", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for WidthChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(61)))]
		public void Remove_WidthChanged(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WidthChanged", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Disposed is a component event; handlers added here run when the wrapped column is
		/// disposed, for example through Dispose below.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(62)))]
		public void Add_Disposed(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(63)))]
		public void Remove_Disposed(global::VallaRel.EventHandler Event)
		{
			if ((Event != null))
			{
				_DataGridTextBoxColumn.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridTextBoxColumn, Event, delegate(object sender,
						System.EventArgs e)
				{
					Event(sender, e);
				})
				;
			}
		}
		
		/// <summary>
		/// Function-pointer callback for Disposed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(64)))]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridTextBoxColumn, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Function-pointer removal for Disposed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(65)))]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridTextBoxColumn, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate callback for Disposed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(66)))]
		public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridTextBoxColumn, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Delegate removal for Disposed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(((int)(67)))]
		public void Remove_Disposed(System.Delegate ADelegate)
		{
			global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridTextBoxColumn, ADelegate);
		}
		
		/// <summary>
		/// Restores the default header text on the wrapped column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(68)))]
		public void ResetHeaderText()
		{
			_DataGridTextBoxColumn.ResetHeaderText();
		}
		
		/// <summary>
		/// Disposes the wrapped column itself, which raises its Disposed event. The wrapper keeps
		/// its reference afterwards, so later member calls still reach the disposed column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(69)))]
		public void Dispose()
		{
			_DataGridTextBoxColumn.Dispose();
		}
		
		/// <summary>
		/// Gives the wrapped column's string, not a description of the wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(70)))]
		public override string ToString()
		{
			return _DataGridTextBoxColumn.ToString();
		}
		
		/// <summary>
		/// Returns the lifetime service object as a raw object; the overload with the trailing
		/// underscore returns it wrapped instead.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(71)))]
		public object GetLifetimeService()
		{
			return _DataGridTextBoxColumn.GetLifetimeService();
		}
		
		/// <summary>
		/// Same call as GetLifetimeService, with the result passed through AsClrObject.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(72)))]
		public global::VallaRel.ClrObject GetLifetimeService_()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_DataGridTextBoxColumn.GetLifetimeService());
		}
		
		/// <summary>
		/// Raw-object form of the lifetime service initialisation, forwarded to the wrapped column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(73)))]
		public object InitializeLifetimeService()
		{
			return _DataGridTextBoxColumn.InitializeLifetimeService();
		}
		
		/// <summary>
		/// ClrObject form of InitializeLifetimeService.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(74)))]
		public global::VallaRel.ClrObject InitializeLifetimeService_()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_DataGridTextBoxColumn.InitializeLifetimeService());
		}
		
		/// <summary>
		/// Casts the requested VallaRel type to System.Type, asks the wrapped column for a remoting
		/// reference, and casts the result to the VallaRel ObjRef type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(75)))]
		public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(global::VallaRel.Type requestedType)
		{
			return ((global::VallaRel.Runtime.Remoting.ObjRef)(_DataGridTextBoxColumn.CreateObjRef(((global::System.Type)(requestedType)))));
		}
		
		/// <summary>
		/// obj goes through UnwrapObject first, so the wrapped column is compared with the object
		/// underneath obj rather than with a wrapper. Together with GetHashCode this keeps equal
		/// wrappers hashing alike.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(76)))]
		public override bool Equals(object obj)
		{
			return _DataGridTextBoxColumn.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// ClrObject overload of Equals, with the same unwrap-then-compare steps.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(77)))]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
			return _DataGridTextBoxColumn.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Hash of the wrapped column, so two wrappers around the same column hash alike.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(78)))]
		public override int GetHashCode()
		{
			return _DataGridTextBoxColumn.GetHashCode();
		}
		
		/// <summary>
		/// Wraps the same underlying column again, this time as its column-style base type; no new
		/// toolkit object is created.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(79)))]
		public global::VallaRel.Windows.Forms.DataGridColumnStyle AsDataGridColumnStyle()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Forms.DataGridColumnStyle>(_DataGridTextBoxColumn);
		}
		
		/// <summary>
		/// Views the same column through the VallaRel IComponent interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(80)))]
		public global::VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IComponent>(_DataGridTextBoxColumn);
		}
		
		/// <summary>
		/// Views the same column as System.IDisposable.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(81)))]
		public System.IDisposable AsIDisposable()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_DataGridTextBoxColumn);
		}
		
		/// <summary>
		/// Views the same column through the editing-notification interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(82)))]
		public global::VallaRel.Windows.Forms.IDataGridColumnStyleEditingNotificationService AsIDataGridColumnStyleEditingNotificationService()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Forms.IDataGridColumnStyleEditingNotificationService>(_DataGridTextBoxColumn);
		}
		
		/// <summary>
		/// Hides object.GetType: returns the runtime type of the wrapped toolkit column, cast to
		/// VallaRel.Type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(83)))]
		public global::VallaRel.Type GetType()
		{
			return ((global::VallaRel.Type)(_DataGridTextBoxColumn.GetType()));
		}
		
		/// <summary>
		/// base.GetType() gives this wrapper class's own runtime type, not the type of the wrapped
		/// column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(84)))]
		public global::VallaRel.Type GetWrappedType()
		{
			return ((global::VallaRel.Type)(base.GetType()));
		}
		
		/// <summary>
		/// Returns the wrapped toolkit instance as object, with no conversion.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(85)))]
		public object Unwrap()
		{
			return _DataGridTextBoxColumn;
		}
		
		/// <summary>
		/// Passes the wrapped column to ClrUtils.AsPointer and returns its result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(86)))]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_DataGridTextBoxColumn);
		}
		
		/// <summary>
		/// Same result as the implicit conversion to ClrObject, but reached as a method.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)(87)))]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_DataGridTextBoxColumn);
		}
	}
}
