/*
 * Wraps a System.Windows.Forms.DataGridTableStyle in a class whose members all forward to it.
 * Arguments and results are converted between the library's types and this program's own wrapper
 * types (Color, Font, DataGrid, CurrencyManager, ISite and others) by casts or by Wrap/UnWrap
 * calls. The single field holds the library object. Constructors and implicit operators create or
 * expose it, and no member keeps any other state. Change notifications reach callers through
 * ClrEventCallbacks.Instance, keyed by an event-name string and the inner object, either as
 * managed handlers or as registered pointer and delegate callbacks. Every property and method
 * carries a DispId, numbered in declaration order from 0 to 181.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// The class keeps nothing but the wrapped reference, so two wrappers built over the same
    /// library object read and change the same settings. The implicit operators below create a new
    /// wrapper on every conversion rather than reusing one, so compare wrappers with Equals, not by
    /// reference.
    /// </summary>
    public class DataGridTableStyle : IClrObject
    {
        /// <summary>
        /// This is the library object that every member forwards to. It is set once in a
        /// constructor and never reassigned. No member checks it for null, so a wrapper built over
        /// null throws NullReferenceException from any property or method it is asked for.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle _DataGridTableStyle;
        #region Constructors
        /// <summary>
        /// Wraps an existing library object by reference, without copying it, so changes made
        /// through the wrapper are seen by any other code holding the same object. The
        /// library-to-wrapper implicit operator, the ClrObject operator and the Component
        /// constructor all end up here.
        /// </summary>
        public DataGridTableStyle(System.Windows.Forms.DataGridTableStyle dataGridTableStyle)
        {
            _DataGridTableStyle = dataGridTableStyle;
        }
        /// <summary>
        /// Passes isDefaultTableStyle straight to the library constructor; the wrapper adds no
        /// behaviour of its own for either value of the flag.
        /// </summary>
        public DataGridTableStyle(Boolean isDefaultTableStyle)
        {
            _DataGridTableStyle = new System.Windows.Forms.DataGridTableStyle(isDefaultTableStyle);
        }
        /// <summary>
        /// Creates a new library table style with the library's default settings and keeps it as
        /// the inner object.
        /// </summary>
        public DataGridTableStyle()
        {
            _DataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
        }
        /// <summary>
        /// Casts the wrapper CurrencyManager to the library's CurrencyManager before handing it to
        /// the library constructor, so the argument must convert to that type for construction to
        /// succeed.
        /// </summary>
        public DataGridTableStyle(CurrencyManager listManager)
        {
            _DataGridTableStyle = new System.Windows.Forms.DataGridTableStyle((System.Windows.Forms.CurrencyManager)listManager);
        }
        /// <summary>
        /// Takes the library table style out of a wrapper Component through UnWrap and then chains
        /// to the first constructor. The result therefore shares that component's inner object
        /// instead of creating a new one.
        /// </summary>
        public DataGridTableStyle(Component component)
            :this(component.UnWrap<System.Windows.Forms.DataGridTableStyle>())
        { }
        #endregion
        #region Conversion operators
        /// <summary>
        /// Lets a library object returned by other code be used where this wrapper is expected. A
        /// null input gives null, not a wrapper around null, so no wrapper with an empty field
        /// comes out of this path. A non-null input gets a new wrapper each time it is converted.
        /// </summary>
        public static implicit operator DataGridTableStyle(System.Windows.Forms.DataGridTableStyle dataGridTableStyle)
        {
            if (dataGridTableStyle != null)
                return new DataGridTableStyle(dataGridTableStyle);
            else
                return null;
        }
        /// <summary>
        /// Hands out the inner object itself, not a copy, so library code that receives it changes
        /// the state this wrapper reads. A null wrapper maps to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridTableStyle(DataGridTableStyle dataGridTableStyle)
        {
            if (dataGridTableStyle != null)
                return dataGridTableStyle._DataGridTableStyle;
            else
                return null;
        }
        /// <summary>
        /// Accepts a generic ClrObject handle. UnwrapObject yields the handle's underlying object,
        /// which is then cast to the library table style. A handle to any other type makes that
        /// cast throw InvalidCastException. A null handle gives null.
        /// </summary>
        public static implicit operator DataGridTableStyle(ClrObject rObject)
        {
            if (rObject != null)
                return new DataGridTableStyle((System.Windows.Forms.DataGridTableStyle)rObject.UnwrapObject());
            else
                return null;
        }
        /// <summary>
        /// The reverse of the operator above: it exposes the inner object as a ClrObject through
        /// AsClrObject, and null maps to null.
        /// </summary>
        public static implicit operator ClrObject(DataGridTableStyle dataGridTableStyle)
        {
            if (dataGridTableStyle != null)
                return dataGridTableStyle._DataGridTableStyle.AsClrObject();
            else
                return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Properties take DispIds 0 through 23 in declaration order. Bool, integer and string
        /// properties such as this one pass the value through unchanged in both directions.
        /// </summary>
        [DispId(0)]
        public Boolean AllowSorting
        {
            get { return _DataGridTableStyle.AllowSorting; }
            set { _DataGridTableStyle.AllowSorting = value; }
        }
        /// <summary>
        /// Colour properties convert by cast in each direction. The getter turns the library
        /// System.Drawing.Color into this program's Color, and the setter casts back before
        /// assigning. The wrapper holds no copy of the colour, so a read always reflects the inner
        /// object's current value.
        /// </summary>
        [DispId(1)]
        public Color AlternatingBackColor
        {
            get { return (Color)_DataGridTableStyle.AlternatingBackColor; }
            set { _DataGridTableStyle.AlternatingBackColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// Uses the same read-cast and write-cast pair as AlternatingBackColor; ResetBackColor
        /// further down returns the library default.
        /// </summary>
        [DispId(2)]
        public Color BackColor
        {
            get { return (Color)_DataGridTableStyle.BackColor; }
            set { _DataGridTableStyle.BackColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// Converts like the other colour properties; ResetForeColor among the methods below undoes
        /// a value set here.
        /// </summary>
        [DispId(3)]
        public Color ForeColor
        {
            get { return (Color)_DataGridTableStyle.ForeColor; }
            set { _DataGridTableStyle.ForeColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// Grid line colour uses the same colour conversion. The line style is a separate property
        /// next to it, with its own change event.
        /// </summary>
        [DispId(4)]
        public Color GridLineColor
        {
            get { return (Color)_DataGridTableStyle.GridLineColor; }
            set { _DataGridTableStyle.GridLineColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// GridLineStyle uses the library's own System.Windows.Forms.DataGridLineStyle enum with no
        /// conversion, so callers of this member handle the library type directly rather than a
        /// wrapper type.
        /// </summary>
        [DispId(5)]
        public System.Windows.Forms.DataGridLineStyle GridLineStyle
        {
            get { return _DataGridTableStyle.GridLineStyle; }
            set { _DataGridTableStyle.GridLineStyle = value; }
        }
        /// <summary>
        /// Converts like the other colour properties; ResetHeaderBackColor returns it to the
        /// library default.
        /// </summary>
        [DispId(6)]
        public Color HeaderBackColor
        {
            get { return (Color)_DataGridTableStyle.HeaderBackColor; }
            set { _DataGridTableStyle.HeaderBackColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// HeaderFont is the only Font-typed property. It is cast to this program's Font on read
        /// and back to System.Drawing.Font on write, and ResetHeaderFont below returns the library
        /// default.
        /// </summary>
        [DispId(7)]
        public Font HeaderFont
        {
            get { return (Font)_DataGridTableStyle.HeaderFont; }
            set { _DataGridTableStyle.HeaderFont = (System.Drawing.Font)value; }
        }
        /// <summary>
        /// Converts like the other colour properties, with ResetHeaderForeColor as its reset.
        /// </summary>
        [DispId(8)]
        public Color HeaderForeColor
        {
            get { return (Color)_DataGridTableStyle.HeaderForeColor; }
            set { _DataGridTableStyle.HeaderForeColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// LinkColor and LinkHoverColor below it each convert by cast and each have their own reset
        /// method and change event.
        /// </summary>
        [DispId(9)]
        public Color LinkColor
        {
            get { return (Color)_DataGridTableStyle.LinkColor; }
            set { _DataGridTableStyle.LinkColor = (System.Drawing.Color)value; }
        }
        [DispId(10)]
        public Color LinkHoverColor
        {
            get { return (Color)_DataGridTableStyle.LinkHoverColor; }
            set { _DataGridTableStyle.LinkHoverColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// The width is forwarded as is, with no range check here, so whatever the library setter
        /// accepts or rejects applies unchanged to callers of the wrapper.
        /// </summary>
        [DispId(11)]
        public Int32 PreferredColumnWidth
        {
            get { return _DataGridTableStyle.PreferredColumnWidth; }
            set { _DataGridTableStyle.PreferredColumnWidth = value; }
        }
        /// <summary>
        /// Like PreferredColumnWidth, the height is forwarded without any check of its own.
        /// </summary>
        [DispId(12)]
        public Int32 PreferredRowHeight
        {
            get { return _DataGridTableStyle.PreferredRowHeight; }
            set { _DataGridTableStyle.PreferredRowHeight = value; }
        }
        /// <summary>
        /// ColumnHeadersVisible and RowHeadersVisible pass their bool straight through. Each has
        /// its own change event in the event groups below.
        /// </summary>
        [DispId(13)]
        public Boolean ColumnHeadersVisible
        {
            get { return _DataGridTableStyle.ColumnHeadersVisible; }
            set { _DataGridTableStyle.ColumnHeadersVisible = value; }
        }
        [DispId(14)]
        public Boolean RowHeadersVisible
        {
            get { return _DataGridTableStyle.RowHeadersVisible; }
            set { _DataGridTableStyle.RowHeadersVisible = value; }
        }
        /// <summary>
        /// The integer goes to the library setter unchanged; the wrapper enforces no range of its
        /// own.
        /// </summary>
        [DispId(15)]
        public Int32 RowHeaderWidth
        {
            get { return _DataGridTableStyle.RowHeaderWidth; }
            set { _DataGridTableStyle.RowHeaderWidth = value; }
        }
        /// <summary>
        /// The selection colours convert like the other colour properties and have separate reset
        /// methods for back and fore colour.
        /// </summary>
        [DispId(16)]
        public Color SelectionBackColor
        {
            get { return (Color)_DataGridTableStyle.SelectionBackColor; }
            set { _DataGridTableStyle.SelectionBackColor = (System.Drawing.Color)value; }
        }
        [DispId(17)]
        public Color SelectionForeColor
        {
            get { return (Color)_DataGridTableStyle.SelectionForeColor; }
            set { _DataGridTableStyle.SelectionForeColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// The name is forwarded without trimming or any null handling, so whatever the library
        /// does with a null or empty name applies unchanged.
        /// </summary>
        [DispId(18)]
        public String MappingName
        {
            get { return _DataGridTableStyle.MappingName; }
            set { _DataGridTableStyle.MappingName = value; }
        }
        /// <summary>
        /// Read-only here. The library collection is cast to this program's
        /// GridColumnStylesCollection on each read.
        /// </summary>
        [DispId(19)]
        public GridColumnStylesCollection GridColumnStyles
        {
            get { return (GridColumnStylesCollection)_DataGridTableStyle.GridColumnStyles; }
        }
        /// <summary>
        /// Both directions cast between this program's DataGrid and the library DataGrid, so
        /// assigning a wrapper grid sets the library grid it converts to.
        /// </summary>
        [DispId(20)]
        public DataGrid DataGrid
        {
            get { return (DataGrid)_DataGridTableStyle.DataGrid; }
            set { _DataGridTableStyle.DataGrid = (System.Windows.Forms.DataGrid)value; }
        }
        /// <summary>
        /// Forwarded unchanged; ReadOnlyChanged in the last property event group reports changes to
        /// it.
        /// </summary>
        [DispId(21)]
        public Boolean ReadOnly
        {
            get { return _DataGridTableStyle.ReadOnly; }
            set { _DataGridTableStyle.ReadOnly = value; }
        }
        /// <summary>
        /// Site is wrapped on read with Wrap&lt;ISite&gt; and unwrapped on write with
        /// UnWrap&lt;System.ComponentModel.ISite&gt;. The getter calls Wrap even when the library
        /// has no site, so the result for a missing site is whatever Wrap returns for it.
        /// </summary>
        [DispId(22)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return _DataGridTableStyle.Site.Wrap<ISite>(); }
            set { _DataGridTableStyle.Site = value.UnWrap<System.ComponentModel.ISite>(); }
        }
        /// <summary>
        /// Container has only a getter. It is wrapped the same way as the Site getter and is the
        /// last property, DispId 23.
        /// </summary>
        [DispId(23)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return _DataGridTableStyle.Container.Wrap<IContainer>(); }
        }
        #endregion
        #region Events
        /// <summary>
        /// Event members start at DispId 24 and come in groups of six per event: managed add and
        /// remove, pointer add and remove, delegate add and remove. Group k, counting from 0, takes
        /// ids 24 + 6k to 29 + 6k. This first group, AllowSortingChanged, spans 24 to 29, and the
        /// twenty-first and last group, Disposed, spans 144 to 149.
        /// </summary>
        [DispId(24)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.AllowSorting"/> property has changed.
        /// </summary>
         public void Add_AllowSortingChanged(EventHandler Event)
	    {
            // A null handler is ignored and nothing is subscribed. Otherwise KeepHandler receives
            // the event name, the inner object, the caller's handler and an adapter delegate. Its
            // return value is what gets attached to the library event, so that value, not the
            // caller's handler, is the actual subscriber.
            if (Event != null)
                _DataGridTableStyle.AllowSortingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowSortingChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        // The adapter passes sender through untouched and casts the library's
                        // System.EventArgs to the EventArgs type the caller's handler takes.
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(25)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.AllowSorting"/> property has changed.
        /// </summary>
         public void Remove_AllowSortingChanged(EventHandler Event)
	    {
            // A newly built anonymous delegate captures a new closure and so never equals the one
            // built in the add method. The -= therefore uses whatever TakeHandler returns for the
            // same name, inner object and handler. The name string here must stay identical to the
            // one the add method passes to KeepHandler. A null handler is ignored.
            if (Event != null)
                _DataGridTableStyle.AllowSortingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowSortingChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        // This adapter mirrors the one in the add method and is only an argument
                        // to TakeHandler; the -= uses TakeHandler's return value, not this
                        // delegate.
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(26)]
        public void Add_AllowSortingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  // Registers a raw callback. The event name and inner object pick the event, and
		  // DelphiObject and FunctionPointer are passed on as given, with no null or zero check
		  // here.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("AllowSortingChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(27)]
         public void Remove_AllowSortingChanged(IntPtr FunctionPointer)
	    {
		  // Unregistration takes only FunctionPointer, not DelphiObject, so the event name, inner
		  // object and pointer together have to identify the earlier registration.
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowSortingChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(28)]
        public void Add_AllowSortingChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  // This is the same registration as the pointer overload but with a managed Delegate as
		  // the callback. The two add overloads share a name and differ in DispId, 26 and 28, so
		  // dispatch callers choose between them by id.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("AllowSortingChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(29)]
        public void Remove_AllowSortingChanged(System.Delegate ADelegate)
	    {
		  // Pass the same event name and the delegate that was given to the matching add call.
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowSortingChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 1 of the event members: 24 + 6 × 1 = 30, so ids 30 to 35. It repeats the
        /// AllowSortingChanged layout with the name string "AlternatingBackColorChanged", which
        /// every add and remove call for this event must use.
        /// </summary>
        [DispId(30)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.AlternatingBackColor"/> property has changed.
        /// </summary>
         public void Add_AlternatingBackColorChanged(EventHandler Event)
	    {
            // As in every managed add method, a null handler returns without touching the library
            // event.
            if (Event != null)
                _DataGridTableStyle.AlternatingBackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AlternatingBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(31)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.AlternatingBackColor"/> property has changed.
        /// </summary>
         public void Remove_AlternatingBackColorChanged(EventHandler Event)
	    {
            // Removal goes through TakeHandler with the same name, inner object and handler that
            // the add call gave KeepHandler.
            if (Event != null)
                _DataGridTableStyle.AlternatingBackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AlternatingBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(32)]
        public void Add_AlternatingBackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  // The callback is keyed by "AlternatingBackColorChanged" and the inner object, so it is
		  // tied to this library object and not to the wrapper; a second wrapper over the same
		  // object addresses the same registrations.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("AlternatingBackColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(33)]
         public void Remove_AlternatingBackColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlternatingBackColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(34)]
        public void Add_AlternatingBackColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("AlternatingBackColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(35)]
        public void Remove_AlternatingBackColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlternatingBackColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 2: 24 + 6 × 2 = 36, so ids 36 to 41, for "BackColorChanged".
        /// </summary>
        [DispId(36)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.BackColor"/> property has changed.
        /// </summary>
         public void Add_BackColorChanged(EventHandler Event)
	    {
            // The handler is reached only through the adapter KeepHandler returns, which casts the
            // arguments before calling it.
            if (Event != null)
                _DataGridTableStyle.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(37)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.BackColor"/> property has changed.
        /// </summary>
         public void Remove_BackColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(38)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  // DelphiObject and FunctionPointer are forwarded as raw IntPtr values. This method
		  // neither stores nor validates them.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(39)]
         public void Remove_BackColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(40)]
        public void Add_BackColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(41)]
        public void Remove_BackColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 3: ids 42 to 47, keyed by "ForeColorChanged".
        /// </summary>
        [DispId(42)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ForeColor"/> property has changed.
        /// </summary>
         public void Add_ForeColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(43)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ForeColor"/> property has changed.
        /// </summary>
         public void Remove_ForeColorChanged(EventHandler Event)
	    {
            // Removal relies on the name "ForeColorChanged" matching the add method exactly; a
            // different string would target a different key.
            if (Event != null)
                _DataGridTableStyle.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(44)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(45)]
         public void Remove_ForeColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(46)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(47)]
        public void Remove_ForeColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 4: 24 + 6 × 4 = 48, so ids 48 to 53, keyed by "GridLineColorChanged".
        /// </summary>
        [DispId(48)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.GridLineColor"/> property has changed.
        /// </summary>
         public void Add_GridLineColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.GridLineColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GridLineColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(49)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.GridLineColor"/> property has changed.
        /// </summary>
         public void Remove_GridLineColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.GridLineColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GridLineColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(50)]
        public void Add_GridLineColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("GridLineColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(51)]
         public void Remove_GridLineColorChanged(IntPtr FunctionPointer)
	    {
		  // Only FunctionPointer identifies the callback to drop, as in every pointer remove
		  // method.
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridLineColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(52)]
        public void Add_GridLineColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("GridLineColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(53)]
        public void Remove_GridLineColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridLineColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 5: ids 54 to 59, keyed by "GridLineStyleChanged". The matching property exposes
        /// the library enum directly, but the event arguments are still cast like those of every
        /// other event.
        /// </summary>
        [DispId(54)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.GridLineStyle"/> property has changed.
        /// </summary>
         public void Add_GridLineStyleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.GridLineStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GridLineStyleChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(55)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.GridLineStyle"/> property has changed.
        /// </summary>
         public void Remove_GridLineStyleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.GridLineStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GridLineStyleChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(56)]
        public void Add_GridLineStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("GridLineStyleChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(57)]
         public void Remove_GridLineStyleChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridLineStyleChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(58)]
        public void Add_GridLineStyleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("GridLineStyleChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(59)]
        public void Remove_GridLineStyleChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridLineStyleChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 6: 24 + 6 × 6 = 60, so ids 60 to 65, keyed by "HeaderBackColorChanged".
        /// </summary>
        [DispId(60)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderBackColor"/> property has changed.
        /// </summary>
         public void Add_HeaderBackColorChanged(EventHandler Event)
	    {
            // A null handler is skipped; a non-null one is attached through the KeepHandler result
            // as in the groups above.
            if (Event != null)
                _DataGridTableStyle.HeaderBackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(61)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderBackColor"/> property has changed.
        /// </summary>
         public void Remove_HeaderBackColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.HeaderBackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(62)]
        public void Add_HeaderBackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderBackColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(63)]
         public void Remove_HeaderBackColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderBackColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(64)]
        public void Add_HeaderBackColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderBackColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(65)]
        public void Remove_HeaderBackColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderBackColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 7: ids 66 to 71, keyed by "HeaderFontChanged", the change event for the one
        /// Font-typed property.
        /// </summary>
        [DispId(66)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderFont"/> property has changed.
        /// </summary>
         public void Add_HeaderFontChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.HeaderFontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderFontChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(67)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderFont"/> property has changed.
        /// </summary>
         public void Remove_HeaderFontChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.HeaderFontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderFontChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(68)]
        public void Add_HeaderFontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderFontChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(69)]
         public void Remove_HeaderFontChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderFontChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(70)]
        public void Add_HeaderFontChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  // The delegate overload keys by the same name and inner object as the pointer overload
		  // just above it.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderFontChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(71)]
        public void Remove_HeaderFontChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderFontChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 8: 24 + 6 × 8 = 72, so ids 72 to 77, keyed by "HeaderForeColorChanged".
        /// </summary>
        [DispId(72)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderForeColor"/> property has changed.
        /// </summary>
         public void Add_HeaderForeColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.HeaderForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HeaderForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(73)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.HeaderForeColor"/> property has changed.
        /// </summary>
         public void Remove_HeaderForeColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.HeaderForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HeaderForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(74)]
        public void Add_HeaderForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderForeColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(75)]
         public void Remove_HeaderForeColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderForeColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(76)]
        public void Add_HeaderForeColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("HeaderForeColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(77)]
        public void Remove_HeaderForeColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("HeaderForeColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 9: ids 78 to 83, keyed by "LinkColorChanged". Hover colour changes arrive through
        /// the separate group that follows.
        /// </summary>
        [DispId(78)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.LinkColor"/> property has changed.
        /// </summary>
         public void Add_LinkColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.LinkColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LinkColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(79)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.LinkColor"/> property has changed.
        /// </summary>
         public void Remove_LinkColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.LinkColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LinkColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(80)]
        public void Add_LinkColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LinkColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(81)]
         public void Remove_LinkColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(82)]
        public void Add_LinkColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LinkColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(83)]
        public void Remove_LinkColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 10: 24 + 6 × 10 = 84, so ids 84 to 89, keyed by "LinkHoverColorChanged".
        /// </summary>
        [DispId(84)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.LinkHoverColor"/> property has changed.
        /// </summary>
         public void Add_LinkHoverColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.LinkHoverColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LinkHoverColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(85)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.LinkHoverColor"/> property has changed.
        /// </summary>
         public void Remove_LinkHoverColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.LinkHoverColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LinkHoverColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(86)]
        public void Add_LinkHoverColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LinkHoverColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(87)]
         public void Remove_LinkHoverColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkHoverColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(88)]
        public void Add_LinkHoverColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LinkHoverColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(89)]
        public void Remove_LinkHoverColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkHoverColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 11: ids 90 to 95, keyed by "PreferredColumnWidthChanged".
        /// </summary>
        [DispId(90)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.PreferredColumnWidth"/> property has changed.
        /// </summary>
         public void Add_PreferredColumnWidthChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.PreferredColumnWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreferredColumnWidthChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(91)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.PreferredColumnWidth"/> property has changed.
        /// </summary>
         public void Remove_PreferredColumnWidthChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.PreferredColumnWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreferredColumnWidthChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(92)]
        public void Add_PreferredColumnWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("PreferredColumnWidthChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(93)]
         public void Remove_PreferredColumnWidthChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreferredColumnWidthChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(94)]
        public void Add_PreferredColumnWidthChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("PreferredColumnWidthChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(95)]
        public void Remove_PreferredColumnWidthChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreferredColumnWidthChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 12: 24 + 6 × 12 = 96, so ids 96 to 101, keyed by "PreferredRowHeightChanged".
        /// </summary>
        [DispId(96)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.PreferredRowHeight"/> property has changed.
        /// </summary>
         public void Add_PreferredRowHeightChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.PreferredRowHeightChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreferredRowHeightChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(97)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.PreferredRowHeight"/> property has changed.
        /// </summary>
         public void Remove_PreferredRowHeightChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.PreferredRowHeightChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreferredRowHeightChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(98)]
        public void Add_PreferredRowHeightChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("PreferredRowHeightChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(99)]
         public void Remove_PreferredRowHeightChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreferredRowHeightChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(100)]
        public void Add_PreferredRowHeightChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("PreferredRowHeightChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(101)]
        public void Remove_PreferredRowHeightChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreferredRowHeightChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 13: ids 102 to 107, keyed by "ColumnHeadersVisibleChanged".
        /// </summary>
        [DispId(102)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ColumnHeadersVisible"/> property has changed.
        /// </summary>
         public void Add_ColumnHeadersVisibleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.ColumnHeadersVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ColumnHeadersVisibleChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(103)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ColumnHeadersVisible"/> property has changed.
        /// </summary>
         public void Remove_ColumnHeadersVisibleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.ColumnHeadersVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ColumnHeadersVisibleChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(104)]
        public void Add_ColumnHeadersVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersVisibleChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(105)]
         public void Remove_ColumnHeadersVisibleChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersVisibleChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(106)]
        public void Add_ColumnHeadersVisibleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersVisibleChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(107)]
        public void Remove_ColumnHeadersVisibleChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersVisibleChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 14: 24 + 6 × 14 = 108, so ids 108 to 113, keyed by "RowHeadersVisibleChanged". The
        /// width of the row headers has its own group next.
        /// </summary>
        [DispId(108)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.RowHeadersVisible"/> property has changed.
        /// </summary>
         public void Add_RowHeadersVisibleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.RowHeadersVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowHeadersVisibleChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(109)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.RowHeadersVisible"/> property has changed.
        /// </summary>
         public void Remove_RowHeadersVisibleChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.RowHeadersVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowHeadersVisibleChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(110)]
        public void Add_RowHeadersVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersVisibleChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(111)]
         public void Remove_RowHeadersVisibleChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersVisibleChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(112)]
        public void Add_RowHeadersVisibleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersVisibleChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(113)]
        public void Remove_RowHeadersVisibleChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersVisibleChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 15: ids 114 to 119, keyed by "RowHeaderWidthChanged".
        /// </summary>
        [DispId(114)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.RowHeaderWidth"/> property has changed.
        /// </summary>
         public void Add_RowHeaderWidthChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.RowHeaderWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowHeaderWidthChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(115)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.RowHeaderWidth"/> property has changed.
        /// </summary>
         public void Remove_RowHeaderWidthChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.RowHeaderWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowHeaderWidthChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(116)]
        public void Add_RowHeaderWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderWidthChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(117)]
         public void Remove_RowHeaderWidthChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderWidthChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(118)]
        public void Add_RowHeaderWidthChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderWidthChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(119)]
        public void Remove_RowHeaderWidthChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderWidthChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 16: 24 + 6 × 16 = 120, so ids 120 to 125, keyed by "SelectionBackColorChanged".
        /// </summary>
        [DispId(120)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.SelectionBackColor"/> property has changed.
        /// </summary>
         public void Add_SelectionBackColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.SelectionBackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(121)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.SelectionBackColor"/> property has changed.
        /// </summary>
         public void Remove_SelectionBackColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.SelectionBackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionBackColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(122)]
        public void Add_SelectionBackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionBackColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(123)]
         public void Remove_SelectionBackColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionBackColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(124)]
        public void Add_SelectionBackColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionBackColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(125)]
        public void Remove_SelectionBackColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionBackColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 17: ids 126 to 131, keyed by "SelectionForeColorChanged".
        /// </summary>
        [DispId(126)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.SelectionForeColor"/> property has changed.
        /// </summary>
         public void Add_SelectionForeColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.SelectionForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(127)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.SelectionForeColor"/> property has changed.
        /// </summary>
         public void Remove_SelectionForeColorChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.SelectionForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionForeColorChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(128)]
        public void Add_SelectionForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionForeColorChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(129)]
         public void Remove_SelectionForeColorChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionForeColorChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(130)]
        public void Add_SelectionForeColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionForeColorChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(131)]
        public void Remove_SelectionForeColorChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionForeColorChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 18: 24 + 6 × 18 = 132, so ids 132 to 137, keyed by "MappingNameChanged".
        /// </summary>
        [DispId(132)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.MappingName"/> property has changed.
        /// </summary>
         public void Add_MappingNameChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.MappingNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MappingNameChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(133)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.MappingName"/> property has changed.
        /// </summary>
         public void Remove_MappingNameChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.MappingNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MappingNameChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(134)]
        public void Add_MappingNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(135)]
         public void Remove_MappingNameChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(136)]
        public void Add_MappingNameChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("MappingNameChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(137)]
        public void Remove_MappingNameChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MappingNameChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 19: ids 138 to 143, keyed by "ReadOnlyChanged", the last of the property-change
        /// events.
        /// </summary>
        [DispId(138)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ReadOnly"/> property has changed.
        /// </summary>
         public void Add_ReadOnlyChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(139)]
        /// <summary>
        /// Occurs when the <see cref="P:DataGridTableStyle.ReadOnly"/> property has changed.
        /// </summary>
         public void Remove_ReadOnlyChanged(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(140)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(141)]
         public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(142)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(143)]
        public void Remove_ReadOnlyChanged(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", this._DataGridTableStyle, ADelegate);
	    }
        /// <summary>
        /// Group 20, ids 144 to 149, is the only group that is not a property-change event. The
        /// library object raises Disposed when it is disposed, which the Dispose method below
        /// triggers on the inner object.
        /// </summary>
        [DispId(144)]
        /// <summary>
        /// Add an event handler to listen to the events.
        /// </summary>
         public void Add_Disposed(EventHandler Event)
	    {
            // Handlers attached here run through the same casting adapter as the property events,
            // with the library object as sender.
            if (Event != null)
                _DataGridTableStyle.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridTableStyle, Event, delegate (Object sender,System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(145)]
        /// <summary>
        /// Remove an event handler to listen to the events.
        /// </summary>
         public void Remove_Disposed(EventHandler Event)
	    {
            if (Event != null)
                _DataGridTableStyle.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridTableStyle, Event, delegate (Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    });
	    }
        [DispId(146)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		  // The pointer callback is keyed by "Disposed" and the inner object, like every other
		  // registration in this file.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataGridTableStyle, DelphiObject, FunctionPointer);
	    }
        [DispId(147)]
         public void Remove_Disposed(IntPtr FunctionPointer)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataGridTableStyle, FunctionPointer);
	    }
        [DispId(148)]
        public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataGridTableStyle, DelphiObject, ADelegate);
	    }
        [DispId(149)]
        public void Remove_Disposed(System.Delegate ADelegate)
	    {
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataGridTableStyle, ADelegate);
	    }
        #endregion
        #region Methods
        /// <summary>
        /// Methods take DispIds 150 to 181, straight after the last event id, 149. Each Reset
        /// method calls the library's matching reset on the inner object and returns nothing.
        /// </summary>
        [DispId(150)]
        public void ResetAlternatingBackColor()
        {
            _DataGridTableStyle.ResetAlternatingBackColor();
        }
        [DispId(151)]
        public void ResetBackColor()
        {
            _DataGridTableStyle.ResetBackColor();
        }
        [DispId(152)]
        public void ResetForeColor()
        {
            _DataGridTableStyle.ResetForeColor();
        }
        [DispId(153)]
        public void ResetGridLineColor()
        {
            _DataGridTableStyle.ResetGridLineColor();
        }
        [DispId(154)]
        public void ResetHeaderBackColor()
        {
            _DataGridTableStyle.ResetHeaderBackColor();
        }
        [DispId(155)]
        public void ResetHeaderFont()
        {
            _DataGridTableStyle.ResetHeaderFont();
        }
        [DispId(156)]
        public void ResetHeaderForeColor()
        {
            _DataGridTableStyle.ResetHeaderForeColor();
        }
        [DispId(157)]
        public void ResetLinkColor()
        {
            _DataGridTableStyle.ResetLinkColor();
        }
        [DispId(158)]
        public void ResetLinkHoverColor()
        {
            _DataGridTableStyle.ResetLinkHoverColor();
        }
        [DispId(159)]
        public void ResetSelectionBackColor()
        {
            _DataGridTableStyle.ResetSelectionBackColor();
        }
        [DispId(160)]
        public void ResetSelectionForeColor()
        {
            _DataGridTableStyle.ResetSelectionForeColor();
        }
        [DispId(161)]
        /// <summary>
        /// Prepares the specified cell for editing.
        /// </summary>
        /// <param name="gridColumn">The column of the cell.</param><param name="rowNumber">The row of the cell.</param>
        /// <returns>
        /// <see langword="true"/> if the cell is ready for editing; otherwise, <see langword="false"/>.
        /// </returns>
        public Boolean BeginEdit(DataGridColumnStyle gridColumn, Int32 rowNumber)
        {
            // The wrapper column style is cast to the library DataGridColumnStyle and rowNumber
            // passes unchanged; the library's answer is returned as is.
            return _DataGridTableStyle.BeginEdit((System.Windows.Forms.DataGridColumnStyle)gridColumn,rowNumber);
        }
        [DispId(162)]
        /// <summary>
        /// Terminates the edit state on the specified column.
        /// </summary>
        /// <param name="gridColumn">The column to finish editing.</param><param name="rowNumber">The row to finish editing.</param><param name="shouldAbort">
        /// <see langword="true"/> if the editing process should be ended and changes should be discarded; <see langword="false"/> if editing should
        /// continue.
        /// 
        /// </param>
        /// <returns>
        /// true if the column ends edit mode; false if the column stays in edit mode.
        /// </returns>
        public Boolean EndEdit(DataGridColumnStyle gridColumn, Int32 rowNumber, Boolean shouldAbort)
        {
            // The column style is cast as in BeginEdit, and shouldAbort is forwarded without
            // change; the library decides the result.
            return _DataGridTableStyle.EndEdit((System.Windows.Forms.DataGridColumnStyle)gridColumn,rowNumber,shouldAbort);
        }
        [DispId(163)]
        /// <summary>
        /// Releases the resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            // Disposes the inner object, which raises its Disposed event for handlers attached
            // through Add_Disposed. The wrapper keeps its reference afterwards, so later calls
            // reach a disposed object.
            _DataGridTableStyle.Dispose();
        }
        [DispId(164)]
        public override String ToString()
        {
            // Returns the library's text for the inner object rather than a description of the
            // wrapper.
            return _DataGridTableStyle.ToString();
        }
        [DispId(165)]
        public Object GetLifetimeService()
        {
            // The plain version returns the lifetime object as the library gives it; the
            // underscore version below wraps the same call's result with AsClrObject for callers
            // that need a ClrObject handle.
            return _DataGridTableStyle.GetLifetimeService();
        }
        [DispId(166)]
        public ClrObject GetLifetimeService_()
        {
            return _DataGridTableStyle.GetLifetimeService().AsClrObject();
        }
        [DispId(167)]
        public Object InitializeLifetimeService()
        {
            // Splits into a plain version and an underscore version the same way as
            // GetLifetimeService.
            return _DataGridTableStyle.InitializeLifetimeService();
        }
        [DispId(168)]
        public ClrObject InitializeLifetimeService_()
        {
            return _DataGridTableStyle.InitializeLifetimeService().AsClrObject();
        }
        [DispId(169)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // Both the requested Type and the returned ObjRef are converted by cast between this
            // program's types and the library's remoting types.
            return (VallaRel.Runtime.Remoting.ObjRef)_DataGridTableStyle.CreateObjRef((System.Type)requestedType);
        }
        [DispId(170)]
        public override Boolean Equals(Object obj)
        {
            // Both Equals overloads unwrap the argument with UnwrapObject and compare it with the
            // inner object, and GetHashCode also forwards to the inner object. Equality and
            // hashing are therefore both decided on the library object.
            return _DataGridTableStyle.Equals(obj.UnwrapObject());
        }
        [DispId(171)]
        public Boolean Equals(ClrObject obj)
        {
            return _DataGridTableStyle.Equals(obj.UnwrapObject());
        }
        [DispId(172)]
        public override int GetHashCode()
        {
          return _DataGridTableStyle.GetHashCode();
        }
        [DispId(173)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // The As methods pass the inner object, not this wrapper, to Wrap, so each result is
            // built from the library table style under a different wrapper type.
            return _DataGridTableStyle.Wrap<Component>();
        }
        [DispId(174)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
          return _DataGridTableStyle.Wrap<IComponent>();
        }
        [DispId(175)]
        public System.IDisposable AsIDisposable()
        {
          // Asks Wrap for the system IDisposable interface rather than a program wrapper type.
          return _DataGridTableStyle.Wrap<System.IDisposable>();
        }
        [DispId(176)]
        public VallaRel.Windows.Forms.IDataGridEditingService AsIDataGridEditingService()
        {
            return _DataGridTableStyle.Wrap<IDataGridEditingService>();
        }
        [DispId(177)]
        public Type GetType()
        {
            // This GetType hides object.GetType for calls made through this class and reports the
            // inner library object's type, cast to this program's Type. GetWrappedType below uses
            // base.GetType() to reach object.GetType and so reports the wrapper class's own type.
            // A call through an object-typed reference also gets the wrapper's type.
            return (Type)this._DataGridTableStyle.GetType();
        }
        [DispId(178)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(179)]
        public Object Unwrap()
        {
            // Returns the inner reference typed as Object, the same reference the implicit
            // operator to the library type returns.
            return (Object)this._DataGridTableStyle;
        }
        [DispId(180)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject pass the inner object, not the wrapper, to their extension
            // methods, so the pointer or handle refers to the library table style.
            return _DataGridTableStyle.AsPointer();
        }
        [DispId(181)]
        public ClrObject AsClrObject()
        {
            return _DataGridTableStyle.AsClrObject();
        }
        #endregion
    }
}
