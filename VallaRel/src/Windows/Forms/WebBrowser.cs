/*
 * Bridges one Windows Forms web browser control to a native host that calls members by dispatch
 * ID. Properties and methods forward to the wrapped control, casting between VallaRel wrapper
 * types and framework types, or wrapping and unwrapping through ClrUtils. Events are bridged
 * through the ClrEventCallbacks registry, keyed by event name and control, in three forms: a
 * managed handler, a native function pointer, or a delegate. Implicit conversions move the same
 * control between wrapper, framework and ClrObject forms. Every wrapper built around one control
 * shares that control, so a write, a subscription or a Dispose through any one of them is seen
 * through all of them.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wrapper exposed to a native host through dispatch IDs. Every member forwards to the single
    /// wrapped control, so this object holds no state of its own beyond that reference.
    /// </summary>
    public class WebBrowser : IClrObject
    {
        /// <summary>
        /// The only state. It is set once in the constructor and never reassigned, so every wrapper
        /// built around the same control reads and writes the same underlying control.
        /// </summary>
        private System.Windows.Forms.WebBrowser _WebBrowser;

        /// <summary>
        /// A null control is stored as given. Any later member access then fails on the first
        /// forwarded call, not here.
        /// </summary>
        public WebBrowser(System.Windows.Forms.WebBrowser webBrowser)
        {
            // This is the field's only write in the class. Every other member only reads it, so
            // the wrapper can never be pointed at a different control after construction.
            _WebBrowser = webBrowser;
        }

        /// <summary>
        /// Creates and owns a fresh control. The host must dispose it through Dispose, since
        /// nothing else here holds it.
        /// </summary>
        public WebBrowser() : this(new System.Windows.Forms.WebBrowser())
        {
        }

        /// <summary>
        /// Unwraps to the concrete browser type. The argument must wrap a
        /// System.Windows.Forms.WebBrowser for this to succeed.
        /// </summary>
        public WebBrowser(WebBrowserBase webbrowserbase) : this(ClrUtils.UnWrap<System.Windows.Forms.WebBrowser>(webbrowserbase))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so callers can still null-check
        /// the result.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.WebBrowser(System.Windows.Forms.WebBrowser webBrowser)
        {
            // Each conversion runs the constructor again, so converting the same control twice
            // gives two distinct wrapper objects. Compare them with Equals (ID 663), which looks
            // at the inner control, rather than by reference.
            return webBrowser != null ? new VallaRel.Windows.Forms.WebBrowser(webBrowser) : (VallaRel.Windows.Forms.WebBrowser)null;
        }

        /// <summary>
        /// Returns the very control held inside, not a copy, so changes made through either side
        /// are seen by both.
        /// </summary>
        public static implicit operator System.Windows.Forms.WebBrowser(VallaRel.Windows.Forms.WebBrowser webBrowser)
        {
            // The private field can be read from the argument because the operator is declared
            // inside the class. The host-side wrapper and the framework control are the very same
            // object on both sides of this conversion.
            return webBrowser != null ? webBrowser._WebBrowser : (System.Windows.Forms.WebBrowser)null;
        }

        /// <summary>
        /// The cast to the browser type assumes the wrapped object really is one. Any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.WebBrowser(ClrObject rObject)
        {
            // The null test goes through the ClrObject comparison before any unwrapping. A
            // non-null value is unwrapped, cast to the framework browser and passed to the plain
            // constructor, so the result is always a new wrapper instance.
            return rObject != (ClrObject)null ? new VallaRel.Windows.Forms.WebBrowser((System.Windows.Forms.WebBrowser)ClrUtils.UnwrapObject(rObject)) : (VallaRel.Windows.Forms.WebBrowser)null;
        }

        /// <summary>
        /// Null passes through as null. Otherwise the inner control is exposed, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Windows.Forms.WebBrowser webBrowser)
        {
            // The ClrObject is built from _WebBrowser, not from this wrapper. Converting it back
            // with the operator above therefore yields a fresh wrapper rather than this instance.
            return webBrowser != null ? ClrUtils.AsClrObject(webBrowser._WebBrowser) : (ClrObject)null;
        }

        /// <summary>
        /// Dispatch IDs are numbered sequentially from 0. Native callers bind to these numbers, so
        /// inserting or reordering members shifts every later ID and breaks existing hosts.
        /// </summary>
        [DispId(0)]
        public bool AllowNavigation
        {
            get
            {
                // A bool needs no conversion, so the value crosses unchanged in both directions.
                // The same holds for every bool, int, string and framework-enum property below.
                return this._WebBrowser.AllowNavigation;
            }
            set
            {
                // The write goes straight to the shared control with no buffering, so every
                // wrapper around it sees the new value on its next read.
                this._WebBrowser.AllowNavigation = value;
            }
        }

        /// <summary>
        /// ID 1. When set, the framework lets a file dropped on the control be opened by the
        /// browser. The flag is forwarded with no check.
        /// </summary>
        [DispId(1)]
        public bool AllowWebBrowserDrop
        {
            get
            {
                return this._WebBrowser.AllowWebBrowserDrop;
            }
            set
            {
                this._WebBrowser.AllowWebBrowserDrop = value;
            }
        }

        /// <summary>
        /// ID 2. When true, the framework hides script error dialogs raised by the loaded page. The
        /// wrapper only stores nothing and forwards the flag.
        /// </summary>
        [DispId(2)]
        public bool ScriptErrorsSuppressed
        {
            get
            {
                return this._WebBrowser.ScriptErrorsSuppressed;
            }
            set
            {
                this._WebBrowser.ScriptErrorsSuppressed = value;
            }
        }

        /// <summary>
        /// ID 3. Forwarded both ways with no copy kept here, so a read after a write returns
        /// whatever the control then reports.
        /// </summary>
        [DispId(3)]
        public bool WebBrowserShortcutsEnabled
        {
            get
            {
                return this._WebBrowser.WebBrowserShortcutsEnabled;
            }
            set
            {
                this._WebBrowser.WebBrowserShortcutsEnabled = value;
            }
        }

        /// <summary>
        /// ID 4, read-only. With no setter, a host cannot change it; only navigation history does.
        /// The CanGoBackChanged block at IDs 105 to 110 reports when it flips.
        /// </summary>
        [DispId(4)]
        public bool CanGoBack
        {
            get
            {
                return this._WebBrowser.CanGoBack;
            }
        }

        /// <summary>
        /// ID 5, read-only. Its change notice is the CanGoForwardChanged block at IDs 111 to 116.
        /// </summary>
        [DispId(5)]
        public bool CanGoForward
        {
            get
            {
                return this._WebBrowser.CanGoForward;
            }
        }

        /// <summary>
        /// ID 6, read-only. The loaded page's document object, converted on each read.
        /// </summary>
        [DispId(6)]
        public HtmlDocument Document
        {
            get
            {
                // The cast to the wrapper HtmlDocument runs on every read. When no page is loaded
                // the framework value is null, and what the cast returns then is decided by that
                // conversion.
                return (VallaRel.Windows.Forms.HtmlDocument)this._WebBrowser.Document;
            }
        }

        /// <summary>
        /// ID 7. Read and write both convert, so the host always deals in the wrapper stream type
        /// and the control always holds a framework stream.
        /// </summary>
        [DispId(7)]
        public VallaRel.IO.Stream DocumentStream
        {
            get
            {
                // The cast runs on each read. Two reads give two conversion results, not one
                // shared wrapper kept here.
                return (VallaRel.IO.Stream)this._WebBrowser.DocumentStream;
            }
            set
            {
                // The wrapper stream is cast to System.IO.Stream before assignment, so the control
                // receives a framework stream it can read the page from.
                this._WebBrowser.DocumentStream = (System.IO.Stream)value;
            }
        }

        /// <summary>
        /// ID 8. Strings cross unchanged in both directions. A null assigned here reaches the
        /// control as null, and the framework decides what that means.
        /// </summary>
        [DispId(8)]
        public string DocumentText
        {
            get
            {
                return this._WebBrowser.DocumentText;
            }
            set
            {
                this._WebBrowser.DocumentText = value;
            }
        }

        /// <summary>
        /// ID 9, read-only. Updates are signalled by the DocumentTitleChanged block at IDs 123 to
        /// 128.
        /// </summary>
        [DispId(9)]
        public string DocumentTitle
        {
            get
            {
                return this._WebBrowser.DocumentTitle;
            }
        }

        /// <summary>
        /// ID 10, read-only string, forwarded unchanged.
        /// </summary>
        [DispId(10)]
        public string DocumentType
        {
            get
            {
                return this._WebBrowser.DocumentType;
            }
        }

        /// <summary>
        /// ID 11, read-only. The framework enum is returned as is, not as a wrapper type. Changes
        /// are announced by IDs 129 to 134.
        /// </summary>
        [DispId(11)]
        public System.Windows.Forms.WebBrowserEncryptionLevel EncryptionLevel
        {
            get
            {
                return this._WebBrowser.EncryptionLevel;
            }
        }

        /// <summary>
        /// ID 12, read-only. It is read live from the control each time, so polling it repeatedly
        /// shows progress without any cached value here.
        /// </summary>
        [DispId(12)]
        public bool IsBusy
        {
            get
            {
                return this._WebBrowser.IsBusy;
            }
        }

        /// <summary>
        /// ID 13, read-only, forwarded unchanged.
        /// </summary>
        [DispId(13)]
        public bool IsOffline
        {
            get
            {
                return this._WebBrowser.IsOffline;
            }
        }

        /// <summary>
        /// ID 14. Forwarded both ways with no conversion.
        /// </summary>
        [DispId(14)]
        public bool IsWebBrowserContextMenuEnabled
        {
            get
            {
                return this._WebBrowser.IsWebBrowserContextMenuEnabled;
            }
            set
            {
                this._WebBrowser.IsWebBrowserContextMenuEnabled = value;
            }
        }

        /// <summary>
        /// Returns the raw managed object. ObjectForScripting_ (ID 16) offers the same value in
        /// ClrObject form for hosts that cannot take a plain variant.
        /// </summary>
        [DispId(15)]
        public object ObjectForScripting
        {
            get
            {
                // Returns exactly what the control holds. That may be a value stored through ID
                // 16, which had been unwrapped on the way in.
                return this._WebBrowser.ObjectForScripting;
            }
            set
            {
                // Stored as given, with no unwrapping. A ClrObject assigned here is the object the
                // page sees, unlike an assignment made through the ID 16 setter.
                this._WebBrowser.ObjectForScripting = value;
            }
        }

        /// <summary>
        /// The trailing underscore marks the ClrObject-typed twin of the property above. Both read
        /// and write the same ObjectForScripting slot.
        /// </summary>
        [DispId(16)]
        public ClrObject ObjectForScripting_
        {
            get
            {
                // Wrapped on every read, even when the value was set through ID 15 as a plain
                // object.
                return ClrUtils.AsClrObject(this._WebBrowser.ObjectForScripting);
            }
            set
            {
                // The value is unwrapped before assignment, so the page script sees the underlying
                // managed object rather than the ClrObject shell.
                this._WebBrowser.ObjectForScripting = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// ID 17. Converted between the wrapper and framework Padding on each access. The framework
        /// Padding is a value type, so the control keeps its own copy of what is assigned.
        /// PaddingChanged at IDs 99 to 104 reports changes.
        /// </summary>
        [DispId(17)]
        public Padding Padding
        {
            get
            {
                // The cast runs on every read, so editing the returned value does not change the
                // control until it is assigned back through the setter.
                return (VallaRel.Windows.Forms.Padding)this._WebBrowser.Padding;
            }
            set
            {
                this._WebBrowser.Padding = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// ID 18, read-only. Returns the framework enum unchanged, with no wrapper type in between.
        /// </summary>
        [DispId(18)]
        public System.Windows.Forms.WebBrowserReadyState ReadyState
        {
            get
            {
                return this._WebBrowser.ReadyState;
            }
        }

        /// <summary>
        /// ID 19, read-only. Changes are announced by the StatusTextChanged block at IDs 165 to
        /// 170.
        /// </summary>
        [DispId(19)]
        public string StatusText
        {
            get
            {
                return this._WebBrowser.StatusText;
            }
        }

        /// <summary>
        /// ID 20. Cast between the wrapper Uri and System.Uri on each access. Assigning it makes
        /// the framework control navigate to that address.
        /// </summary>
        [DispId(20)]
        public Uri Url
        {
            get
            {
                // Each read casts the control's current System.Uri, which can be null before any
                // page has loaded.
                return (Uri)this._WebBrowser.Url;
            }
            set
            {
                // The cast to System.Uri must happen here because the control only accepts the
                // framework type.
                this._WebBrowser.Url = (System.Uri)value;
            }
        }

        /// <summary>
        /// ID 21, read-only. The framework Version is cast to the wrapper type on each read.
        /// </summary>
        [DispId(21)]
        public Version Version
        {
            get
            {
                return (Version)this._WebBrowser.Version;
            }
        }

        /// <summary>
        /// ID 22. Forwarded both ways with no conversion.
        /// </summary>
        [DispId(22)]
        public bool ScrollBarsEnabled
        {
            get
            {
                return this._WebBrowser.ScrollBarsEnabled;
            }
            set
            {
                this._WebBrowser.ScrollBarsEnabled = value;
            }
        }

        /// <summary>
        /// ID 23, read-only. True only while the control itself has input focus. ContainsFocus (ID
        /// 58) also counts child controls.
        /// </summary>
        [DispId(23)]
        public bool Focused
        {
            get
            {
                return this._WebBrowser.Focused;
            }
        }

        /// <summary>
        /// The underlying ActiveX object, returned untouched. ActiveXInstance_ offers the same
        /// object as a ClrObject.
        /// </summary>
        [DispId(24)]
        public object ActiveXInstance
        {
            get
            {
                // Read live from the framework control on every access, so the value is never held
                // by this wrapper.
                return this._WebBrowser.ActiveXInstance;
            }
        }

        /// <summary>
        /// ID 25, read-only. The ClrObject twin of ID 24, wrapping the same ActiveX object on every
        /// read.
        /// </summary>
        [DispId(25)]
        public ClrObject ActiveXInstance_
        {
            get
            {
                return ClrUtils.AsClrObject(this._WebBrowser.ActiveXInstance);
            }
        }

        /// <summary>
        /// Write-only here. The host can assign a site but cannot read one back through this
        /// wrapper.
        /// </summary>
        [DispId(26)]
        public VallaRel.ComponentModel.ISite Site
        {
            set
            {
                // The wrapper ISite is unwrapped to the framework interface before assignment, so
                // the control keeps the framework object, not the host's wrapper.
                this._WebBrowser.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>((VallaRel.ComponentModel.ISite)value);
            }
        }

        /// <summary>
        /// ID 27. Cast between wrapper and framework Color on each access. BackColorChanged at IDs
        /// 207 to 212 reports changes. ResetBackColor (ID 636) restores the default.
        /// </summary>
        [DispId(27)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._WebBrowser.BackColor;
            }
            set
            {
                this._WebBrowser.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// ID 28. Cast both ways. FontChanged at IDs 237 to 242 reports assignments. ResetFont (ID
        /// 638) undoes them.
        /// </summary>
        [DispId(28)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return (VallaRel.Drawing.Font)this._WebBrowser.Font;
            }
            set
            {
                this._WebBrowser.Font = (System.Drawing.Font)value;
            }
        }

        /// <summary>
        /// ID 29. Cast both ways. ForeColorChanged at IDs 243 to 248. ResetForeColor at ID 639.
        /// </summary>
        [DispId(29)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._WebBrowser.ForeColor;
            }
            set
            {
                this._WebBrowser.ForeColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// ID 30. The framework enum is passed both ways unchanged. ImeModeChanged is at IDs 327 to
        /// 332 and ResetImeMode at ID 655.
        /// </summary>
        [DispId(30)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return this._WebBrowser.ImeMode;
            }
            set
            {
                this._WebBrowser.ImeMode = value;
            }
        }

        /// <summary>
        /// ID 31. This is the Control-level drop flag, separate from AllowWebBrowserDrop at ID 1.
        /// Each is forwarded to its own framework property.
        /// </summary>
        [DispId(31)]
        public bool AllowDrop
        {
            get
            {
                return this._WebBrowser.AllowDrop;
            }
            set
            {
                this._WebBrowser.AllowDrop = value;
            }
        }

        /// <summary>
        /// ID 32. Cast both ways. BackgroundImageChanged at IDs 213 to 218 reports changes.
        /// </summary>
        [DispId(32)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return (VallaRel.Drawing.Image)this._WebBrowser.BackgroundImage;
            }
            set
            {
                this._WebBrowser.BackgroundImage = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// ID 33. The framework enum is passed unchanged. Changes are reported by IDs 171 to 176.
        /// </summary>
        [DispId(33)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return this._WebBrowser.BackgroundImageLayout;
            }
            set
            {
                this._WebBrowser.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// ID 34. Cast between wrapper and framework Cursor. CursorChanged is at IDs 225 to 230 and
        /// ResetCursor at ID 637.
        /// </summary>
        [DispId(34)]
        public Cursor Cursor
        {
            get
            {
                return (VallaRel.Windows.Forms.Cursor)this._WebBrowser.Cursor;
            }
            set
            {
                this._WebBrowser.Cursor = (System.Windows.Forms.Cursor)value;
            }
        }

        /// <summary>
        /// ID 35. Forwarded unchanged. EnabledChanged at IDs 231 to 236 reports flips.
        /// </summary>
        [DispId(35)]
        public bool Enabled
        {
            get
            {
                return this._WebBrowser.Enabled;
            }
            set
            {
                this._WebBrowser.Enabled = value;
            }
        }

        /// <summary>
        /// ID 36. The framework enum is passed unchanged. RightToLeftChanged is at IDs 249 to 254
        /// and ResetRightToLeft at ID 640.
        /// </summary>
        [DispId(36)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return this._WebBrowser.RightToLeft;
            }
            set
            {
                this._WebBrowser.RightToLeft = value;
            }
        }

        /// <summary>
        /// ID 37. The control's Text, forwarded unchanged. TextChanged is at IDs 255 to 260 and
        /// ResetText at ID 643.
        /// </summary>
        [DispId(37)]
        public string Text
        {
            get
            {
                return this._WebBrowser.Text;
            }
            set
            {
                this._WebBrowser.Text = value;
            }
        }

        /// <summary>
        /// ID 38. Forwarded unchanged with no conversion.
        /// </summary>
        [DispId(38)]
        public bool UseWaitCursor
        {
            get
            {
                return this._WebBrowser.UseWaitCursor;
            }
            set
            {
                this._WebBrowser.UseWaitCursor = value;
            }
        }

        /// <summary>
        /// ID 39, read-only. Cast to the wrapper AccessibleObject on each read.
        /// </summary>
        [DispId(39)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return (VallaRel.Windows.Forms.AccessibleObject)this._WebBrowser.AccessibilityObject;
            }
        }

        /// <summary>
        /// ID 40. String passed unchanged both ways.
        /// </summary>
        [DispId(40)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return this._WebBrowser.AccessibleDefaultActionDescription;
            }
            set
            {
                this._WebBrowser.AccessibleDefaultActionDescription = value;
            }
        }

        /// <summary>
        /// ID 41. String passed unchanged both ways.
        /// </summary>
        [DispId(41)]
        public string AccessibleDescription
        {
            get
            {
                return this._WebBrowser.AccessibleDescription;
            }
            set
            {
                this._WebBrowser.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// ID 42. String passed unchanged both ways.
        /// </summary>
        [DispId(42)]
        public string AccessibleName
        {
            get
            {
                return this._WebBrowser.AccessibleName;
            }
            set
            {
                this._WebBrowser.AccessibleName = value;
            }
        }

        /// <summary>
        /// ID 43. The framework enum is passed unchanged.
        /// </summary>
        [DispId(43)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return this._WebBrowser.AccessibleRole;
            }
            set
            {
                this._WebBrowser.AccessibleRole = value;
            }
        }

        /// <summary>
        /// ID 44. The framework flags enum is passed unchanged, so combined values such as Top and
        /// Left reach the control as one value.
        /// </summary>
        [DispId(44)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return this._WebBrowser.Anchor;
            }
            set
            {
                this._WebBrowser.Anchor = value;
            }
        }

        /// <summary>
        /// ID 45. Forwarded unchanged. AutoSizeChanged at IDs 411 to 416 reports changes.
        /// </summary>
        [DispId(45)]
        public bool AutoSize
        {
            get
            {
                return this._WebBrowser.AutoSize;
            }
            set
            {
                this._WebBrowser.AutoSize = value;
            }
        }

        /// <summary>
        /// ID 46. Cast between wrapper and framework Point on each access.
        /// </summary>
        [DispId(46)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return (VallaRel.Drawing.Point)this._WebBrowser.AutoScrollOffset;
            }
            set
            {
                this._WebBrowser.AutoScrollOffset = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// ID 47, read-only. Cast to the wrapper LayoutEngine type on every read.
        /// </summary>
        [DispId(47)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return (VallaRel.Windows.Forms.Layout.LayoutEngine)this._WebBrowser.LayoutEngine;
            }
        }

        /// <summary>
        /// ID 48. Cast both ways. BindingContextChanged at IDs 219 to 224 reports changes.
        /// </summary>
        [DispId(48)]
        public BindingContext BindingContext
        {
            get
            {
                return (VallaRel.Windows.Forms.BindingContext)this._WebBrowser.BindingContext;
            }
            set
            {
                this._WebBrowser.BindingContext = (System.Windows.Forms.BindingContext)value;
            }
        }

        /// <summary>
        /// ID 49, read-only. The framework derives it as Top plus Height, so Top 10 with Height 200
        /// reads as 210. Move the control through Top, Location or Bounds instead.
        /// </summary>
        [DispId(49)]
        public int Bottom
        {
            get
            {
                return this._WebBrowser.Bottom;
            }
        }

        /// <summary>
        /// ID 50. Cast both ways. One assignment sets location and size together, so the host need
        /// not set Location (ID 76) and Size (ID 87) separately.
        /// </summary>
        [DispId(50)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._WebBrowser.Bounds;
            }
            set
            {
                this._WebBrowser.Bounds = (System.Drawing.Rectangle)value;
            }
        }

        /// <summary>
        /// ID 51, read-only, forwarded unchanged.
        /// </summary>
        [DispId(51)]
        public bool CanFocus
        {
            get
            {
                return this._WebBrowser.CanFocus;
            }
        }

        /// <summary>
        /// ID 52, read-only, forwarded unchanged.
        /// </summary>
        [DispId(52)]
        public bool CanSelect
        {
            get
            {
                return this._WebBrowser.CanSelect;
            }
        }

        /// <summary>
        /// ID 53. Forwarded unchanged. MouseCaptureChanged at IDs 189 to 194 reports when capture
        /// is lost.
        /// </summary>
        [DispId(53)]
        public bool Capture
        {
            get
            {
                return this._WebBrowser.Capture;
            }
            set
            {
                this._WebBrowser.Capture = value;
            }
        }

        /// <summary>
        /// ID 54. Forwarded unchanged. CausesValidationChanged is at IDs 417 to 422.
        /// </summary>
        [DispId(54)]
        public bool CausesValidation
        {
            get
            {
                return this._WebBrowser.CausesValidation;
            }
            set
            {
                this._WebBrowser.CausesValidation = value;
            }
        }

        /// <summary>
        /// ID 55, read-only. Cast to the wrapper Rectangle on each read.
        /// </summary>
        [DispId(55)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._WebBrowser.ClientRectangle;
            }
        }

        /// <summary>
        /// ID 56. Cast both ways. ClientSizeChanged at IDs 423 to 428 reports changes.
        /// </summary>
        [DispId(56)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._WebBrowser.ClientSize;
            }
            set
            {
                this._WebBrowser.ClientSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// ID 57, read-only string from the framework control.
        /// </summary>
        [DispId(57)]
        public string CompanyName
        {
            get
            {
                return this._WebBrowser.CompanyName;
            }
        }

        /// <summary>
        /// ID 58, read-only. True when the control or any of its children has focus, unlike Focused
        /// at ID 23.
        /// </summary>
        [DispId(58)]
        public bool ContainsFocus
        {
            get
            {
                return this._WebBrowser.ContainsFocus;
            }
        }

        /// <summary>
        /// ID 59. Cast both ways. ContextMenuChanged is at IDs 429 to 434.
        /// </summary>
        [DispId(59)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenu)this._WebBrowser.ContextMenu;
            }
            set
            {
                this._WebBrowser.ContextMenu = (System.Windows.Forms.ContextMenu)value;
            }
        }

        /// <summary>
        /// ID 60. Cast both ways. ContextMenuStripChanged is at IDs 435 to 440.
        /// </summary>
        [DispId(60)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenuStrip)this._WebBrowser.ContextMenuStrip;
            }
            set
            {
                this._WebBrowser.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
            }
        }

        /// <summary>
        /// ID 61, read-only. The child collection is cast on each read. ControlAdded (IDs 489 to
        /// 494) and ControlRemoved (IDs 495 to 500) report changes to it.
        /// </summary>
        [DispId(61)]
        public Control_ControlCollection Controls
        {
            get
            {
                return (VallaRel.Windows.Forms.Control_ControlCollection)this._WebBrowser.Controls;
            }
        }

        /// <summary>
        /// ID 62, read-only, forwarded unchanged.
        /// </summary>
        [DispId(62)]
        public bool Created
        {
            get
            {
                return this._WebBrowser.Created;
            }
        }

        /// <summary>
        /// ID 63, read-only. Cast to the wrapper collection type on each read.
        /// </summary>
        [DispId(63)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return (VallaRel.Windows.Forms.ControlBindingsCollection)this._WebBrowser.DataBindings;
            }
        }

        /// <summary>
        /// ID 64, read-only. Cast to the wrapper Rectangle on each read.
        /// </summary>
        [DispId(64)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._WebBrowser.DisplayRectangle;
            }
        }

        /// <summary>
        /// ID 65, read-only. In the framework this stays readable after Dispose (ID 656), so a host
        /// can test it before calling other members on a shared control.
        /// </summary>
        [DispId(65)]
        public bool IsDisposed
        {
            get
            {
                return this._WebBrowser.IsDisposed;
            }
        }

        /// <summary>
        /// ID 66, read-only, forwarded unchanged.
        /// </summary>
        [DispId(66)]
        public bool Disposing
        {
            get
            {
                return this._WebBrowser.Disposing;
            }
        }

        /// <summary>
        /// ID 67. The framework enum is passed unchanged. DockChanged is at IDs 441 to 446.
        /// </summary>
        [DispId(67)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return this._WebBrowser.Dock;
            }
            set
            {
                this._WebBrowser.Dock = value;
            }
        }

        /// <summary>
        /// The framework's native window handle, converted to the wrapper's pointer type. Reading
        /// it forces handle creation in the underlying control.
        /// </summary>
        [DispId(68)]
        public IntPtr Handle
        {
            get
            {
                // The cast turns the framework handle into the wrapper pointer type. If this read
                // is what creates the handle, the HandleCreated block at IDs 501 to 506 fires.
                return (VallaRel.IntPtr)this._WebBrowser.Handle;
            }
        }

        /// <summary>
        /// ID 69, read-only, forwarded unchanged.
        /// </summary>
        [DispId(69)]
        public bool HasChildren
        {
            get
            {
                return this._WebBrowser.HasChildren;
            }
        }

        /// <summary>
        /// ID 70. Forwarded unchanged. Writing it changes Bottom (ID 49) and fires SizeChanged (IDs
        /// 465 to 470).
        /// </summary>
        [DispId(70)]
        public int Height
        {
            get
            {
                return this._WebBrowser.Height;
            }
            set
            {
                this._WebBrowser.Height = value;
            }
        }

        /// <summary>
        /// ID 71, read-only. Unlike Handle at ID 68, reading this does not create a handle, so it
        /// can be tested without side effects.
        /// </summary>
        [DispId(71)]
        public bool IsHandleCreated
        {
            get
            {
                return this._WebBrowser.IsHandleCreated;
            }
        }

        /// <summary>
        /// ID 72, read-only. True when the caller is on a thread other than the control's. Calls
        /// should then go through Invoke (IDs 627 to 630) or BeginInvoke (IDs 604 and 605).
        /// </summary>
        [DispId(72)]
        public bool InvokeRequired
        {
            get
            {
                return this._WebBrowser.InvokeRequired;
            }
        }

        /// <summary>
        /// ID 73. Forwarded unchanged both ways.
        /// </summary>
        [DispId(73)]
        public bool IsAccessible
        {
            get
            {
                return this._WebBrowser.IsAccessible;
            }
            set
            {
                this._WebBrowser.IsAccessible = value;
            }
        }

        /// <summary>
        /// ID 74, read-only, forwarded unchanged.
        /// </summary>
        [DispId(74)]
        public bool IsMirrored
        {
            get
            {
                return this._WebBrowser.IsMirrored;
            }
        }

        /// <summary>
        /// ID 75. Forwarded unchanged. Writing it moves the control and also changes Right (ID 86).
        /// </summary>
        [DispId(75)]
        public int Left
        {
            get
            {
                return this._WebBrowser.Left;
            }
            set
            {
                this._WebBrowser.Left = value;
            }
        }

        /// <summary>
        /// ID 76. Cast both ways. LocationChanged at IDs 447 to 452 reports moves.
        /// </summary>
        [DispId(76)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return (VallaRel.Drawing.Point)this._WebBrowser.Location;
            }
            set
            {
                this._WebBrowser.Location = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// ID 77. Cast both ways. MarginChanged is at IDs 453 to 458.
        /// </summary>
        [DispId(77)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get
            {
                return (VallaRel.Windows.Forms.Padding)this._WebBrowser.Margin;
            }
            set
            {
                this._WebBrowser.Margin = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// ID 78. Cast both ways. In the framework, a zero width or height here means no limit on
        /// that side.
        /// </summary>
        [DispId(78)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._WebBrowser.MaximumSize;
            }
            set
            {
                this._WebBrowser.MaximumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// ID 79. Cast both ways, with no check against MaximumSize made here.
        /// </summary>
        [DispId(79)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._WebBrowser.MinimumSize;
            }
            set
            {
                this._WebBrowser.MinimumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// ID 80. String passed unchanged both ways.
        /// </summary>
        [DispId(80)]
        public string Name
        {
            get
            {
                return this._WebBrowser.Name;
            }
            set
            {
                this._WebBrowser.Name = value;
            }
        }

        /// <summary>
        /// ID 81. Cast both ways. Assigning a parent moves the control into that container.
        /// ParentChanged at IDs 567 to 572 reports it.
        /// </summary>
        [DispId(81)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get
            {
                return (VallaRel.Windows.Forms.Control)this._WebBrowser.Parent;
            }
            set
            {
                this._WebBrowser.Parent = (System.Windows.Forms.Control)value;
            }
        }

        /// <summary>
        /// ID 82, read-only string from the framework control.
        /// </summary>
        [DispId(82)]
        public string ProductName
        {
            get
            {
                return this._WebBrowser.ProductName;
            }
        }

        /// <summary>
        /// ID 83, read-only string from the framework control.
        /// </summary>
        [DispId(83)]
        public string ProductVersion
        {
            get
            {
                return this._WebBrowser.ProductVersion;
            }
        }

        /// <summary>
        /// ID 84, read-only, forwarded unchanged.
        /// </summary>
        [DispId(84)]
        public bool RecreatingHandle
        {
            get
            {
                return this._WebBrowser.RecreatingHandle;
            }
        }

        /// <summary>
        /// ID 85. Cast both ways. RegionChanged is at IDs 459 to 464.
        /// </summary>
        [DispId(85)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return (VallaRel.Drawing.Region)this._WebBrowser.Region;
            }
            set
            {
                this._WebBrowser.Region = (System.Drawing.Region)value;
            }
        }

        /// <summary>
        /// ID 86, read-only. The framework derives it as Left plus Width, so Left 20 with Width 300
        /// gives 320.
        /// </summary>
        [DispId(86)]
        public int Right
        {
            get
            {
                return this._WebBrowser.Right;
            }
        }

        /// <summary>
        /// ID 87. Cast both ways. Setting it updates Width and Height together.
        /// </summary>
        [DispId(87)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return (VallaRel.Drawing.Size)this._WebBrowser.Size;
            }
            set
            {
                this._WebBrowser.Size = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// ID 88. Forwarded unchanged. TabIndexChanged is at IDs 471 to 476.
        /// </summary>
        [DispId(88)]
        public int TabIndex
        {
            get
            {
                return this._WebBrowser.TabIndex;
            }
            set
            {
                this._WebBrowser.TabIndex = value;
            }
        }

        /// <summary>
        /// ID 89. Forwarded unchanged. TabStopChanged is at IDs 477 to 482.
        /// </summary>
        [DispId(89)]
        public bool TabStop
        {
            get
            {
                return this._WebBrowser.TabStop;
            }
            set
            {
                this._WebBrowser.TabStop = value;
            }
        }

        /// <summary>
        /// ID 90. A free slot for host data on the control.
        /// </summary>
        [DispId(90)]
        public object Tag
        {
            get
            {
                return this._WebBrowser.Tag;
            }
            set
            {
                // Stored as given. A ClrObject assigned here stays a ClrObject, while ID 91 stores
                // its inner value instead.
                this._WebBrowser.Tag = value;
            }
        }

        /// <summary>
        /// ClrObject twin of Tag. Both share the same Tag slot, so setting one changes what the
        /// other returns.
        /// </summary>
        [DispId(91)]
        public ClrObject Tag_
        {
            get
            {
                // Wrapped on every read, whichever of the two setters stored the value.
                return ClrUtils.AsClrObject(this._WebBrowser.Tag);
            }
            set
            {
                // Stores the unwrapped value, so Tag (ID 90) returns the inner object, not the
                // ClrObject passed in.
                this._WebBrowser.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// ID 92. Forwarded unchanged. Writing it also shifts Bottom (ID 49).
        /// </summary>
        [DispId(92)]
        public int Top
        {
            get
            {
                return this._WebBrowser.Top;
            }
            set
            {
                this._WebBrowser.Top = value;
            }
        }

        /// <summary>
        /// ID 93, read-only. Cast to the wrapper Control on each read.
        /// </summary>
        [DispId(93)]
        public VallaRel.Windows.Forms.Control TopLevelControl
        {
            get
            {
                return (VallaRel.Windows.Forms.Control)this._WebBrowser.TopLevelControl;
            }
        }

        /// <summary>
        /// ID 94. Forwarded unchanged. VisibleChanged at IDs 483 to 488 reports flips. Show (ID
        /// 652) and Hide (ID 620) set the same state.
        /// </summary>
        [DispId(94)]
        public bool Visible
        {
            get
            {
                return this._WebBrowser.Visible;
            }
            set
            {
                this._WebBrowser.Visible = value;
            }
        }

        /// <summary>
        /// ID 95. Forwarded unchanged. Writing it also changes Right (ID 86).
        /// </summary>
        [DispId(95)]
        public int Width
        {
            get
            {
                return this._WebBrowser.Width;
            }
            set
            {
                this._WebBrowser.Width = value;
            }
        }

        /// <summary>
        /// Wraps on read and unwraps on write, so the host always deals in the wrapper interface
        /// while the control keeps the framework one.
        /// </summary>
        [DispId(96)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get
            {
                return ClrUtils.Wrap<IWindowTarget>(this._WebBrowser.WindowTarget);
            }
            set
            {
                this._WebBrowser.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>((VallaRel.Windows.Forms.IWindowTarget)value);
            }
        }

        /// <summary>
        /// ID 97, read-only. Cast to the wrapper Size on each read. GetPreferredSize (ID 603) takes
        /// a proposed size instead.
        /// </summary>
        [DispId(97)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._WebBrowser.PreferredSize;
            }
        }

        /// <summary>
        /// ID 98, read-only. Wrapped through ClrUtils.Wrap on each read. What a null container
        /// becomes is decided by Wrap.
        /// </summary>
        [DispId(98)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._WebBrowser.Container);
            }
        }

        /// <summary>
        /// Each event is exposed as six members. Add and Remove take a managed handler. Add and
        /// Remove also take a native function pointer or a delegate, and those register through
        /// ClrEventCallbacks.
        /// </summary>
        [DispId(99)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            // A null handler is ignored silently, so adding or removing null never throws.
            if (Event == null)
                return;
            // The lambda converts the framework EventArgs to the wrapper type before calling the
            // host handler. The sender is passed through unchanged.
            _WebBrowser.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(100)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            // Null is dropped before any registry lookup, so TakeHandler never receives a null
            // handler.
            if (Event == null)
                return;
            // Unsubscribes whatever TakeHandler returns for this key, control and handler. The
            // lambda built here is a new instance and not equal to the one added, so the event
            // loses a handler only if TakeHandler returns the delegate that was subscribed.
            _WebBrowser.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// The string key must match the framework event name exactly, since the callback registry
        /// identifies the event by this name on the given control.
        /// </summary>
        [DispId(101)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by event name, control and function pointer only. The object argument
        /// used at registration is not needed here.
        /// </summary>
        [DispId(102)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _WebBrowser, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, but the callback is a delegate. It is removed
        /// by passing the same delegate to the matching Remove overload.
        /// </summary>
        [DispId(103)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(104)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            // Matches on the delegate alone. The DelphiObject given to ID 103 is not needed to
            // remove it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _WebBrowser, ADelegate);
        }

        [DispId(105)]
        public void Add_CanGoBackChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 105 to 110 are CanGoBackChanged, since each event takes six IDs from 99: 99 + 6
            // × 1 = 105. KeepHandler receives the host handler and returns the delegate that is
            // actually subscribed.
            _WebBrowser.CanGoBackChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CanGoBackChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(106)]
        public void Remove_CanGoBackChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // The removal counterpart of ID 105. The key string and the control must match the
            // ones used when adding, or nothing is found to remove.
            _WebBrowser.CanGoBackChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CanGoBackChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(107)]
        public void Add_CanGoBackChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback under the key "CanGoBackChanged" for this control. No
            // null check is made here, so a zero pointer reaches RegisterEventCallBack as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanGoBackChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(108)]
        public void Remove_CanGoBackChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanGoBackChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(109)]
        public void Add_CanGoBackChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanGoBackChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(110)]
        public void Remove_CanGoBackChanged(Delegate ADelegate)
        {
            // Removes by delegate, the counterpart of ID 109.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanGoBackChanged", _WebBrowser, ADelegate);
        }

        [DispId(111)]
        public void Add_CanGoForwardChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 111 to 116: 99 + 6 × 2 = 111. The lambda turns the framework EventArgs into
            // VallaRel.EventArgs before the host handler runs.
            _WebBrowser.CanGoForwardChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CanGoForwardChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(112)]
        public void Remove_CanGoForwardChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Unsubscribes the delegate TakeHandler hands back for "CanGoForwardChanged", not the
            // fresh lambda built on this line.
            _WebBrowser.CanGoForwardChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CanGoForwardChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(113)]
        public void Add_CanGoForwardChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native form of ID 111. The pointer is paired with DelphiObject in the registry under
            // this event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanGoForwardChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(114)]
        public void Remove_CanGoForwardChanged(IntPtr FunctionPointer)
        {
            // The counterpart of ID 113, keyed by name, control and pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanGoForwardChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(115)]
        public void Add_CanGoForwardChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanGoForwardChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(116)]
        public void Remove_CanGoForwardChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanGoForwardChanged", _WebBrowser, ADelegate);
        }

        /// <summary>
        /// The handler receives the wrapper's completed-event arguments, converted from the
        /// framework's arguments on every call.
        /// </summary>
        [DispId(117)]
        public void Add_DocumentCompleted(WebBrowserDocumentCompletedEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 117 to 122: 99 + 6 × 3 = 117. The wrapper args are produced from the framework
            // WebBrowserDocumentCompletedEventArgs each time the event fires.
            _WebBrowser.DocumentCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.WebBrowserDocumentCompletedEventHandler>("DocumentCompleted", _WebBrowser, Event, new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserDocumentCompletedEventArgs)e)));
        }

        [DispId(118)]
        public void Remove_DocumentCompleted(WebBrowserDocumentCompletedEventHandler Event)
        {
            if (Event == null)
                return;
            // Removal goes through TakeHandler with the same key and handler that
            // Add_DocumentCompleted used.
            _WebBrowser.DocumentCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.WebBrowserDocumentCompletedEventHandler>("DocumentCompleted", _WebBrowser, Event, new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserDocumentCompletedEventArgs)e)));
        }

        [DispId(119)]
        public void Add_DocumentCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for DocumentCompleted, registered with its owner object for this
            // control only.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DocumentCompleted", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(120)]
        public void Remove_DocumentCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DocumentCompleted", _WebBrowser, FunctionPointer);
        }

        [DispId(121)]
        public void Add_DocumentCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DocumentCompleted", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(122)]
        public void Remove_DocumentCompleted(Delegate ADelegate)
        {
            // The delegate counterpart of ID 121.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DocumentCompleted", _WebBrowser, ADelegate);
        }

        [DispId(123)]
        public void Add_DocumentTitleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 123 to 128: 99 + 6 × 4 = 123. Fires when DocumentTitle (ID 9) changes. Args are
            // converted to VallaRel.EventArgs.
            _WebBrowser.DocumentTitleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DocumentTitleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(124)]
        public void Remove_DocumentTitleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // The TakeHandler result is what gets removed, so the same host handler must be passed
            // as the one added.
            _WebBrowser.DocumentTitleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DocumentTitleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(125)]
        public void Add_DocumentTitleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native subscription to title changes, keyed "DocumentTitleChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DocumentTitleChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(126)]
        public void Remove_DocumentTitleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DocumentTitleChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(127)]
        public void Add_DocumentTitleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DocumentTitleChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(128)]
        public void Remove_DocumentTitleChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 127.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DocumentTitleChanged", _WebBrowser, ADelegate);
        }

        [DispId(129)]
        public void Add_EncryptionLevelChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 129 to 134: 99 + 6 × 5 = 129. Tracks EncryptionLevel (ID 11). Args are cast to
            // VallaRel.EventArgs.
            _WebBrowser.EncryptionLevelChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EncryptionLevelChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(130)]
        public void Remove_EncryptionLevelChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 129. It needs the same handler object the host passed to add.
            _WebBrowser.EncryptionLevelChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EncryptionLevelChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(131)]
        public void Add_EncryptionLevelChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for encryption level changes on this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EncryptionLevelChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(132)]
        public void Remove_EncryptionLevelChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EncryptionLevelChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(133)]
        public void Add_EncryptionLevelChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EncryptionLevelChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(134)]
        public void Remove_EncryptionLevelChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 133.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EncryptionLevelChanged", _WebBrowser, ADelegate);
        }

        [DispId(135)]
        public void Add_FileDownload(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 135 to 140: 99 + 6 × 6 = 135. Plain EventArgs are converted before the host
            // handler is called.
            _WebBrowser.FileDownload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FileDownload", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(136)]
        public void Remove_FileDownload(EventHandler Event)
        {
            if (Event == null)
                return;
            // Removes by the TakeHandler result for "FileDownload".
            _WebBrowser.FileDownload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FileDownload", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(137)]
        public void Add_FileDownload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native form of the FileDownload subscription.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FileDownload", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(138)]
        public void Remove_FileDownload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileDownload", _WebBrowser, FunctionPointer);
        }

        [DispId(139)]
        public void Add_FileDownload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FileDownload", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(140)]
        public void Remove_FileDownload(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 139.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileDownload", _WebBrowser, ADelegate);
        }

        [DispId(141)]
        public void Add_Navigated(WebBrowserNavigatedEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 141 to 146: 99 + 6 × 7 = 141. The framework WebBrowserNavigatedEventArgs is cast
            // to the wrapper type, so the host reads the navigated address through that wrapper.
            _WebBrowser.Navigated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.WebBrowserNavigatedEventHandler>("Navigated", _WebBrowser, Event, new System.Windows.Forms.WebBrowserNavigatedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserNavigatedEventArgs)e)));
        }

        [DispId(142)]
        public void Remove_Navigated(WebBrowserNavigatedEventHandler Event)
        {
            if (Event == null)
                return;
            // Unsubscribes the delegate TakeHandler returns for "Navigated". The host must pass
            // its original handler.
            _WebBrowser.Navigated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.WebBrowserNavigatedEventHandler>("Navigated", _WebBrowser, Event, new System.Windows.Forms.WebBrowserNavigatedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserNavigatedEventArgs)e)));
        }

        [DispId(143)]
        public void Add_Navigated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback fired after each completed navigation of this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Navigated", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(144)]
        public void Remove_Navigated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigated", _WebBrowser, FunctionPointer);
        }

        [DispId(145)]
        public void Add_Navigated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Navigated", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(146)]
        public void Remove_Navigated(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 145.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigated", _WebBrowser, ADelegate);
        }

        [DispId(147)]
        public void Add_Navigating(WebBrowserNavigatingEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 147 to 152: 99 + 6 × 8 = 147. The framework args carry a Cancel flag. The host
            // sees the converted wrapper args, so whether setting Cancel stops navigation depends
            // on that conversion.
            _WebBrowser.Navigating += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.WebBrowserNavigatingEventHandler>("Navigating", _WebBrowser, Event, new System.Windows.Forms.WebBrowserNavigatingEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserNavigatingEventArgs)e)));
        }

        [DispId(148)]
        public void Remove_Navigating(WebBrowserNavigatingEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 147, resolved through TakeHandler.
            _WebBrowser.Navigating -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.WebBrowserNavigatingEventHandler>("Navigating", _WebBrowser, Event, new System.Windows.Forms.WebBrowserNavigatingEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserNavigatingEventArgs)e)));
        }

        [DispId(149)]
        public void Add_Navigating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native subscription to Navigating. A native callback cannot reach the Cancel flag
            // through this signature unless the registry passes it along.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Navigating", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(150)]
        public void Remove_Navigating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigating", _WebBrowser, FunctionPointer);
        }

        [DispId(151)]
        public void Add_Navigating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Navigating", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(152)]
        public void Remove_Navigating(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 151.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigating", _WebBrowser, ADelegate);
        }

        /// <summary>
        /// The host handler gets the wrapper's cancel arguments. Whether setting Cancel there
        /// reaches the framework depends on that conversion.
        /// </summary>
        [DispId(153)]
        public void Add_NewWindow(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
                return;
            _WebBrowser.NewWindow += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("NewWindow", _WebBrowser, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        [DispId(154)]
        public void Remove_NewWindow(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 153. The key "NewWindow" must match the one used in Add_NewWindow.
            _WebBrowser.NewWindow -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("NewWindow", _WebBrowser, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        [DispId(155)]
        public void Add_NewWindow(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // IDs 153 to 158: 99 + 6 × 9 = 153. This is the native form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("NewWindow", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(156)]
        public void Remove_NewWindow(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NewWindow", _WebBrowser, FunctionPointer);
        }

        [DispId(157)]
        public void Add_NewWindow(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NewWindow", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(158)]
        public void Remove_NewWindow(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 157.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NewWindow", _WebBrowser, ADelegate);
        }

        [DispId(159)]
        public void Add_ProgressChanged(WebBrowserProgressChangedEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 159 to 164: 99 + 6 × 10 = 159. The wrapper args are converted from the framework
            // progress args, which report current and maximum progress.
            _WebBrowser.ProgressChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.WebBrowserProgressChangedEventHandler>("ProgressChanged", _WebBrowser, Event, new System.Windows.Forms.WebBrowserProgressChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserProgressChangedEventArgs)e)));
        }

        [DispId(160)]
        public void Remove_ProgressChanged(WebBrowserProgressChangedEventHandler Event)
        {
            if (Event == null)
                return;
            // Removal through TakeHandler for "ProgressChanged".
            _WebBrowser.ProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.WebBrowserProgressChangedEventHandler>("ProgressChanged", _WebBrowser, Event, new System.Windows.Forms.WebBrowserProgressChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.WebBrowserProgressChangedEventArgs)e)));
        }

        [DispId(161)]
        public void Add_ProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native progress callback for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(162)]
        public void Remove_ProgressChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(163)]
        public void Add_ProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(164)]
        public void Remove_ProgressChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 163.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", _WebBrowser, ADelegate);
        }

        [DispId(165)]
        public void Add_StatusTextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 165 to 170: 99 + 6 × 11 = 165. Fires as StatusText (ID 19) changes. Args are
            // cast to VallaRel.EventArgs.
            _WebBrowser.StatusTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StatusTextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(166)]
        public void Remove_StatusTextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 165.
            _WebBrowser.StatusTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StatusTextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(167)]
        public void Add_StatusTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for status text updates.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusTextChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(168)]
        public void Remove_StatusTextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusTextChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(169)]
        public void Add_StatusTextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusTextChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(170)]
        public void Remove_StatusTextChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 169.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusTextChanged", _WebBrowser, ADelegate);
        }

        [DispId(171)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 171 to 176: 99 + 6 × 12 = 171. Reports writes to BackgroundImageLayout (ID 33).
            _WebBrowser.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(172)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Unsubscribes the TakeHandler result for "BackgroundImageLayoutChanged".
            _WebBrowser.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(173)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native form, keyed by the full framework event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(174)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(175)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(176)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 175.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _WebBrowser, ADelegate);
        }

        [DispId(177)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 177 to 182: 99 + 6 × 13 = 177. Enter fires when focus moves into the control.
            _WebBrowser.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(178)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 177.
            _WebBrowser.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(179)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Enter callback for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(180)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _WebBrowser, FunctionPointer);
        }

        [DispId(181)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(182)]
        public void Remove_Enter(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 181.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _WebBrowser, ADelegate);
        }

        [DispId(183)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 183 to 188: 99 + 6 × 14 = 183. Leave is the focus-out partner of Enter.
            _WebBrowser.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(184)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 183, resolved through TakeHandler.
            _WebBrowser.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(185)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Leave callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(186)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _WebBrowser, FunctionPointer);
        }

        [DispId(187)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(188)]
        public void Remove_Leave(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 187.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _WebBrowser, ADelegate);
        }

        [DispId(189)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 189 to 194: 99 + 6 × 15 = 189. Relates to the Capture property at ID 53.
            _WebBrowser.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(190)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 189.
            _WebBrowser.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(191)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native capture-change callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(192)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(193)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(194)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 193.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _WebBrowser, ADelegate);
        }

        [DispId(195)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 195 to 200: 99 + 6 × 16 = 195. Framework MouseEventArgs are cast to the wrapper
            // MouseEventArgs, which carry button, position and click count.
            _WebBrowser.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(196)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 195. It needs the same MouseEventHandler that was added.
            _WebBrowser.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(197)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseClick callback for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(198)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _WebBrowser, FunctionPointer);
        }

        [DispId(199)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(200)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 199.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _WebBrowser, ADelegate);
        }

        [DispId(201)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 201 to 206: 99 + 6 × 17 = 201. Uses the same MouseEventArgs conversion as
            // MouseClick.
            _WebBrowser.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(202)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 201.
            _WebBrowser.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(203)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native double-click callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(204)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _WebBrowser, FunctionPointer);
        }

        [DispId(205)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(206)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 205.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _WebBrowser, ADelegate);
        }

        [DispId(207)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 207 to 212: 99 + 6 × 18 = 207. Tracks BackColor (ID 27).
            _WebBrowser.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(208)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 207.
            _WebBrowser.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(209)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for BackColor changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(210)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(211)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(212)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 211.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _WebBrowser, ADelegate);
        }

        [DispId(213)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 213 to 218: 99 + 6 × 19 = 213. Tracks BackgroundImage (ID 32).
            _WebBrowser.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(214)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 213.
            _WebBrowser.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(215)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for background image changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(216)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(217)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(218)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 217.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _WebBrowser, ADelegate);
        }

        [DispId(219)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 219 to 224: 99 + 6 × 20 = 219. Tracks BindingContext (ID 48).
            _WebBrowser.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(220)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 219.
            _WebBrowser.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(221)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for binding context changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(222)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(223)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(224)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 223.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _WebBrowser, ADelegate);
        }

        [DispId(225)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 225 to 230: 99 + 6 × 21 = 225. Tracks Cursor (ID 34).
            _WebBrowser.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(226)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 225.
            _WebBrowser.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(227)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for cursor changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(228)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(229)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(230)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 229.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _WebBrowser, ADelegate);
        }

        [DispId(231)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 231 to 236: 99 + 6 × 22 = 231. Tracks Enabled (ID 35).
            _WebBrowser.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(232)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 231.
            _WebBrowser.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(233)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for enabled-state changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(234)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(235)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(236)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 235.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _WebBrowser, ADelegate);
        }

        [DispId(237)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 237 to 242: 99 + 6 × 23 = 237. Tracks Font (ID 28).
            _WebBrowser.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(238)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 237.
            _WebBrowser.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(239)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for font changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(240)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(241)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(242)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 241.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _WebBrowser, ADelegate);
        }

        [DispId(243)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 243 to 248: 99 + 6 × 24 = 243. Tracks ForeColor (ID 29).
            _WebBrowser.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(244)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 243.
            _WebBrowser.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(245)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for ForeColor changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(246)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(247)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(248)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 247.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _WebBrowser, ADelegate);
        }

        [DispId(249)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 249 to 254: 99 + 6 × 25 = 249. Tracks RightToLeft (ID 36).
            _WebBrowser.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(250)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 249.
            _WebBrowser.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(251)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for RightToLeft changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(252)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(253)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(254)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 253.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _WebBrowser, ADelegate);
        }

        [DispId(255)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 255 to 260: 99 + 6 × 26 = 255. Tracks Text (ID 37). Args are cast to
            // VallaRel.EventArgs.
            _WebBrowser.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(256)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 255.
            _WebBrowser.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(257)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for text changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(258)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(259)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(260)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 259.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _WebBrowser, ADelegate);
        }

        [DispId(261)]
        public void Add_Click(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 261 to 266: 99 + 6 × 27 = 261. Click uses plain EventArgs, unlike MouseClick at
            // ID 195, which carries mouse details.
            _WebBrowser.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(262)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 261.
            _WebBrowser.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(263)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Click callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(264)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _WebBrowser, FunctionPointer);
        }

        [DispId(265)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(266)]
        public void Remove_Click(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 265.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _WebBrowser, ADelegate);
        }

        [DispId(267)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // IDs 267 to 272: 99 + 6 × 28 = 267. The framework DragEventArgs become the wrapper
            // DragEventArgs_Forms, which carry the dropped data and allowed effects. It fires only
            // when AllowDrop (ID 31) permits drops.
            _WebBrowser.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(268)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 267. It takes the same DragEventHandler_Forms instance the host
            // added.
            _WebBrowser.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(269)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragDrop callback for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(270)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _WebBrowser, FunctionPointer);
        }

        [DispId(271)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(272)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 271.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _WebBrowser, ADelegate);
        }

        [DispId(273)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // IDs 273 to 278: 99 + 6 × 29 = 273. Uses the same drag args conversion as DragDrop.
            // Whether an Effect set by the host reaches the framework depends on that conversion.
            _WebBrowser.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(274)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 273.
            _WebBrowser.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(275)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragEnter callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(276)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _WebBrowser, FunctionPointer);
        }

        [DispId(277)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(278)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 277.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _WebBrowser, ADelegate);
        }

        [DispId(279)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // IDs 279 to 284: 99 + 6 × 30 = 279. Fires repeatedly while a drag moves over the
            // control, each time converting the framework args anew.
            _WebBrowser.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(280)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 279.
            _WebBrowser.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _WebBrowser, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
        }

        [DispId(281)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragOver callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(282)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _WebBrowser, FunctionPointer);
        }

        [DispId(283)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(284)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 283.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _WebBrowser, ADelegate);
        }

        [DispId(285)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 285 to 290: 99 + 6 × 31 = 285. DragLeave carries only plain EventArgs, unlike
            // the other drag events, which use DragEventArgs_Forms.
            _WebBrowser.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(286)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 285.
            _WebBrowser.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(287)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragLeave callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(288)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _WebBrowser, FunctionPointer);
        }

        [DispId(289)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(290)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 289.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _WebBrowser, ADelegate);
        }

        [DispId(291)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // IDs 291 to 296: 99 + 6 × 32 = 291. Framework GiveFeedbackEventArgs become
            // GiveFeedbackEventArgs_Forms for the host.
            _WebBrowser.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _WebBrowser, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e)));
        }

        [DispId(292)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 291.
            _WebBrowser.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _WebBrowser, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e)));
        }

        [DispId(293)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native GiveFeedback callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(294)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _WebBrowser, FunctionPointer);
        }

        [DispId(295)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(296)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 295.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _WebBrowser, ADelegate);
        }

        [DispId(297)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // IDs 297 to 302: 99 + 6 × 33 = 297. A null host handler stops here, like every
            // managed Add.
            if (Event == null)
                return;
            // The parameter is named hlpevent here, but it converts the same way as the other
            // handlers.
            _WebBrowser.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _WebBrowser, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent)));
        }

        [DispId(298)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 297, building the same hlpevent-style lambda as the Add.
            _WebBrowser.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _WebBrowser, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent)));
        }

        [DispId(299)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HelpRequested callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(300)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _WebBrowser, FunctionPointer);
        }

        [DispId(301)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(302)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 301.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _WebBrowser, ADelegate);
        }

        [DispId(303)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 303 to 308: 99 + 6 × 34 = 303. In the framework, the Graphics inside
            // PaintEventArgs is valid only while the handler runs, so the host should not keep it
            // after returning.
            _WebBrowser.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _WebBrowser, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e)));
        }

        [DispId(304)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 303.
            _WebBrowser.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _WebBrowser, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e)));
        }

        [DispId(305)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Paint callback for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(306)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _WebBrowser, FunctionPointer);
        }

        [DispId(307)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(308)]
        public void Remove_Paint(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 307.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _WebBrowser, ADelegate);
        }

        [DispId(309)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // IDs 309 to 314: 99 + 6 × 35 = 309. The args are converted to
            // QueryContinueDragEventArgs_Forms. Whether a host-set Action reaches the drag depends
            // on that conversion.
            _WebBrowser.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _WebBrowser, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e)));
        }

        [DispId(310)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 309.
            _WebBrowser.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _WebBrowser, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e)));
        }

        [DispId(311)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native QueryContinueDrag callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(312)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _WebBrowser, FunctionPointer);
        }

        [DispId(313)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(314)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 313.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _WebBrowser, ADelegate);
        }

        [DispId(315)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 315 to 320: 99 + 6 × 36 = 315. Framework args are cast to the wrapper
            // QueryAccessibilityHelpEventArgs.
            _WebBrowser.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _WebBrowser, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e)));
        }

        [DispId(316)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 315.
            _WebBrowser.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _WebBrowser, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e)));
        }

        [DispId(317)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native QueryAccessibilityHelp callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(318)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _WebBrowser, FunctionPointer);
        }

        [DispId(319)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(320)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 319.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _WebBrowser, ADelegate);
        }

        [DispId(321)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 321 to 326: 99 + 6 × 37 = 321. DoubleClick carries plain EventArgs.
            // MouseDoubleClick at ID 201 carries mouse details.
            _WebBrowser.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(322)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 321.
            _WebBrowser.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(323)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DoubleClick callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(324)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _WebBrowser, FunctionPointer);
        }

        [DispId(325)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(326)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 325.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _WebBrowser, ADelegate);
        }

        [DispId(327)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 327 to 332: 99 + 6 × 38 = 327. Tracks ImeMode (ID 30).
            _WebBrowser.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(328)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 327.
            _WebBrowser.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(329)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for ImeMode changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(330)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(331)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(332)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 331.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _WebBrowser, ADelegate);
        }

        [DispId(333)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 333 to 338: 99 + 6 × 39 = 333. Framework KeyEventArgs become the wrapper
            // KeyEventArgs. A Handled flag set there reaches the framework only if that conversion
            // passes it back.
            _WebBrowser.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _WebBrowser, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
        }

        [DispId(334)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 333.
            _WebBrowser.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _WebBrowser, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
        }

        [DispId(335)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native KeyDown callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _WebBrowser, DelphiObject, FunctionPointer);
        }
        
        [DispId(336)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _WebBrowser, FunctionPointer);
        }

        [DispId(337)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(338)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 337.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _WebBrowser, ADelegate);
        }

        [DispId(339)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 339 to 344: 99 + 6 × 40 = 339. KeyPress uses its own args type,
            // KeyPressEventArgs, which carries the typed character rather than a key code.
            _WebBrowser.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _WebBrowser, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
        }

        [DispId(340)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 339.
            _WebBrowser.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _WebBrowser, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
        }

        [DispId(341)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native KeyPress callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(342)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _WebBrowser, FunctionPointer);
        }

        [DispId(343)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(344)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 343.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _WebBrowser, ADelegate);
        }

        [DispId(345)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 345 to 350: 99 + 6 × 41 = 345. Shares the KeyEventArgs conversion with KeyDown.
            _WebBrowser.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _WebBrowser, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
        }

        [DispId(346)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 345.
            _WebBrowser.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _WebBrowser, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
        }

        [DispId(347)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native KeyUp callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(348)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _WebBrowser, FunctionPointer);
        }

        [DispId(349)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(350)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 349.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _WebBrowser, ADelegate);
        }

        [DispId(351)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 351 to 356: 99 + 6 × 42 = 351. Fires on layout passes, including those forced by
            // PerformLayout (IDs 631 and 632). Args are cast to the wrapper LayoutEventArgs.
            _WebBrowser.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _WebBrowser, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
        }

        [DispId(352)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 351.
            _WebBrowser.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _WebBrowser, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
        }

        [DispId(353)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Layout callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(354)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _WebBrowser, FunctionPointer);
        }

        [DispId(355)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(356)]
        public void Remove_Layout(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 355.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _WebBrowser, ADelegate);
        }

        [DispId(357)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 357 to 362: 99 + 6 × 43 = 357. Uses the MouseEventArgs conversion.
            _WebBrowser.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(358)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 357.
            _WebBrowser.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(359)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseDown callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(360)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _WebBrowser, FunctionPointer);
        }

        [DispId(361)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(362)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 361.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _WebBrowser, ADelegate);
        }

        [DispId(363)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 363 to 368: 99 + 6 × 44 = 363. Plain EventArgs, with no position.
            _WebBrowser.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(364)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 363.
            _WebBrowser.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(365)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseEnter callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(366)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _WebBrowser, FunctionPointer);
        }

        [DispId(367)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(368)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 367.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _WebBrowser, ADelegate);
        }

        [DispId(369)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 369 to 374: 99 + 6 × 45 = 369. The partner of MouseEnter.
            _WebBrowser.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(370)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 369.
            _WebBrowser.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(371)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseLeave callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(372)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _WebBrowser, FunctionPointer);
        }

        [DispId(373)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(374)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 373.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _WebBrowser, ADelegate);
        }

        [DispId(375)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 375 to 380: 99 + 6 × 46 = 375. Plain EventArgs.
            _WebBrowser.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(376)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 375.
            _WebBrowser.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(377)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseHover callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(378)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _WebBrowser, FunctionPointer);
        }

        [DispId(379)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(380)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 379.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _WebBrowser, ADelegate);
        }

        [DispId(381)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 381 to 386: 99 + 6 × 47 = 381. Fires often, and each call runs the
            // MouseEventArgs conversion again.
            _WebBrowser.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(382)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 381.
            _WebBrowser.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(383)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseMove callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(384)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _WebBrowser, FunctionPointer);
        }

        [DispId(385)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(386)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 385.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _WebBrowser, ADelegate);
        }

        [DispId(387)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 387 to 392: 99 + 6 × 48 = 387. Uses the MouseEventArgs conversion.
            _WebBrowser.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(388)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 387.
            _WebBrowser.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(389)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseUp callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(390)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _WebBrowser, FunctionPointer);
        }

        [DispId(391)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(392)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 391.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _WebBrowser, ADelegate);
        }

        [DispId(393)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 393 to 398: 99 + 6 × 49 = 393. The wheel delta travels inside the converted
            // MouseEventArgs.
            _WebBrowser.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(394)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 393.
            _WebBrowser.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _WebBrowser, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        [DispId(395)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native MouseWheel callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(396)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _WebBrowser, FunctionPointer);
        }

        [DispId(397)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(398)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 397.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _WebBrowser, ADelegate);
        }

        [DispId(399)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 399 to 404: 99 + 6 × 50 = 399. Framework UICuesEventArgs are cast to the wrapper
            // UICuesEventArgs.
            _WebBrowser.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _WebBrowser, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
        }

        [DispId(400)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 399.
            _WebBrowser.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _WebBrowser, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
        }

        [DispId(401)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native ChangeUICues callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(402)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _WebBrowser, FunctionPointer);
        }

        [DispId(403)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(404)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 403.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _WebBrowser, ADelegate);
        }

        [DispId(405)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 405 to 410: 99 + 6 × 51 = 405. Plain EventArgs.
            _WebBrowser.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(406)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 405.
            _WebBrowser.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(407)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native StyleChanged callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(408)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(409)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(410)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 409.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _WebBrowser, ADelegate);
        }

        [DispId(411)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 411 to 416: 99 + 6 × 52 = 411. Tracks AutoSize (ID 45).
            _WebBrowser.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(412)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 411.
            _WebBrowser.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(413)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for AutoSize changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(414)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(415)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(416)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 415.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _WebBrowser, ADelegate);
        }

        [DispId(417)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 417 to 422: 99 + 6 × 53 = 417. Tracks CausesValidation (ID 54).
            _WebBrowser.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(418)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 417.
            _WebBrowser.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(419)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for CausesValidation changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(420)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(421)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(422)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 421.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _WebBrowser, ADelegate);
        }

        [DispId(423)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 423 to 428: 99 + 6 × 54 = 423. Tracks ClientSize (ID 56).
            _WebBrowser.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(424)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 423.
            _WebBrowser.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(425)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for client size changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(426)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(427)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(428)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 427.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _WebBrowser, ADelegate);
        }

        [DispId(429)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 429 to 434: 99 + 6 × 55 = 429. Tracks ContextMenu (ID 59).
            _WebBrowser.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(430)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 429.
            _WebBrowser.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(431)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for ContextMenu changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(432)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(433)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(434)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 433.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _WebBrowser, ADelegate);
        }

        [DispId(435)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 435 to 440: 99 + 6 × 56 = 435. Tracks ContextMenuStrip (ID 60).
            _WebBrowser.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(436)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 435.
            _WebBrowser.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(437)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for ContextMenuStrip changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(438)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(439)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(440)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 439.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _WebBrowser, ADelegate);
        }

        [DispId(441)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 441 to 446: 99 + 6 × 57 = 441. Tracks Dock (ID 67).
            _WebBrowser.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(442)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 441.
            _WebBrowser.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(443)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for Dock changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(444)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(445)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(446)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 445.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _WebBrowser, ADelegate);
        }

        [DispId(447)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 447 to 452: 99 + 6 × 58 = 447. Tracks Location (ID 76) and moves made through
            // Left, Top or Bounds.
            _WebBrowser.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(448)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 447.
            _WebBrowser.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(449)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for location changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(450)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(451)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(452)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 451.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _WebBrowser, ADelegate);
        }

        [DispId(453)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 453 to 458: 99 + 6 × 59 = 453. Tracks Margin (ID 77).
            _WebBrowser.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(454)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 453.
            _WebBrowser.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(455)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for margin changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(456)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(457)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(458)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 457.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _WebBrowser, ADelegate);
        }

        [DispId(459)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 459 to 464: 99 + 6 × 60 = 459. Tracks Region (ID 85).
            _WebBrowser.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(460)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 459.
            _WebBrowser.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(461)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for region changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(462)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(463)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(464)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 463.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _WebBrowser, ADelegate);
        }

        [DispId(465)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 465 to 470: 99 + 6 × 61 = 465. Tracks Size (ID 87), Width and Height.
            _WebBrowser.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(466)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 465.
            _WebBrowser.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(467)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for size changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(468)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(469)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(470)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 469.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _WebBrowser, ADelegate);
        }

        [DispId(471)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 471 to 476: 99 + 6 × 62 = 471. Tracks TabIndex (ID 88).
            _WebBrowser.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(472)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 471.
            _WebBrowser.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(473)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for tab index changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(474)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(475)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(476)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 475.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _WebBrowser, ADelegate);
        }

        [DispId(477)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 477 to 482: 99 + 6 × 63 = 477. Tracks TabStop (ID 89).
            _WebBrowser.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(478)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 477.
            _WebBrowser.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(479)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for TabStop changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(480)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(481)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(482)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 481.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _WebBrowser, ADelegate);
        }

        [DispId(483)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 483 to 488: 99 + 6 × 64 = 483. Tracks Visible (ID 94), including changes made by
            // Show and Hide.
            _WebBrowser.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(484)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 483.
            _WebBrowser.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(485)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for visibility changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(486)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(487)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(488)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 487.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _WebBrowser, ADelegate);
        }

        [DispId(489)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 489 to 494: 99 + 6 × 65 = 489. Framework ControlEventArgs are cast to the
            // wrapper type, which names the child that was added to Controls (ID 61).
            _WebBrowser.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _WebBrowser, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
        }

        [DispId(490)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 489.
            _WebBrowser.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _WebBrowser, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
        }

        [DispId(491)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native ControlAdded callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(492)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _WebBrowser, FunctionPointer);
        }

        [DispId(493)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(494)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 493.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _WebBrowser, ADelegate);
        }

        [DispId(495)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 495 to 500: 99 + 6 × 66 = 495. Uses the same ControlEventArgs conversion as
            // ControlAdded.
            _WebBrowser.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _WebBrowser, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
        }

        [DispId(496)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 495.
            _WebBrowser.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _WebBrowser, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
        }

        [DispId(497)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native ControlRemoved callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(498)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _WebBrowser, FunctionPointer);
        }

        [DispId(499)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(500)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 499.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _WebBrowser, ADelegate);
        }

        [DispId(501)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 501 to 506: 99 + 6 × 67 = 501. Subscribing before the handle exists lets a host
            // see the creation triggered by reading Handle (ID 68).
            _WebBrowser.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(502)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 501.
            _WebBrowser.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(503)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HandleCreated callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(504)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _WebBrowser, FunctionPointer);
        }

        [DispId(505)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(506)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 505.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _WebBrowser, ADelegate);
        }

        [DispId(507)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 507 to 512: 99 + 6 × 68 = 507. Fires when the native window goes away, for
            // example during Dispose (ID 656).
            _WebBrowser.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(508)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 507.
            _WebBrowser.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(509)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HandleDestroyed callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(510)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _WebBrowser, FunctionPointer);
        }

        [DispId(511)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(512)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 511.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _WebBrowser, ADelegate);
        }

        [DispId(513)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 513 to 518: 99 + 6 × 69 = 513. Framework InvalidateEventArgs are cast to the
            // wrapper type, which carries the invalidated rectangle. It is raised by the
            // Invalidate overloads at IDs 621 to 626.
            _WebBrowser.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _WebBrowser, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e)));
        }

        [DispId(514)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 513.
            _WebBrowser.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _WebBrowser, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e)));
        }

        [DispId(515)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Invalidated callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(516)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _WebBrowser, FunctionPointer);
        }

        [DispId(517)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _WebBrowser, DelphiObject, ADelegate);
        }
        
        [DispId(518)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 517.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _WebBrowser, ADelegate);
        }

        [DispId(519)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 519 to 524: 99 + 6 × 70 = 519. Plain EventArgs.
            _WebBrowser.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(520)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 519.
            _WebBrowser.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(521)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native GotFocus callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(522)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _WebBrowser, FunctionPointer);
        }

        [DispId(523)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(524)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 523.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _WebBrowser, ADelegate);
        }

        [DispId(525)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 525 to 530: 99 + 6 × 71 = 525. The partner of GotFocus.
            _WebBrowser.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(526)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 525.
            _WebBrowser.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(527)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native LostFocus callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(528)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _WebBrowser, FunctionPointer);
        }

        [DispId(529)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(530)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 529.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _WebBrowser, ADelegate);
        }

        [DispId(531)]
        public void Add_Move(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 531 to 536: 99 + 6 × 72 = 531. Plain EventArgs.
            _WebBrowser.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(532)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 531.
            _WebBrowser.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(533)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Move callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(534)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _WebBrowser, FunctionPointer);
        }

        [DispId(535)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(536)]
        public void Remove_Move(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 535.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _WebBrowser, ADelegate);
        }

        [DispId(537)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 537 to 542: 99 + 6 × 73 = 537. Framework PreviewKeyDownEventArgs are cast to the
            // wrapper type. Marking a key as input reaches the framework only if that conversion
            // passes it back.
            _WebBrowser.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _WebBrowser, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
        }

        [DispId(538)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 537.
            _WebBrowser.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _WebBrowser, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
        }

        [DispId(539)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native PreviewKeyDown callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(540)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _WebBrowser, FunctionPointer);
        }

        [DispId(541)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(542)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 541.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _WebBrowser, ADelegate);
        }

        [DispId(543)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 543 to 548: 99 + 6 × 74 = 543. Plain EventArgs.
            _WebBrowser.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(544)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 543.
            _WebBrowser.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(545)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Resize callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(546)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _WebBrowser, FunctionPointer);
        }

        [DispId(547)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(548)]
        public void Remove_Resize(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 547.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _WebBrowser, ADelegate);
        }

        [DispId(549)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 549 to 554: 99 + 6 × 75 = 549. Plain EventArgs.
            _WebBrowser.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(550)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 549.
            _WebBrowser.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(551)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native SystemColorsChanged callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(552)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(553)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(554)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 553.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _WebBrowser, ADelegate);
        }

        [DispId(555)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 555 to 560: 99 + 6 × 76 = 555. Uses the CancelEventArgs conversion, as NewWindow
            // does. Whether a Cancel set by the host holds focus depends on that conversion.
            _WebBrowser.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _WebBrowser, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        [DispId(556)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 555.
            _WebBrowser.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _WebBrowser, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        [DispId(557)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Validating callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(558)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _WebBrowser, FunctionPointer);
        }

        [DispId(559)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(560)]
        public void Remove_Validating(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 559.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _WebBrowser, ADelegate);
        }

        [DispId(561)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 561 to 566: 99 + 6 × 77 = 561. Follows a Validating pass that was not cancelled.
            _WebBrowser.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(562)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 561.
            _WebBrowser.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(563)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Validated callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(564)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _WebBrowser, FunctionPointer);
        }


        [DispId(565)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(566)]
        public void Remove_Validated(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 565.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _WebBrowser, ADelegate);
        }

        [DispId(567)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 567 to 572: 99 + 6 × 78 = 567. Tracks Parent (ID 81).
            _WebBrowser.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(568)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 567.
            _WebBrowser.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(569)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native ParentChanged callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(570)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _WebBrowser, FunctionPointer);
        }

        [DispId(571)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(572)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 571.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _WebBrowser, ADelegate);
        }

        [DispId(573)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event == null)
                return;
            // IDs 573 to 578: 99 + 6 × 79 = 573, the last of the 80 event blocks. Method IDs
            // therefore begin at 579.
            _WebBrowser.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(574)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ID 573.
            _WebBrowser.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _WebBrowser, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [DispId(575)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Disposed callback, fired when Dispose (ID 656) runs on the shared control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _WebBrowser, DelphiObject, FunctionPointer);
        }

        [DispId(576)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _WebBrowser, FunctionPointer);
        }

        [DispId(577)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _WebBrowser, DelphiObject, ADelegate);
        }

        [DispId(578)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // Removes a delegate registered through ID 577.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _WebBrowser, ADelegate);
        }

        /// <summary>
        /// Returns false when there is no history entry to move to. The result comes straight from
        /// the framework.
        /// </summary>
        [DispId(579)]
        public bool GoBack()
        {
            // Reading CanGoBack (ID 4) first tells the host whether this call can move at all.
            return this._WebBrowser.GoBack();
        }

        [DispId(580)]
        public bool GoForward()
        {
            // The mirror of GoBack. CanGoForward (ID 5) reports ahead of time whether it will
            // move.
            return this._WebBrowser.GoForward();
        }

        [DispId(581)]
        public void GoHome()
        {
            // Navigates the framework control to its home page. Nothing is returned.
            this._WebBrowser.GoHome();
        }

        [DispId(582)]
        public void GoSearch()
        {
            // Navigates the framework control to its search page. Nothing is returned.
            this._WebBrowser.GoSearch();
        }

        /// <summary>
        /// Eight Navigate overloads occupy IDs 583 to 590, in Uri and string pairs. A dispatch host
        /// selects by ID, so each overload keeps its own fixed number.
        /// </summary>
        [DispId(583)]
        public void Navigate(Uri url)
        {
            // The wrapper Uri is cast to System.Uri before the call, since the control accepts
            // only the framework type.
            this._WebBrowser.Navigate((System.Uri)url);
        }

        [DispId(584)]
        public void Navigate(string urlString)
        {
            // The string goes to the framework unchanged, and the framework parses it into an
            // address.
            this._WebBrowser.Navigate(urlString);
        }

        [DispId(585)]
        public void Navigate(Uri url, string targetFrameName)
        {
            // The frame name picks the target frame. It is passed unchanged.
            this._WebBrowser.Navigate((System.Uri)url, targetFrameName);
        }

        [DispId(586)]
        public void Navigate(string urlString, string targetFrameName)
        {
            // The string and frame-name form of ID 585.
            this._WebBrowser.Navigate(urlString, targetFrameName);
        }

        [DispId(587)]
        public void Navigate(Uri url, bool newWindow)
        {
            // When newWindow is true, the framework opens the address in a separate browser window
            // rather than this control.
            this._WebBrowser.Navigate((System.Uri)url, newWindow);
        }

        [DispId(588)]
        public void Navigate(string urlString, bool newWindow)
        {
            // The string form of ID 587.
            this._WebBrowser.Navigate(urlString, newWindow);
        }

        /// <summary>
        /// The post data is converted to a byte array before the call. Additional headers are
        /// passed as given.
        /// </summary>
        [DispId(589)]
        public void Navigate(Uri url, string targetFrameName, ByteArray postData, string additionalHeaders)
        {
            this._WebBrowser.Navigate((System.Uri)url, targetFrameName, (byte[])postData, additionalHeaders);
        }

        [DispId(590)]
        public void Navigate(string urlString, string targetFrameName, ByteArray postData, string additionalHeaders)
        {
            // The string form of ID 589. The post data goes through the same byte array
            // conversion.
            this._WebBrowser.Navigate(urlString, targetFrameName, (byte[])postData, additionalHeaders);
        }

        [DispId(591)]
        public void Print()
        {
            // Prints the current page with the framework's default settings, without a dialog.
            this._WebBrowser.Print();
        }

        [DispId(592)]
        public void Refresh()
        {
            // Refresh with no option, kept at its own ID 592 apart from the option overload at ID
            // 593.
            this._WebBrowser.Refresh();
        }

        [DispId(593)]
        public void Refresh(System.Windows.Forms.WebBrowserRefreshOption opt)
        {
            // The framework refresh option enum is passed unchanged.
            this._WebBrowser.Refresh(opt);
        }

        [DispId(594)]
        public void ShowPageSetupDialog()
        {
            // Opens the framework's page setup dialog for this control.
            this._WebBrowser.ShowPageSetupDialog();
        }

        [DispId(595)]
        public void ShowPrintDialog()
        {
            // Opens the print dialog. Print (ID 591) prints without one.
            this._WebBrowser.ShowPrintDialog();
        }

        [DispId(596)]
        public void ShowPrintPreviewDialog()
        {
            // Opens the print preview dialog.
            this._WebBrowser.ShowPrintPreviewDialog();
        }

        [DispId(597)]
        public void ShowPropertiesDialog()
        {
            // Opens the page properties dialog.
            this._WebBrowser.ShowPropertiesDialog();
        }

        [DispId(598)]
        public void ShowSaveAsDialog()
        {
            // Opens the save-as dialog for the current page.
            this._WebBrowser.ShowSaveAsDialog();
        }

        [DispId(599)]
        public void Stop()
        {
            // Halts any navigation or download in progress on the control.
            this._WebBrowser.Stop();
        }

        [DispId(600)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            // Both arguments are cast to framework types. The control draws into the host's bitmap
            // within the given bounds.
            this._WebBrowser.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// The message is passed by reference, so it is copied into a framework Message, processed,
        /// and then copied back. Without the copy-back the host would never see changes the control
        /// makes to it.
        /// </summary>
        [DispId(601)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The cast builds a framework Message from the host's value. The control works on this
            // local copy, not on the caller's variable.
            var _msg = (System.Windows.Forms.Message)msg;
            bool res = this._WebBrowser.PreProcessMessage(ref _msg);
            // Must follow the call, so that edits the control made to the message are returned to
            // the caller.
            msg = (Message)_msg;
            // The bool tells the caller whether the control consumed the message.
            return res;
        }
        

        [DispId(602)]
        public void ResetBindings()
        {
            // Forwarded to the control with no arguments.
            this._WebBrowser.ResetBindings();
        }

        [DispId(603)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            // Converted both ways. The proposed size is a hint, and the framework returns the size
            // it prefers.
            return (VallaRel.Drawing.Size)this._WebBrowser.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// The async result is wrapped for the host. EndInvoke unwraps it again, so pass back the
        /// same wrapped object.
        /// </summary>
        [DispId(604)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._WebBrowser.BeginInvoke((System.Delegate)method));
        }

        [DispId(605)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The args go through the ObjectArray to object[] conversion. No ClrUtils call touches
            // the individual elements here.
            return ClrUtils.Wrap<IAsyncResult>(this._WebBrowser.BeginInvoke((System.Delegate)method, (object[])args));
        }

        [DispId(606)]
        public void BringToFront()
        {
            // Moves the control to the front of its parent's z-order.
            this._WebBrowser.BringToFront();
        }

        [DispId(607)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            // The argument is cast to the framework Control before the containment test.
            return this._WebBrowser.Contains((System.Windows.Forms.Control)ctl);
        }

        [DispId(608)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            // The wrapper keeps no reference to the returned graphics, so the caller must dispose
            // it.
            return (VallaRel.Drawing.Graphics)this._WebBrowser.CreateGraphics();
        }

        [DispId(609)]
        public void CreateControl()
        {
            // Forces creation of the control and its children if that has not happened yet.
            this._WebBrowser.CreateControl();
        }

        /// <summary>
        /// The plain object form is unwrapped as well, so a ClrObject passed as an object is still
        /// handed over as the inner value.
        /// </summary>
        [DispId(610)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return this._WebBrowser.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(611)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Takes the same path as the object overload, so both reach the control as the
            // unwrapped value.
            return this._WebBrowser.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Returns the raw result. EndInvoke_ returns the same value as a ClrObject.
        /// </summary>
        [DispId(612)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return this._WebBrowser.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(613)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // The async result is unwrapped before EndInvoke and the returned value is wrapped
            // afterwards. Pass back the object that BeginInvoke returned.
            return ClrUtils.AsClrObject(this._WebBrowser.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [DispId(614)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            // The cast runs on the framework result, which is null when the control is not on a
            // form.
            return (VallaRel.Windows.Forms.Form)this._WebBrowser.FindForm();
        }

        [DispId(615)]
        public bool Focus()
        {
            // Returns the framework result of the focus attempt. CanFocus (ID 51) can be checked
            // first.
            return this._WebBrowser.Focus();
        }

        [DispId(616)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // The point is cast in and the found child is cast out. The skip enum is passed
            // unchanged.
            return (VallaRel.Windows.Forms.Control)this._WebBrowser.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        [DispId(617)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            // The point-only form of ID 616.
            return (VallaRel.Windows.Forms.Control)this._WebBrowser.GetChildAtPoint((System.Drawing.Point)pt);
        }

        [DispId(618)]
        public IContainerControl GetContainerControl()
        {
            // The framework container control is wrapped through ClrUtils.Wrap.
            return ClrUtils.Wrap<IContainerControl>(this._WebBrowser.GetContainerControl());
        }

        [DispId(619)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            // The argument is cast to a framework Control. The direction flag picks the next or
            // previous control in tab order.
            return (VallaRel.Windows.Forms.Control)this._WebBrowser.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        [DispId(620)]
        public void Hide()
        {
            // The same as setting Visible (ID 94) to false.
            this._WebBrowser.Hide();
        }

        [DispId(621)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            // Six Invalidate overloads occupy IDs 621 to 626. This one casts the wrapper Region
            // before the call.
            this._WebBrowser.Invalidate((System.Drawing.Region)region);
        }

        [DispId(622)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            // Region form with a flag that also repaints child controls.
            this._WebBrowser.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        [DispId(623)]
        public void Invalidate()
        {
            // Invalidates the whole control. Each overload raises Invalidated (IDs 513 to 518).
            this._WebBrowser.Invalidate();
        }

        [DispId(624)]
        public void Invalidate(bool invalidateChildren)
        {
            // Whole-control form, with children included when the flag is true.
            this._WebBrowser.Invalidate(invalidateChildren);
        }

        [DispId(625)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            // The rectangle is cast to the framework type. Only that area is marked for repaint.
            this._WebBrowser.Invalidate((System.Drawing.Rectangle)rc);
        }

        [DispId(626)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            // Rectangle form that can include children.
            this._WebBrowser.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate on the control's thread. Invoke_ returns the same result wrapped as a
        /// ClrObject.
        /// </summary>
        [DispId(627)]
        public object Invoke(Delegate method)
        {
            return this._WebBrowser.Invoke((System.Delegate)method);
        }

        [DispId(628)]
        public ClrObject Invoke_(Delegate method)
        {
            // Runs on the control's thread like ID 627, then wraps the result.
            return ClrUtils.AsClrObject(this._WebBrowser.Invoke((System.Delegate)method));
        }

        [DispId(629)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // The ObjectArray is converted to object[] and passed as the delegate's arguments.
            return this._WebBrowser.Invoke((System.Delegate)method, (object[])args);
        }

        [DispId(630)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            // The wrapped-result form of ID 629.
            return ClrUtils.AsClrObject(this._WebBrowser.Invoke((System.Delegate)method, (object[])args));
        }

        [DispId(631)]
        public void PerformLayout()
        {
            // Forces a layout pass, which raises the Layout event (IDs 351 to 356).
            this._WebBrowser.PerformLayout();
        }

        [DispId(632)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            // The affected control is cast to the framework type. The property name is passed as
            // given.
            this._WebBrowser.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        [DispId(633)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            // Maps screen coordinates to client coordinates. With the client origin at screen
            // (100, 50), the screen point (130, 70) becomes (30, 20).
            return (VallaRel.Drawing.Point)this._WebBrowser.PointToClient((System.Drawing.Point)p);
        }

        [DispId(634)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            // The inverse of PointToClient: client (30, 20) with the same origin returns (130,
            // 70).
            return (VallaRel.Drawing.Point)this._WebBrowser.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// Same copy-in, copy-back pattern as PreProcessMessage, so that changes to the message
        /// reach the caller.
        /// </summary>
        [DispId(635)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            var _msg = (System.Windows.Forms.Message) msg;
            System.Windows.Forms.PreProcessControlState res = this._WebBrowser.PreProcessControlMessage(ref _msg);
            // Copies the framework message back only after the call, so changes the control made
            // reach the caller's ref.
            msg = (Message)_msg;
            return res;
        }

        [DispId(636)]
        public void ResetBackColor()
        {
            // Restores the default BackColor, and BackColorChanged (IDs 207 to 212) can fire as a
            // result.
            this._WebBrowser.ResetBackColor();
        }

        [DispId(637)]
        public void ResetCursor()
        {
            // Restores the default cursor.
            this._WebBrowser.ResetCursor();
        }

        [DispId(638)]
        public void ResetFont()
        {
            // Restores the default font.
            this._WebBrowser.ResetFont();
        }

        [DispId(639)]
        public void ResetForeColor()
        {
            // Restores the default ForeColor.
            this._WebBrowser.ResetForeColor();
        }

        [DispId(640)]
        public void ResetRightToLeft()
        {
            // Restores the default RightToLeft setting.
            this._WebBrowser.ResetRightToLeft();
        }

        [DispId(641)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            // Rectangle form of PointToClient: a screen rectangle is shifted by the client origin,
            // so its size is unchanged.
            return (VallaRel.Drawing.Rectangle)this._WebBrowser.RectangleToClient((System.Drawing.Rectangle)r);
        }

        [DispId(642)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            // Rectangle form of PointToScreen.
            return (VallaRel.Drawing.Rectangle)this._WebBrowser.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        [DispId(643)]
        public void ResetText()
        {
            // Restores the default Text.
            this._WebBrowser.ResetText();
        }

        [DispId(644)]
        public void ResumeLayout()
        {
            // Pairs with SuspendLayout (ID 653). Calls should be balanced so that layout resumes.
            this._WebBrowser.ResumeLayout();
        }

        [DispId(645)]
        public void ResumeLayout(bool performLayout)
        {
            // When performLayout is false, pending layout is not run now.
            this._WebBrowser.ResumeLayout(performLayout);
        }

        [DispId(646)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // The factor is cast to the framework SizeF. For example, (2, 0.5) turns a 100 by 40
            // control into 200 by 20.
            this._WebBrowser.Scale((System.Drawing.SizeF)factor);
        }

        [DispId(647)]
        public void Select()
        {
            // Activates the control within its container.
            this._WebBrowser.Select();
        }

        [DispId(648)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // The starting control is cast to the framework type. The flags are passed unchanged,
            // and the framework reports whether a control was selected.
            return this._WebBrowser.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(649)]
        public void SendToBack()
        {
            // Moves the control to the back of its parent's z-order.
            this._WebBrowser.SendToBack();
        }

        [DispId(650)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Sets location and size in one call, raising at most one move and one resize.
            this._WebBrowser.SetBounds(x, y, width, height);
        }

        [DispId(651)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts flagged in specified are applied. For example, BoundsSpecified.Width
            // with (0, 0, 300, 0) changes only the width, to 300.
            this._WebBrowser.SetBounds(x, y, width, height, specified);
        }

        [DispId(652)]
        public void Show()
        {
            // The same as setting Visible (ID 94) to true.
            this._WebBrowser.Show();
        }

        [DispId(653)]
        public void SuspendLayout()
        {
            // Pending layout waits until ResumeLayout (IDs 644 or 645).
            this._WebBrowser.SuspendLayout();
        }

        [DispId(654)]
        public void Update()
        {
            // Makes the control repaint invalidated areas at once.
            this._WebBrowser.Update();
        }

        [DispId(655)]
        public void ResetImeMode()
        {
            // Restores the default ImeMode.
            this._WebBrowser.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped control. It is shared with every other wrapper around the same
        /// control, so they all become unusable.
        /// </summary>
        [DispId(656)]
        public void Dispose()
        {
            this._WebBrowser.Dispose();
        }

        [DispId(657)]
        public override string ToString()
        {
            // Returns the control's text form, not a description of this wrapper.
            return this._WebBrowser.ToString();
        }

        [DispId(658)]
        public object GetLifetimeService()
        {
            // Forwarded to the control's remoting lifetime support. ID 659 returns the same value
            // wrapped.
            return this._WebBrowser.GetLifetimeService();
        }

        [DispId(659)]
        public ClrObject GetLifetimeService_()
        {
            // Wrapped twin of ID 658.
            return ClrUtils.AsClrObject(this._WebBrowser.GetLifetimeService());
        }

        [DispId(660)]
        public object InitializeLifetimeService()
        {
            // Forwarded to the control. ID 661 returns the same value wrapped.
            return this._WebBrowser.InitializeLifetimeService();
        }

        [DispId(661)]
        public ClrObject InitializeLifetimeService_()
        {
            // Wrapped twin of ID 660.
            return ClrUtils.AsClrObject(this._WebBrowser.InitializeLifetimeService());
        }

        [DispId(662)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is cast to System.Type for the call, and the returned reference
            // is cast to the wrapper ObjRef.
            return (VallaRel.Runtime.Remoting.ObjRef)this._WebBrowser.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Compares the inner control with the unwrapped argument. A wrapper and its own inner
        /// control therefore compare equal.
        /// </summary>
        [DispId(663)]
        public override bool Equals(object obj)
        {
            return this._WebBrowser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(664)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject form goes through the same unwrap, so both Equals overloads give the
            // same answer for the same inner value.
            return this._WebBrowser.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner control, which keeps hashing consistent with Equals above.
        /// </summary>
        [DispId(665)]
        public override int GetHashCode()
        {
            return this._WebBrowser.GetHashCode();
        }

        /// <summary>
        /// The As methods re-wrap the same inner control as another wrapper interface. No new
        /// control is created.
        /// </summary>
        [DispId(666)]
        public WebBrowserBase AsWebBrowserBase()
        {
            return ClrUtils.Wrap<WebBrowserBase>((object)this._WebBrowser);
        }

        [DispId(667)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Re-wraps the same control as the component interface.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>((object)this._WebBrowser);
        }

        [DispId(668)]
        public IDisposable AsIDisposable()
        {
            // Re-wraps as IDisposable. Disposing through it disposes the shared control.
            return ClrUtils.Wrap<IDisposable>((object)this._WebBrowser);
        }

        [DispId(669)]
        public IDropTarget AsIDropTarget()
        {
            // Re-wraps as the drop-target interface.
            return ClrUtils.Wrap<IDropTarget>((object)this._WebBrowser);
        }

        [DispId(670)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            // Re-wraps as the synchronize-invoke interface, over the same thread rules as Invoke.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>((object)this._WebBrowser);
        }

        [DispId(671)]
        public IWin32Window AsIWin32Window()
        {
            // Re-wraps as IWin32Window, whose handle is the control's Handle (ID 68).
            return ClrUtils.Wrap<IWin32Window>((object)this._WebBrowser);
        }

        [DispId(672)]
        public IBindableComponent AsIBindableComponent()
        {
            // Re-wraps as the bindable-component interface.
            return ClrUtils.Wrap<IBindableComponent>((object)this._WebBrowser);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped control's type, not this wrapper's type.
        /// </summary>
        [DispId(673)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._WebBrowser.GetType();
        }

        /// <summary>
        /// Reports the type of this wrapper object itself via base.GetType.
        /// </summary>
        [DispId(674)]
        public VallaRel.Type GetWrappedType()
        {
            // Calling GetType here would reach the member above, which reports the control's type.
            // base.GetType is needed to get this wrapper's own type.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Hands out the inner control directly, with no copy made.
        /// </summary>
        [DispId(675)]
        public object Unwrap()
        {
            return (object)this._WebBrowser;
        }

        [DispId(676)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the control, not this wrapper, so the pointer refers to
            // the inner object.
            return (VallaRel.IntPtr)ClrUtils.AsPointer((object)this._WebBrowser);
        }

        [DispId(677)]
        public ClrObject AsClrObject()
        {
            // Built from the inner control, so it matches what the implicit ClrObject conversion
            // produces for this wrapper.
            return ClrUtils.AsClrObject((object)this._WebBrowser);
        }
    }
}
