/*
 * Exposes one Windows Forms HTML element to a host that binds to members by fixed dispatch ids,
 * forwarding every call to the single element held in the private field. Implicit conversions move
 * values between the raw element, this wrapper and ClrObject, and the getters that return
 * elements, collections, documents or rectangles convert the raw value on each read. Events can be
 * subscribed in three ways: a managed handler is added to the element's own event through the
 * delegate that ClrEventCallbacks.KeepHandler returns, while a host object with a function pointer
 * or a delegate is only recorded in the ClrEventCallbacks registry under the event name and the
 * wrapped element. Removal must use the same event name text and element as registration, because
 * both sides build their key from them. Methods unwrap element and ObjectArray arguments before
 * forwarding, and wrap returned elements again. Equality, hashing, ToString and GetType report on
 * the wrapped element rather than on this wrapper.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one Windows Forms HtmlElement so a host in another language can reach it through
    /// dispatch ids. Every member forwards to the wrapped element, and any element it returns is
    /// wrapped in turn.
    /// </summary>
    public class HtmlElement : IClrObject
    {
        /// <summary>
        /// This is the single wrapped element, set only by the constructor. Every member reads it
        /// without a null check, so a wrapper built around null fails on first use.
        /// </summary>
        private global::System.Windows.Forms.HtmlElement _HtmlElement;

        /// <summary>
        /// No null check is made here. The implicit conversions below return null instead of
        /// calling this with null.
        /// </summary>
        public HtmlElement(global::System.Windows.Forms.HtmlElement htmlElement)
        {
            // The reference is stored as it is, so every property read and write below goes to the
            // live element in the page rather than to a snapshot taken when the wrapper was built.
            _HtmlElement = htmlElement;
        }

        /// <summary>
        /// A null element maps to a null wrapper, so the casts in the getters below pass a missing
        /// parent, child or sibling back as null. Each call builds a new wrapper, so two wrappers
        /// of one element are different references. Compare them with Equals.
        /// </summary>
        public static implicit operator HtmlElement(global::System.Windows.Forms.HtmlElement htmlElement)
        {
            // Example: FirstChild on an element with no children yields null from Windows Forms,
            // so this returns null and the host gets no wrapper at all, rather than one that
            // throws on first use.
            return htmlElement == null ? null : new HtmlElement(htmlElement);
       }

        /// <summary>
        /// A null wrapper unwraps to null rather than throwing, so a null argument reaches the
        /// wrapped method as null.
        /// </summary>
        public static implicit operator global::System.Windows.Forms.HtmlElement(HtmlElement htmlElement)
        {
            // AppendChild and InsertAdjacentElement call this through their explicit casts, so a
            // host can pass a wrapper wherever the Windows Forms method expects the raw element.
            return htmlElement != null ? htmlElement._HtmlElement : null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. If the ClrObject holds anything other than a
        /// Windows Forms HtmlElement, this throws InvalidCastException.
        /// </summary>
        public static implicit operator HtmlElement(ClrObject rObject)
        {
            // If UnwrapObject yields null for a non-null ClrObject, the cast lets the null through
            // and the constructor stores it, so the failure only shows when a member of the new
            // wrapper is used.
            return rObject == null ? null : new HtmlElement((global::System.Windows.Forms.HtmlElement)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Hands the host the raw element wrapped as a ClrObject, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(HtmlElement htmlElement)
        {
            // The null check means a null wrapper becomes a null ClrObject instead of throwing
            // while the private field is read.
            return htmlElement != null ? ClrUtils.AsClrObject(htmlElement._HtmlElement) : null;
        }

        #region Properties

        /// <summary>
        /// Hosts that bind by dispatch id depend on these numbers, which run from 0 to 162 without
        /// gaps. Renumbering or reusing one makes an existing host call a different member.
        /// </summary>
        [ DispId(0) ]
        public HtmlElementCollection All
        {
            get
            {
                // All holds every descendant at any depth, while Children below holds only direct
                // children. Both go through the conversion to this library's HtmlElementCollection
                // on each read.
                return (HtmlElementCollection)_HtmlElement.All;
            }
        }

        [ DispId(1) ]
        public HtmlElementCollection Children
        {
            get
            {
                // Only direct children are included, so a nested element appears under its own
                // parent's Children, not under this element's.
                return (HtmlElementCollection)_HtmlElement.Children;
            }
        }

        [ DispId(2) ]
        public bool CanHaveChildren
        {
            get
            {
                // Read-only and passed straight through with no conversion, unlike the element,
                // collection and rectangle getters around it.
                return _HtmlElement.CanHaveChildren;
            }
        }

        [ DispId(3) ]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                // Each rectangle is converted to the shared drawing type on every read. Changing
                // the returned value does not move the element.
                return (VallaRel.Drawing.Rectangle)_HtmlElement.ClientRectangle;
            }
        }

        [ DispId(4) ]
        public HtmlDocument Document
        {
            get
            {
                // The owning document comes back as this library's HtmlDocument wrapper, so the
                // host can keep working from it by dispatch id.
                return (HtmlDocument)_HtmlElement.Document;
            }
        }

        [ DispId(5) ]
        public bool Enabled
        {
            get
            {
                // Reads and writes go straight to the element. The wrapper caches nothing, so a
                // read after a set returns whatever the element now reports.
                return _HtmlElement.Enabled;
            }
            set {
                _HtmlElement.Enabled = value;
            }
        }

        [ DispId(6) ]
        public HtmlElement FirstChild
        {
            get
            {
                // Null when there are no children. Example walk: start at FirstChild and follow
                // NextSibling until it returns null. Every step builds a fresh wrapper around the
                // element it reaches.
                return (HtmlElement)_HtmlElement.FirstChild;
            }
        }

        [ DispId(7) ]
        public string Id
        {
            get
            {
                // The id string passes through unchanged in both directions. Nothing here checks
                // whether another element in the page already uses it.
                return _HtmlElement.Id;
            }
            set {
                _HtmlElement.Id = value;
            }
        }

        [ DispId(8) ]
        public string InnerHtml
        {
            get
            {
                // Setting this replaces the element's contents by parsing the given markup. The
                // element itself stays in place, so this wrapper still refers to it afterwards.
                return _HtmlElement.InnerHtml;
            }
            set {
                _HtmlElement.InnerHtml = value;
            }
        }

        [ DispId(9) ]
        public string InnerText
        {
            get
            {
                // Setting this replaces the contents with plain text. Markup characters in the
                // value are shown as text rather than parsed, unlike InnerHtml.
                return _HtmlElement.InnerText;
            }
            set {
                _HtmlElement.InnerText = value;
            }
        }

        [ DispId(10) ]
        public string Name
        {
            get
            {
                // The name string passes through unchanged in both directions.
                return _HtmlElement.Name;
            }
            set {
                _HtmlElement.Name = value;
            }
        }

        [ DispId(11) ]
        public HtmlElement NextSibling
        {
            get
            {
                // Null after the last child, which ends a walk started at FirstChild.
                return (HtmlElement)_HtmlElement.NextSibling;
            }
        }

        [ DispId(12) ]
        public VallaRel.Drawing.Rectangle OffsetRectangle
        {
            get
            {
                // Converted on each read in the same way as ClientRectangle. The position is
                // measured from OffsetParent below.
                return (VallaRel.Drawing.Rectangle)_HtmlElement.OffsetRectangle;
            }
        }

        [ DispId(13) ]
        public HtmlElement OffsetParent
        {
            get
            {
                // Null when there is no offset parent, through the null mapping in the implicit
                // conversion.
                return (HtmlElement)_HtmlElement.OffsetParent;
            }
        }

        [ DispId(14) ]
        public string OuterHtml
        {
            get
            {
                // Setting this replaces the element itself with the parsed markup. Afterwards this
                // wrapper still points at the removed element, not at the new one.
                return _HtmlElement.OuterHtml;
            }
            set {
                _HtmlElement.OuterHtml = value;
            }
        }

        [ DispId(15) ]
        public string OuterText
        {
            get
            {
                // Setting this replaces the whole element, tags included, with plain text. As with
                // OuterHtml, this wrapper then refers to the element that was replaced.
                return _HtmlElement.OuterText;
            }
            set {
                _HtmlElement.OuterText = value;
            }
        }

        [ DispId(16) ]
        public HtmlElement Parent
        {
            get
            {
                // Null at the top of the tree. Each call returns a new wrapper around the same
                // parent, so repeated reads are not the same reference.
                return (HtmlElement)_HtmlElement.Parent;
            }
        }

        [ DispId(17) ]
        public VallaRel.Drawing.Rectangle ScrollRectangle
        {
            get
            {
                // This can be larger than ClientRectangle when the content overflows. It is
                // converted to the shared drawing type on each read.
                return (VallaRel.Drawing.Rectangle)_HtmlElement.ScrollRectangle;
            }
        }

        [ DispId(18) ]
        public int ScrollLeft
        {
            get
            {
                // The pixel offset passes through as an int in both directions. No range check is
                // done here, so any clamping is left to the element.
                return _HtmlElement.ScrollLeft;
            }
            set {
                _HtmlElement.ScrollLeft = value;
            }
        }

        [ DispId(19) ]
        public int ScrollTop
        {
            get
            {
                // Same as ScrollLeft, but on the vertical axis.
                return _HtmlElement.ScrollTop;
            }
            set {
                _HtmlElement.ScrollTop = value;
            }
        }

        [ DispId(20) ]
        public string Style
        {
            get
            {
                // The inline style is handled as one string. A set replaces the whole inline style
                // rather than merging single properties into it.
                return _HtmlElement.Style;
            }
            set {
                _HtmlElement.Style = value;
            }
        }

        [ DispId(21) ]
        public string TagName
        {
            get
            {
                // Read-only. The tag name is reported as the element gives it, with no change of
                // case here.
                return _HtmlElement.TagName;
            }
        }

        [ DispId(22) ]
        public short TabIndex
        {
            get
            {
                // The short type matches the Windows Forms property, so a host value outside the
                // 16-bit signed range cannot be passed in.
                return _HtmlElement.TabIndex;
            }
            set {
                _HtmlElement.TabIndex = value;
            }
        }

        [ DispId(23) ]
        public object DomElement
        {
            get
            {
                // Returns the underlying DOM object untyped. DomElement_ below returns the same
                // object as a ClrObject for hosts that cannot take a plain object.
                return _HtmlElement.DomElement;
            }
        }

        /// <summary>
        /// The trailing underscore marks the ClrObject-returning twin of the member above.
        /// InvokeMember_ follows the same pattern.
        /// </summary>
        [ DispId(24) ]
        public ClrObject DomElement_
        {
            get
            {
                return ClrUtils.AsClrObject(_HtmlElement.DomElement);
            }
        }

        #endregion

        #region OnEvents

        /// <summary>
        /// Each event has three pairs of add and remove methods. One pair takes a managed handler,
        /// one takes a host object plus a function pointer, and one takes a host object plus a
        /// delegate. The last two pairs go through ClrEventCallbacks.
        /// </summary>
        [ DispId(25) ]
        public void Add_Click( HtmlElementEventHandler Event )
        {
            // A null handler is ignored, so nothing is subscribed and no error is raised.
            if (Event != null) {
                // The lambda converts the Windows Forms event args into the wrapper type before
                // calling the caller's handler. The sender is passed through as the raw object.
                _HtmlElement.Click += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Click", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    // KeepHandler gets the event name, the element, the caller's handler and this
                    // lambda. Its return value is what gets added to Click, and Remove_Click
                    // passes the same first three values to TakeHandler.
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Mirrors Add_Click, with TakeHandler in place of KeepHandler and -= in place of +=.
        /// </summary>
        [ DispId(26) ]
        public void Remove_Click( HtmlElementEventHandler Event )
        {
            // A null handler returns without touching the event, as in Add_Click.
            if (Event != null) {
                // The lambda here is a new closure, and C# removes a delegate only when it equals
                // one already in the event's list. So whether anything is removed depends on the
                // delegate TakeHandler returns for "Click", the element and Event.
                _HtmlElement.Click -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Click", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The event name string must match the Windows Forms event name exactly, because the
        /// registry is keyed by that text together with the wrapped element.
        /// </summary>
        [ DispId(27) ]
        public void Add_Click( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            // Registration is stored against the wrapped element, not this wrapper. Any wrapper of
            // the same element therefore shares these registrations.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _HtmlElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, so the registry tells callbacks apart by event
        /// name, element and pointer. The host object is not part of that match.
        /// </summary>
        [ DispId(28) ]
        public void Remove_Click( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _HtmlElement, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer form, except the host supplies a delegate instead of a raw function
        /// pointer.
        /// </summary>
        [ DispId(29) ]
        public void Add_Click( IntPtr DelphiObject, Delegate ADelegate )
        {
            // Unlike the managed overload, this neither touches the element's Click event nor
            // checks for null. It only records DelphiObject and the delegate with
            // ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _HtmlElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal matches on event name, element and the delegate passed in.
        /// </summary>
        [ DispId(30) ]
        public void Remove_Click( Delegate ADelegate )
        {
            // Keyed by the same "Click" text and element as the delegate overload at DispId 29, so
            // both must use identical text.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Same three registration styles as Click, keyed by the text "DoubleClick". A registration
        /// under Click does not respond here, because the event name is part of every key.
        /// </summary>
        [ DispId(31) ]
        public void Add_DoubleClick( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // Calling this twice with one handler adds whatever KeepHandler returns twice, and
                // C# then calls a subscribed delegate once per subscription.
                _HtmlElement.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("DoubleClick", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(32) ]
        public void Remove_DoubleClick( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // The event name, element and handler must match those given to Add_DoubleClick
                // for TakeHandler to pair them.
                _HtmlElement.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("DoubleClick", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(33) ]
        public void Add_DoubleClick( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            // The pointer and DelphiObject are recorded as given. No null or zero check is made
            // here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(34) ]
        public void Remove_DoubleClick( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _HtmlElement, FunctionPointer);
        }

        [ DispId(35) ]
        public void Add_DoubleClick( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(36) ]
        public void Remove_DoubleClick( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Drag, DragEnd, DragLeave and DragOver below each repeat the same six-method pattern,
        /// with their own name string and a run of six DispIds.
        /// </summary>
        [ DispId(37) ]
        public void Add_Drag( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // KeepHandler is given the wrapped element, not this wrapper, so Remove_Drag
                // called on another wrapper of the same element passes the same key.
                _HtmlElement.Drag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Drag", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(38) ]
        public void Remove_Drag( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // Removing a handler that was never added still calls TakeHandler. C# ignores -=
                // with a null delegate or one not in the list, so the event is left as it was in
                // that case.
                _HtmlElement.Drag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Drag", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(39) ]
        public void Add_Drag( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drag", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(40) ]
        public void Remove_Drag( IntPtr FunctionPointer )
        {
            // This method keeps no record of its own. Every call, including a repeated one with
            // the same pointer, is handed to the registry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drag", _HtmlElement, FunctionPointer);
        }

        [ DispId(41) ]
        public void Add_Drag( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drag", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(42) ]
        public void Remove_Drag( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drag", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Keyed by "DragEnd". The text must be spelled the same in all six methods of this group,
        /// because each one builds its own key.
        /// </summary>
        [ DispId(43) ]
        public void Add_DragEnd( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.DragEnd += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("DragEnd", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(44) ]
        public void Remove_DragEnd( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // Same pairing as Remove_Drag: the returned delegate, not this new lambda, decides
                // what leaves DragEnd.
                _HtmlElement.DragEnd -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("DragEnd", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(45) ]
        public void Add_DragEnd( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnd", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(46) ]
        public void Remove_DragEnd( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnd", _HtmlElement, FunctionPointer);
        }

        [ DispId(47) ]
        public void Add_DragEnd( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnd", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(48) ]
        public void Remove_DragEnd( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnd", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Follows the Drag pattern under the name "DragLeave". DispIds 49 to 54 belong to this
        /// event.
        /// </summary>
        [ DispId(49) ]
        public void Add_DragLeave( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("DragLeave", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(50) ]
        public void Remove_DragLeave( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("DragLeave", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(51) ]
        public void Add_DragLeave( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(52) ]
        public void Remove_DragLeave( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _HtmlElement, FunctionPointer);
        }

        [ DispId(53) ]
        public void Add_DragLeave( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(54) ]
        public void Remove_DragLeave( Delegate ADelegate )
        {
            // Matches on "DragLeave", the element and ADelegate. A delegate registered under
            // another Drag event name is not reached from here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Under "DragOver", a managed handler is subscribed at once on the element's DragOver
        /// event. The pointer and delegate forms at DispIds 57 and 59 only record an entry with
        /// ClrEventCallbacks.
        /// </summary>
        [ DispId(55) ]
        public void Add_DragOver( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("DragOver", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(56) ]
        public void Remove_DragOver( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("DragOver", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(57) ]
        public void Add_DragOver( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(58) ]
        public void Remove_DragOver( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _HtmlElement, FunctionPointer);
        }

        [ DispId(59) ]
        public void Add_DragOver( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(60) ]
        public void Remove_DragOver( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// Focusing, GotFocus, LosingFocus and LostFocus are four separate events with separate
        /// keys, so a handler added to one cannot be removed through another.
        /// </summary>
        [ DispId(61) ]
        public void Add_Focusing( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.Focusing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Focusing", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(62) ]
        public void Remove_Focusing( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                // TakeHandler is keyed by "Focusing", so a handler added with Add_GotFocus is not
                // found here even if it is the same delegate.
                _HtmlElement.Focusing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Focusing", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(63) ]
        public void Add_Focusing( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Focusing", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(64) ]
        public void Remove_Focusing( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Focusing", _HtmlElement, FunctionPointer);
        }

        [ DispId(65) ]
        public void Add_Focusing( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Focusing", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(66) ]
        public void Remove_Focusing( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Focusing", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 67 to 72, under the name "GotFocus". Each firing converts the args before Event
        /// runs.
        /// </summary>
        [ DispId(67) ]
        public void Add_GotFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("GotFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(68) ]
        public void Remove_GotFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("GotFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(69) ]
        public void Add_GotFocus( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(70) ]
        public void Remove_GotFocus( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HtmlElement, FunctionPointer);
        }

        [ DispId(71) ]
        public void Add_GotFocus( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(72) ]
        public void Remove_GotFocus( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 73 to 78, under the name "LosingFocus".
        /// </summary>
        [ DispId(73) ]
        public void Add_LosingFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.LosingFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("LosingFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(74) ]
        public void Remove_LosingFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.LosingFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("LosingFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(75) ]
        public void Add_LosingFocus( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LosingFocus", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(76) ]
        public void Remove_LosingFocus( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LosingFocus", _HtmlElement, FunctionPointer);
        }

        [ DispId(77) ]
        public void Add_LosingFocus( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LosingFocus", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(78) ]
        public void Remove_LosingFocus( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LosingFocus", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 79 to 84, under the name "LostFocus". This is the last of the four focus groups.
        /// </summary>
        [ DispId(79) ]
        public void Add_LostFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("LostFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(80) ]
        public void Remove_LostFocus( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("LostFocus", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(81) ]
        public void Add_LostFocus( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(82) ]
        public void Remove_LostFocus( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HtmlElement, FunctionPointer);
        }

        [ DispId(83) ]
        public void Add_LostFocus( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(84) ]
        public void Remove_LostFocus( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// KeyDown, KeyPress and KeyUp each have their own key. The handler receives the converted
        /// args, so any key details the host reads come from the wrapper args type.
        /// </summary>
        [ DispId(85) ]
        public void Add_KeyDown( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyDown", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(86) ]
        public void Remove_KeyDown( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyDown", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(87) ]
        public void Add_KeyDown( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(88) ]
        public void Remove_KeyDown( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _HtmlElement, FunctionPointer);
        }

        [ DispId(89) ]
        public void Add_KeyDown( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(90) ]
        public void Remove_KeyDown( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 91 to 96, under the name "KeyPress".
        /// </summary>
        [ DispId(91) ]
        public void Add_KeyPress( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyPress", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(92) ]
        public void Remove_KeyPress( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyPress", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(93) ]
        public void Add_KeyPress( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(94) ]
        public void Remove_KeyPress( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _HtmlElement, FunctionPointer);
        }

        [ DispId(95) ]
        public void Add_KeyPress( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(96) ]
        public void Remove_KeyPress( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 97 to 102, under the name "KeyUp".
        /// </summary>
        [ DispId(97) ]
        public void Add_KeyUp( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyUp", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(98) ]
        public void Remove_KeyUp( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("KeyUp", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(99) ]
        public void Add_KeyUp( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(100) ]
        public void Remove_KeyUp( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _HtmlElement, FunctionPointer);
        }

        [ DispId(101) ]
        public void Add_KeyUp( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(102) ]
        public void Remove_KeyUp( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// The mouse groups from here to DispId 138 follow the Click pattern. Each firing runs the
        /// lambda, which converts the args before calling Event, so frequent events such as
        /// MouseMove pay that cost on every firing.
        /// </summary>
        [ DispId(103) ]
        public void Add_MouseMove( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseMove", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(104) ]
        public void Remove_MouseMove( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseMove", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(105) ]
        public void Add_MouseMove( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(106) ]
        public void Remove_MouseMove( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _HtmlElement, FunctionPointer);
        }

        [ DispId(107) ]
        public void Add_MouseMove( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(108) ]
        public void Remove_MouseMove( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 109 to 114, under the name "MouseDown".
        /// </summary>
        [ DispId(109) ]
        public void Add_MouseDown( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseDown", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(110) ]
        public void Remove_MouseDown( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseDown", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(111) ]
        public void Add_MouseDown( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(112) ]
        public void Remove_MouseDown( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _HtmlElement, FunctionPointer);
        }

        [ DispId(113) ]
        public void Add_MouseDown( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(114) ]
        public void Remove_MouseDown( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 115 to 120, under the name "MouseOver".
        /// </summary>
        [ DispId(115) ]
        public void Add_MouseOver( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseOver", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(116) ]
        public void Remove_MouseOver( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseOver", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(117) ]
        public void Add_MouseOver( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseOver", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(118) ]
        public void Remove_MouseOver( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseOver", _HtmlElement, FunctionPointer);
        }

        [ DispId(119) ]
        public void Add_MouseOver( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseOver", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(120) ]
        public void Remove_MouseOver( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseOver", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 121 to 126, under the name "MouseUp".
        /// </summary>
        [ DispId(121) ]
        public void Add_MouseUp( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseUp", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(122) ]
        public void Remove_MouseUp( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseUp", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(123) ]
        public void Add_MouseUp( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(124) ]
        public void Remove_MouseUp( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _HtmlElement, FunctionPointer);
        }

        [ DispId(125) ]
        public void Add_MouseUp( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(126) ]
        public void Remove_MouseUp( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 127 to 132, under the name "MouseEnter".
        /// </summary>
        [ DispId(127) ]
        public void Add_MouseEnter( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseEnter", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(128) ]
        public void Remove_MouseEnter( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseEnter", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(129) ]
        public void Add_MouseEnter( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(130) ]
        public void Remove_MouseEnter( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _HtmlElement, FunctionPointer);
        }

        [ DispId(131) ]
        public void Add_MouseEnter( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(132) ]
        public void Remove_MouseEnter( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _HtmlElement, ADelegate);
        }


        /// <summary>
        /// DispIds 133 to 138, under the name "MouseLeave". This is the last event group before the
        /// methods start at 139.
        /// </summary>
        [ DispId(133) ]
        public void Add_MouseLeave( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseLeave", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(134) ]
        public void Remove_MouseLeave( HtmlElementEventHandler Event )
        {
            if (Event != null) {
                _HtmlElement.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("MouseLeave", _HtmlElement, Event, (object sender, global::System.Windows.Forms.HtmlElementEventArgs e) =>
                {
                    Event(sender, (HtmlElementEventArgs)e);
                });
            }
        }

        [ DispId(135) ]
        public void Add_MouseLeave( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _HtmlElement, DelphiObject, FunctionPointer);
        }

        [ DispId(136) ]
        public void Remove_MouseLeave( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _HtmlElement, FunctionPointer);
        }

        [ DispId(137) ]
        public void Add_MouseLeave( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _HtmlElement, DelphiObject, ADelegate);
        }

        [ DispId(138) ]
        public void Remove_MouseLeave( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _HtmlElement, ADelegate);
        }

        #endregion

        #region Methods

        [ DispId(139) ]
        public HtmlElement AppendChild( HtmlElement newElement )
        {
            // newElement is unwrapped by the implicit conversion, and the element Windows Forms
            // returns is wrapped again. A null newElement reaches AppendChild as null, and the
            // result is a new wrapper even when it holds the same element as newElement.
            return (HtmlElement)_HtmlElement.AppendChild((global::System.Windows.Forms.HtmlElement)newElement);
        }

        /// <summary>
        /// The event name is passed to the page unchanged. The handler's args are cast to the
        /// shared EventArgs type before the call.
        /// </summary>
        [ DispId(140) ]
        public void AttachEventHandler( string eventName, EventHandler eventHandler )
        {
            // No null check is made here. A null eventHandler is only noticed when the page fires
            // the event.
            _HtmlElement.AttachEventHandler(eventName, ClrEventCallbacks.Instance.KeepHandler<global::System.EventHandler>(eventName, _HtmlElement, eventHandler, (object sender, global::System.EventArgs e) =>
            {
                // Each firing converts the System.EventArgs into this library's EventArgs before
                // the caller's handler runs. The sender goes through unchanged.
                eventHandler(sender, (VallaRel.EventArgs)e);
            }));
        }

        [ DispId(141) ]
        public void DetachEventHandler( string eventName, EventHandler eventHandler )
        {
            // Pass the same eventName and eventHandler that were given to AttachEventHandler.
            // TakeHandler is called with that pair and the wrapped element, and the delegate it
            // returns is the one handed to DetachEventHandler.
            _HtmlElement.DetachEventHandler(eventName, ClrEventCallbacks.Instance.TakeHandler<global::System.EventHandler>(eventName, _HtmlElement, eventHandler, (object sender, global::System.EventArgs e) =>
            {
                eventHandler(sender, (VallaRel.EventArgs)e);
            }));
        }

        [ DispId(142) ]
        public void Focus()
        {
            // Moves input focus to the wrapped element. Nothing is returned or checked here.
            _HtmlElement.Focus();
        }

        /// <summary>
        /// The attribute name goes to the element unchanged, and the value comes back as the
        /// element reports it.
        /// </summary>
        [ DispId(143) ]
        public string GetAttribute( string attributeName )
        {
            // GetAttribute returns a string, so this cast keeps the return type that callers
            // already use.
            return (string)_HtmlElement.GetAttribute(attributeName);
        }

        [ DispId(144) ]
        public HtmlElementCollection GetElementsByTagName( string tagName )
        {
            // Searches only below this element, not the whole document, and wraps the result in
            // this library's collection type.
            return (HtmlElementCollection)_HtmlElement.GetElementsByTagName(tagName);
        }

        [ DispId(145) ]
        public HtmlElement InsertAdjacentElement( global::System.Windows.Forms.HtmlElementInsertionOrientation orient, HtmlElement newElement )
        {
            // orient is the Windows Forms enum passed through unchanged. newElement is unwrapped,
            // and the inserted element comes back wrapped, or null when Windows Forms returns
            // null.
            return (HtmlElement)_HtmlElement.InsertAdjacentElement(orient, (global::System.Windows.Forms.HtmlElement)newElement);
        }

        /// <summary>
        /// Returns whatever the script member returns, untyped, or null when it returns nothing.
        /// </summary>
        [ DispId(146) ]
        public object InvokeMember( string methodName )
        {
            // methodName names a member of the page's element object. The call passes no
            // arguments.
            return (object)_HtmlElement.InvokeMember(methodName);
        }

        /// <summary>
        /// Same call as InvokeMember, but the result is wrapped as a ClrObject for hosts that
        /// cannot take a plain object.
        /// </summary>
        [ DispId(147) ]
        public ClrObject InvokeMember_( string methodName )
        {
            // AsClrObject receives the same result InvokeMember above would return. When the
            // script returns nothing, AsClrObject is handed null.
            return ClrUtils.AsClrObject(_HtmlElement.InvokeMember(methodName));
        }

        [ DispId(148) ]
        public object InvokeMember( string methodName, ObjectArray parameter )
        {
            // The ObjectArray is converted to object[] so that its items reach the script member
            // in order, as positional arguments.
            return (object)_HtmlElement.InvokeMember(methodName, (object[])parameter);
        }

        [ DispId(149) ]
        public ClrObject InvokeMember_( string methodName, ObjectArray parameter )
        {
            // Converts parameter to object[] the same way as the overload above, then wraps the
            // result as InvokeMember_ does without arguments.
            return ClrUtils.AsClrObject(_HtmlElement.InvokeMember(methodName, (object[])parameter));
        }

        [ DispId(150) ]
        public void RemoveFocus()
        {
            // Takes focus away from the wrapped element. Nothing is returned.
            _HtmlElement.RemoveFocus();
        }

        [ DispId(151) ]
        public void RaiseEvent( string eventName )
        {
            // eventName goes to the element unchanged. The wrapper adds no prefix and makes no
            // check.
            _HtmlElement.RaiseEvent(eventName);
        }

        [ DispId(152) ]
        public void ScrollIntoView( bool alignWithTop )
        {
            // true lines the element up with the top of the visible area, false with the bottom.
            _HtmlElement.ScrollIntoView(alignWithTop);
        }

        [ DispId(153) ]
        public void SetAttribute( string attributeName, string value )
        {
            // Both strings pass through unchanged. The new value is visible to GetAttribute on any
            // wrapper of the same element, since they all share the element.
            _HtmlElement.SetAttribute(attributeName, value);
        }

        /// <summary>
        /// The hash comes from the wrapped element, so wrappers of the same element hash alike, in
        /// line with Equals below.
        /// </summary>
        [ DispId(154) ]
        public override int GetHashCode()
        {
            return _HtmlElement.GetHashCode();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so this wrapper compares against whatever
        /// ClrUtils.UnwrapObject yields for it.
        /// </summary>
        [ DispId(155) ]
        public override bool Equals(System.Object obj)
        {
            return _HtmlElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload lets hosts that only hold a ClrObject use the same comparison.
        /// </summary>
        [ DispId(156) ]
        public bool Equals( ClrObject obj )
        {
            return _HtmlElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(157) ]
        public override string ToString()
        {
            // The text is whatever the wrapped element gives, so two wrappers of one element print
            // alike.
            return _HtmlElement.ToString();
        }

        /// <summary>
        /// This hides object.GetType. It reports the type of the wrapped Windows Forms element, not
        /// this wrapper's type.
        /// </summary>
        [ DispId(158) ]
        public new VallaRel.Type GetType()
        {
			// The cast converts System.Type into this library's Type for the host. Because this
			// method hides object.GetType rather than overriding it, code that holds the wrapper
			// as object still gets the wrapper's type from GetType.
			return (global::System.Type)_HtmlElement.GetType();
        }

        /// <summary>
        /// This returns this wrapper's own runtime type through base.GetType, the reverse of what
        /// GetType above reports.
        /// </summary>
        [ DispId(159) ]
        public global::System.Type GetWrappedType()
        {
			return (global::System.Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the inner element itself, not a copy. Changes made through it show in this
        /// wrapper.
        /// </summary>
        [ DispId(160) ]
        public new object Unwrap()
        {
            // The field is returned typed as object, so callers must cast it back to the Windows
            // Forms type themselves.
            return _HtmlElement;
        }

        /// <summary>
        /// Both of the following members act on the wrapped element, not on this wrapper.
        /// </summary>
        [ DispId(161) ]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HtmlElement);
        }

        [ DispId(162) ]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, but the host can
            // reach it by dispatch id.
            return ClrUtils.AsClrObject(_HtmlElement);
        }

        #endregion
    }
}
