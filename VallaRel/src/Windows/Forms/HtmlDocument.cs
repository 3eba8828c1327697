/*
 * Wraps one System.Windows.Forms.HtmlDocument in a class whose members carry DispId numbers, so a
 * caller that binds by dispatch number can read its properties, call its methods and subscribe to
 * its events. Every member forwards to the single framework instance kept in a private field. On
 * the way, values convert between VallaRel types (colors, points, ObjectArray, ClrObject) and
 * framework types. Events can be hooked three ways: a managed handler kept and later taken back
 * through ClrEventCallbacks, a native object plus function pointer, or an object plus Delegate.
 * Each Add call is undone only by the Remove of the same form and event name, and the implicit
 * operators at the end let this wrapper, the framework document and a ClrObject stand in for one
 * another, mapping null to null.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _HtmlDocument = System.Windows.Forms.HtmlDocument ;
using _Point = VallaRel.Drawing.Point ;
using _Color = VallaRel.Drawing.Color ;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// DispId values run from 0 to 105 with no gap and no repeat, so every overload, such as the
    /// three Add_Click forms, has its own number. A new member should take a new number rather than
    /// shift existing ones, since a caller binding by number would otherwise reach a different
    /// member.
    /// </summary>
    public class HtmlDocument : IClrObject
    {
        /// <summary>
        /// Each getter reads the wrapped document afresh, with nothing cached, so the value follows
        /// the page as it changes. Where the declared return type differs from the framework one,
        /// the value passes through an implicit conversion.
        /// </summary>
        [DispId(0)]
        public HtmlElement ActiveElement { get { return _HtmlDocument.ActiveElement ; } }
        [DispId(1)]
        public HtmlElement Body { get { return _HtmlDocument.Body ; } }
        /// <summary>
        /// Setters pass the value straight through with no check or try block, so any exception the
        /// framework setter raises reaches the caller unchanged.
        /// </summary>
        [DispId(2)]
        public string Domain { get { return _HtmlDocument.Domain ; } set { _HtmlDocument.Domain = value ; } }
        [DispId(3)]
        public string Title { get { return _HtmlDocument.Title ; } set { _HtmlDocument.Title = value ; } }
        /// <summary>
        /// Url has no setter here, unlike Title above, so it can only be read through this wrapper.
        /// </summary>
        [DispId(4)]
        public Uri Url { get { return _HtmlDocument.Url ; } }
        [DispId(5)]
        public HtmlWindow Window { get { return _HtmlDocument.Window ; } }
        /// <summary>
        /// Reading converts the framework color to VallaRel.Drawing.Color and writing converts it
        /// back, both through implicit conversions; the four color properties that follow work the
        /// same way.
        /// </summary>
        [DispId(6)]
        public _Color BackColor { get { return _HtmlDocument.BackColor ; } set { _HtmlDocument.BackColor = value ; } }
        [DispId(7)]
        public _Color ForeColor { get { return _HtmlDocument.ForeColor ; } set { _HtmlDocument.ForeColor = value ; } }
        [DispId(8)]
        public _Color LinkColor { get { return _HtmlDocument.LinkColor ; } set { _HtmlDocument.LinkColor = value ; } }
        [DispId(9)]
        public _Color ActiveLinkColor { get { return _HtmlDocument.ActiveLinkColor ; } set { _HtmlDocument.ActiveLinkColor = value ; } }
        [DispId(10)]
        public _Color VisitedLinkColor { get { return _HtmlDocument.VisitedLinkColor ; } set { _HtmlDocument.VisitedLinkColor = value ; } }
        [DispId(11)]
        public bool Focused { get { return _HtmlDocument.Focused ; } }
        /// <summary>
        /// Returns the underlying DOM object as a plain object. DomDocument_ at DispId 13 returns
        /// the same object wrapped by AsClrObject; the trailing underscore marks that
        /// ClrObject-returning form here and on InvokeScript_.
        /// </summary>
        [DispId(12)]
        public object DomDocument { get { return _HtmlDocument.DomDocument ; } }
        [DispId(13)]
        public ClrObject DomDocument_ { get { return _HtmlDocument.DomDocument.AsClrObject() ; } }
        [DispId(14)]
        public string Cookie { get { return _HtmlDocument.Cookie ; } set { _HtmlDocument.Cookie = value ; } }
        [DispId(15)]
        public bool RightToLeft { get { return _HtmlDocument.RightToLeft ; } set { _HtmlDocument.RightToLeft = value ; } }
        [DispId(16)]
        public string Encoding { get { return _HtmlDocument.Encoding ; } set { _HtmlDocument.Encoding = value ; } }
        /// <summary>
        /// Read-only, unlike Encoding just above, which the caller may set.
        /// </summary>
        [DispId(17)]
        public string DefaultEncoding { get { return _HtmlDocument.DefaultEncoding ; } }
        [DispId(18)]
        public HtmlElementCollection All { get { return _HtmlDocument.All ; } }
        [DispId(19)]
        public HtmlElementCollection Links { get { return _HtmlDocument.Links ; } }
        [DispId(20)]
        public HtmlElementCollection Images { get { return _HtmlDocument.Images ; } }
        [DispId(21)]
        public HtmlElementCollection Forms { get { return _HtmlDocument.Forms ; } }
        /// <summary>
        /// Each event takes six consecutive DispIds in a fixed order: managed add, managed remove,
        /// pointer add, pointer remove, delegate add, delegate remove. Click uses 22 to 27. A null
        /// handler is ignored here rather than subscribed.
        /// </summary>
        [DispId(22)]
        public void Add_Click(HtmlElementEventHandler Event)
        {
            // The lambda adapts Event to System.Windows.Forms.HtmlElementEventHandler, the
            // delegate type the event requires. KeepHandler receives it along with the event name,
            // the document and Event, and the delegate it returns is what gets subscribed.
            if (Event != null)
                _HtmlDocument.Click += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Click", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(23)]
        public void Remove_Click(HtmlElementEventHandler Event)
        {
            // A freshly built lambda never equals the one subscribed earlier, so this removal
            // works only because TakeHandler returns the delegate that KeepHandler stored for the
            // same name, document and Event.
            if (Event != null)
                _HtmlDocument.Click -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Click", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        /// <summary>
        /// The native object and function pointer go to ClrEventCallbacks with no check here,
        /// IntPtr.Zero included; this method makes no framework subscription itself.
        /// </summary>
        [DispId(24)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer is passed on removal, so it alone has to identify the
        /// registration made by the matching pointer Add_Click.
        /// </summary>
        [DispId(25)]
        public void Remove_Click( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _HtmlDocument , FunctionPointer);
        }
        /// <summary>
        /// Works like the pointer form, but the callback arrives as a Delegate; removal at DispId
        /// 27 again passes only that delegate.
        /// </summary>
        [DispId(26)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(27)]
        public void Remove_Click( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// ContextMenuShowing repeats the Click pattern with DispIds 28 to 33. Every method in the
        /// group passes the same event-name literal, and an Add and Remove pair stays matched only
        /// while both use it.
        /// </summary>
        [DispId(28)]
        public void Add_ContextMenuShowing(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.ContextMenuShowing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("ContextMenuShowing", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(29)]
        public void Remove_ContextMenuShowing(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.ContextMenuShowing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("ContextMenuShowing", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(30)]
        public void Add_ContextMenuShowing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuShowing", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(31)]
        public void Remove_ContextMenuShowing( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuShowing", _HtmlDocument , FunctionPointer);
        }
        [DispId(32)]
        public void Add_ContextMenuShowing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuShowing", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(33)]
        public void Remove_ContextMenuShowing( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuShowing", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// Focusing uses DispIds 34 to 39. As with the other groups, Remove_Focusing with a null
        /// handler returns without touching the event, mirroring the Add.
        /// </summary>
        [DispId(34)]
        public void Add_Focusing(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.Focusing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Focusing", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(35)]
        public void Remove_Focusing(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.Focusing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Focusing", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(36)]
        public void Add_Focusing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Focusing", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(37)]
        public void Remove_Focusing( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Focusing", _HtmlDocument , FunctionPointer);
        }
        [DispId(38)]
        public void Add_Focusing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Focusing", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(39)]
        public void Remove_Focusing( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Focusing", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// LosingFocus, DispIds 40 to 45, keeps the same six-method order. A new event would need
        /// all six methods, numbered after 105.
        /// </summary>
        [DispId(40)]
        public void Add_LosingFocus(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.LosingFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("LosingFocus", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(41)]
        public void Remove_LosingFocus(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.LosingFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("LosingFocus", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(42)]
        public void Add_LosingFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "LosingFocus", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(43)]
        public void Remove_LosingFocus( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LosingFocus", _HtmlDocument , FunctionPointer);
        }
        [DispId(44)]
        public void Add_LosingFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "LosingFocus", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(45)]
        public void Remove_LosingFocus( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LosingFocus", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// MouseDown, DispIds 46 to 51.
        /// </summary>
        [DispId(46)]
        public void Add_MouseDown(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseDown", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(47)]
        public void Remove_MouseDown(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseDown", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(48)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(49)]
        public void Remove_MouseDown( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _HtmlDocument , FunctionPointer);
        }
        [DispId(50)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(51)]
        public void Remove_MouseDown( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// MouseLeave, DispIds 52 to 57.
        /// </summary>
        [DispId(52)]
        public void Add_MouseLeave(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseLeave", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(53)]
        public void Remove_MouseLeave(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseLeave", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(54)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(55)]
        public void Remove_MouseLeave( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _HtmlDocument , FunctionPointer);
        }
        [DispId(56)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(57)]
        public void Remove_MouseLeave( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// MouseMove, DispIds 58 to 63.
        /// </summary>
        [DispId(58)]
        public void Add_MouseMove(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseMove", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(59)]
        public void Remove_MouseMove(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseMove", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(60)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(61)]
        public void Remove_MouseMove( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _HtmlDocument , FunctionPointer);
        }
        [DispId(62)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(63)]
        public void Remove_MouseMove( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// MouseOver, DispIds 64 to 69.
        /// </summary>
        [DispId(64)]
        public void Add_MouseOver(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseOver", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(65)]
        public void Remove_MouseOver(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseOver", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(66)]
        public void Add_MouseOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseOver", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(67)]
        public void Remove_MouseOver( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseOver", _HtmlDocument , FunctionPointer);
        }
        [DispId(68)]
        public void Add_MouseOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseOver", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(69)]
        public void Remove_MouseOver( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseOver", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// MouseUp, DispIds 70 to 75.
        /// </summary>
        [DispId(70)]
        public void Add_MouseUp(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseUp", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(71)]
        public void Remove_MouseUp(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseUp", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(72)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(73)]
        public void Remove_MouseUp( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _HtmlDocument , FunctionPointer);
        }
        [DispId(74)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(75)]
        public void Remove_MouseUp( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// Stop is the last event group, DispIds 76 to 81; the plain methods begin at 82.
        /// </summary>
        [DispId(76)]
        public void Add_Stop(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.Stop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Stop", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(77)]
        public void Remove_Stop(HtmlElementEventHandler Event)
        {
            if (Event != null)
                _HtmlDocument.Stop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Stop", _HtmlDocument, Event, (sender, e) => Event ( sender, e )) ;
        }
        [DispId(78)]
        public void Add_Stop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Stop", _HtmlDocument, DelphiObject, FunctionPointer);
        }
        [DispId(79)]
        public void Remove_Stop( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Stop", _HtmlDocument , FunctionPointer);
        }
        [DispId(80)]
        public void Add_Stop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "Stop", _HtmlDocument, DelphiObject, ADelegate);
        }
        [DispId(81)]
        public void Remove_Stop( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Stop", _HtmlDocument , ADelegate);
        }
        /// <summary>
        /// Passes text straight to the framework Write, with no check on it.
        /// </summary>
        [DispId(82)]
        public void Write(string text)
        {
            _HtmlDocument.Write(text);
        }
        /// <summary>
        /// The value is unwrapped first, so a wrapper passed in reaches the framework as the object
        /// it wraps. The ClrObject overload at DispId 84 does the same for callers holding a
        /// ClrObject.
        /// </summary>
        [DispId(83)]
        public void ExecCommand(string command, bool showUI, object value)
        {
            _HtmlDocument.ExecCommand(command, showUI, value.UnwrapObject());
        }
        [DispId(84)]
        public void ExecCommand(string command, bool showUI, ClrObject value)
        {
            _HtmlDocument.ExecCommand(command, showUI, value.UnwrapObject());
        }
        [DispId(85)]
        public void Focus()
        {
            _HtmlDocument.Focus();
        }
        /// <summary>
        /// Forwards the id unchanged; the framework result reaches the caller through the declared
        /// return type.
        /// </summary>
        [DispId(86)]
        public HtmlElement GetElementById(string id)
        {
            return _HtmlDocument.GetElementById(id);
        }
        /// <summary>
        /// The VallaRel.Drawing.Point argument converts implicitly to the point type the framework
        /// method takes.
        /// </summary>
        [DispId(87)]
        public HtmlElement GetElementFromPoint(_Point point)
        {
            return _HtmlDocument.GetElementFromPoint(point);
        }
        [DispId(88)]
        public HtmlElementCollection GetElementsByTagName(string tagName)
        {
            return _HtmlDocument.GetElementsByTagName(tagName);
        }
        /// <summary>
        /// The framework result passes through the implicit operator near the end of this class, so
        /// the caller gets a new wrapper, or null when the framework returns null.
        /// </summary>
        [DispId(89)]
        public HtmlDocument OpenNew(bool replaceInHistory)
        {
            return _HtmlDocument.OpenNew(replaceInHistory);
        }
        [DispId(90)]
        public HtmlElement CreateElement(string elementTag)
        {
            return _HtmlDocument.CreateElement(elementTag);
        }
        /// <summary>
        /// args is cast to object[] through the explicit conversion ObjectArray supplies. This
        /// overload returns the raw result, while InvokeScript_ at DispId 92 returns it wrapped by
        /// AsClrObject.
        /// </summary>
        [DispId(91)]
        public object InvokeScript(string scriptName, ObjectArray args)
        {
            return _HtmlDocument.InvokeScript(scriptName, (object[])args);
        }
        [DispId(92)]
        public ClrObject InvokeScript_(string scriptName, ObjectArray args)
        {
            return _HtmlDocument.InvokeScript(scriptName, (object[])args).AsClrObject();
        }
        /// <summary>
        /// Calls the script with no arguments; DispId 94 is the ClrObject-returning twin.
        /// </summary>
        [DispId(93)]
        public object InvokeScript(string scriptName)
        {
            return _HtmlDocument.InvokeScript(scriptName);
        }
        [DispId(94)]
        public ClrObject InvokeScript_(string scriptName)
        {
            return _HtmlDocument.InvokeScript(scriptName).AsClrObject();
        }
        [DispId(95)]
        public void AttachEventHandler(string eventName, EventHandler eventHandler)
        {
            // The handler is called through a new lambda, so the document holds that lambda, not
            // the handler passed in; ClrEventCallbacks keeps it for DetachEventHandler.
            _HtmlDocument.AttachEventHandler(eventName, ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>(eventName, _HtmlDocument, eventHandler, (sender, e) => eventHandler ( sender, e )));
        }
        /// <summary>
        /// Unlike the event methods, there is no null check here. The eventName and eventHandler
        /// must be the ones given to AttachEventHandler, because the delegate detached is the one
        /// TakeHandler returns, not the lambda built on this line.
        /// </summary>
        [DispId(96)]
        public void DetachEventHandler(string eventName, EventHandler eventHandler)
        {
            _HtmlDocument.DetachEventHandler(eventName, ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>(eventName, _HtmlDocument, eventHandler, (sender, e) => eventHandler ( sender, e )));
        }
        /// <summary>
        /// Hashes the wrapped document, so two wrappers around one document hash alike, which keeps
        /// it consistent with the Equals overloads below.
        /// </summary>
        [DispId(97)]
        public override int GetHashCode() => _HtmlDocument.GetHashCode();
        /// <summary>
        /// obj is unwrapped before comparing, so another wrapper, a ClrObject or the raw document
        /// all end up comparing the underlying framework objects.
        /// </summary>
        [DispId(98)]
        public override bool Equals(object obj) => _HtmlDocument.Equals(obj.UnwrapObject());
        [DispId(99)]
        public bool Equals(ClrObject obj) => _HtmlDocument.Equals(obj.UnwrapObject());
        /// <summary>
        /// The text comes from the framework document, not from this wrapper.
        /// </summary>
        [DispId(100)]
        public override string ToString() => _HtmlDocument.ToString();
        /// <summary>
        /// Declared without override, this hides Object.GetType. Called through an
        /// HtmlDocument-typed reference it reports the framework document's type, but through an
        /// object reference it reports this wrapper's type.
        /// </summary>
        [DispId(101)]
        public Type GetType() => _HtmlDocument.GetType();
        /// <summary>
        /// base.GetType() is Object.GetType on this instance, so it yields the wrapper class's own
        /// runtime type, the reverse of what GetType above reports.
        /// </summary>
        [DispId(102)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Returns the very instance the field holds, so changes made through it show through the
        /// wrapper.
        /// </summary>
        [DispId(103)]
        public object Unwrap() => _HtmlDocument;
        [DispId(104)]
        public IntPtr AsPointer() => _HtmlDocument.AsPointer();
        /// <summary>
        /// Built from the inner document, so it matches what the ClrObject conversion operator at
        /// the end produces.
        /// </summary>
        [DispId(105)]
        public ClrObject AsClrObject() => _HtmlDocument.AsClrObject();
        /// <summary>
        /// Inside expressions the name _HtmlDocument resolves to this field, while in type
        /// positions such as the constructor parameter it means the aliased framework class. Only
        /// the constructor assigns it.
        /// </summary>
        private _HtmlDocument _HtmlDocument;
        /// <summary>
        /// The constructor does no null check. A wrapper built around null throws
        /// NullReferenceException from the first member that reaches an instance member of the
        /// field.
        /// </summary>
        public HtmlDocument( _HtmlDocument htmlDocument)
        {
            _HtmlDocument = htmlDocument ;
        }
        /// <summary>
        /// Null stays null; otherwise each conversion builds a new wrapper. Two conversions of one
        /// document are therefore different references and should be compared with Equals.
        /// </summary>
        public static implicit operator HtmlDocument( _HtmlDocument htmlDocument)
        {
            return htmlDocument == null ? null : new HtmlDocument(htmlDocument) ;
        }
        /// <summary>
        /// Hands back the held instance itself, so the caller and the wrapper share one document.
        /// </summary>
        public static implicit operator  _HtmlDocument(HtmlDocument htmlDocument)
        {
            return htmlDocument == null ? null : htmlDocument._HtmlDocument ;
        }
        /// <summary>
        /// The unwrapped object is cast to the framework document type, which throws
        /// InvalidCastException when the ClrObject holds something else.
        /// </summary>
        public static implicit operator HtmlDocument(ClrObject rObject)
        {
            return rObject == null ? null : new HtmlDocument((_HtmlDocument)rObject.UnwrapObject());
        }
        /// <summary>
        /// The ClrObject is made from the inner framework document, so converting it back through
        /// the operator above gives a new wrapper around that same document.
        /// </summary>
        public static implicit operator ClrObject(HtmlDocument htmlDocument)
        {
            return htmlDocument == null ? null : htmlDocument._HtmlDocument.AsClrObject() ;
        }
    }
}
