/*
 * Wraps a System.CodeDom.CodeNamespace the same way as the other wrappers: one held reference,
 * implicit conversions that map null to null, and DispId-numbered members that forward to it. Its
 * three events, PopulateComments, PopulateImports and PopulateTypes, can be subscribed in two
 * separate ways. Overloads that take the caller's EventHandler go through AddHandler and
 * RemoveHandler, which wrap that delegate and record the wrapper in _EventHandlers so it can be
 * detached later. Overloads that take pointers or a Delegate hand registration to
 * ClrEventCallbacks.Instance, which keeps its own records, so a subscription has to be removed
 * through the same family that added it.
 */
using System;

namespace VallaRel.CodeDom
{
   using System.Runtime.InteropServices;
   using VallaRel.Common;
   using VallaRel.CodeDom;
    using System.CodeDom;

    public class CodeNamespace : IClrObject
    {

        /// <summary>Holds an instance of the .NET object</summary>
        private System.CodeDom.CodeNamespace _CodeNamespace;

        /// <summary>Keeps the handlers attached for each event and caller delegate so they can be detached again</summary>
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler> _EventHandlers = new System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler>();

        /// <summary>Creates a Wrapper for an instance of the  .NET object</summary>
        public CodeNamespace(System.CodeDom.CodeNamespace codeNamespace)
        {
            _CodeNamespace = codeNamespace;
        }

        public CodeNamespace(string name)
        {
            // Passes the name straight to the .NET constructor. The Name property below reads and
            // writes the same value.
            _CodeNamespace = new System.CodeDom.CodeNamespace(name);
        }

        public CodeNamespace()
        {
            _CodeNamespace = new System.CodeDom.CodeNamespace();
        }

        /// <summary>Tries to typecast the passed in object to a valid type, and return it.</summary>
        public CodeNamespace(CodeObject codeobject) : this(ClrUtils.UnWrap<System.CodeDom.CodeNamespace>(codeobject))
        {
        }

        /// <summary>Automatically wraps the .NET object when casting implicitly to the wrapper</summary>
        public static implicit operator CodeNamespace(System.CodeDom.CodeNamespace codeNamespace)
        {
            return codeNamespace == null ? null : new CodeNamespace(codeNamespace);
        }

        /// <summary>Automatically Unwrap the wrapper when casting implicitly to .NET object</summary>
        public static implicit operator System.CodeDom.CodeNamespace(CodeNamespace codeNamespace)
        {
            return codeNamespace == null ? null : codeNamespace._CodeNamespace;
        }

        public static implicit operator CodeNamespace(ClrObject rObject)
        {
            return rObject == null ? null : new CodeNamespace((System.CodeDom.CodeNamespace)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CodeNamespace codeNamespace)
        {
            return codeNamespace == null ? null : ClrUtils.AsClrObject(codeNamespace._CodeNamespace);
        }

        private System.EventHandler AddHandler(string eventName, EventHandler Event)
        {
            // A new wrapper delegate is built on every call. The event can only be unsubscribed by
            // handing back this exact instance, which is why it is recorded before it is returned.
            System.EventHandler handler = new System.EventHandler((object sender,System.EventArgs e)=>{Event((object)sender,(EventArgs)e);});
            // The key is the event name plus the caller's delegate, so one delegate can sit on
            // several events. Adding it again to the same event combines the wrappers in the
            // stored entry, so each one can be detached.
            System.Tuple<string, EventHandler> key = System.Tuple.Create(eventName, Event);
            System.EventHandler existing;
            // Example: adding delegate D twice to PopulateTypes first stores w1, then w1+w2 under
            // the key ("PopulateTypes", D). Meanwhile the event gets w1 and w2 as two separate
            // subscriptions, so D runs twice per raise.
            this._EventHandlers[key] = this._EventHandlers.TryGetValue(key, out existing) ? existing + handler : handler;
            return handler;
        }

        private System.EventHandler RemoveHandler(string eventName, EventHandler Event)
        {
            System.EventHandler handler;
            System.Tuple<string, EventHandler> key = System.Tuple.Create(eventName, Event);
            // Returning null for an unknown pair lets the caller's -= run with no effect, since
            // removing null from an event leaves it unchanged.
            if (!this._EventHandlers.TryGetValue(key, out handler))
                return null;
            // Only the last wrapper is detached. The entry is dropped once no wrapper is left.
            System.Delegate[] list = handler.GetInvocationList();
            System.EventHandler last = (System.EventHandler)list[list.Length - 1];
            // Continuing the example: the first removal sees [w1, w2], keeps w1 stored and returns
            // w2 for the event to drop. The second sees [w1], removes the key and returns w1. A
            // third finds nothing and returns null.
            if (list.Length > 1) this._EventHandlers[key] = handler - last; else this._EventHandlers.Remove(key);
            return last;
        }


        [DispId(0)]
        public CodeTypeDeclarationCollection Types
        {
            get
            { 
                return (CodeTypeDeclarationCollection)this._CodeNamespace.Types;
            }
        }

        [DispId(1)]
        public CodeNamespaceImportCollection Imports
        {
            get
            { 
                return (CodeNamespaceImportCollection)this._CodeNamespace.Imports;
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                // Reads and writes go straight to the held namespace; the value is a plain string,
                // so nothing is wrapped.
                return this._CodeNamespace.Name;
            }
            set
            { 
                this._CodeNamespace.Name = value;
            }
        }

        [DispId(3)]
        public CodeCommentStatementCollection Comments
        {
            get
            { 
                return (CodeCommentStatementCollection)this._CodeNamespace.Comments;
            }
        }

        [DispId(4)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            { 
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._CodeNamespace.UserData);
            }
        }

        [DispId(5)]
        public void Add_PopulateComments(EventHandler Event)
        {
            // A null delegate is ignored, so no entry is ever keyed on null and the event is left
            // as it was.
            if(Event != null)
                this._CodeNamespace.PopulateComments += AddHandler("PopulateComments", Event);
        }

        [DispId(6)]
        public void Remove_PopulateComments(EventHandler Event)
        {
            // Only handlers added through the EventHandler overload are found here. A callback
            // registered by pointer or by Delegate lives in ClrEventCallbacks, not in
            // _EventHandlers, and is untouched by this call.
            if(Event != null)
                this._CodeNamespace.PopulateComments -= RemoveHandler("PopulateComments", Event);
        }

        [DispId(7)]
        public void Add_PopulateComments(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed by the event name and the held .NET namespace rather than by
            // this wrapper, and is kept outside _EventHandlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateComments", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.IntPtr)FunctionPointer);
        }

        [DispId(8)]
        public void Remove_PopulateComments(IntPtr FunctionPointer)
        {
            // Removal passes only the event name, the held namespace and the function pointer,
            // with no DelphiObject. It must be given the same pointer that was used to register.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateComments", (object)this._CodeNamespace, (System.IntPtr)FunctionPointer);
        }

        [DispId(9)]
        public void Add_PopulateComments(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same path as the pointer overload, but it registers a delegate object instead of a
            // raw function pointer. Remove_PopulateComments(Delegate) must be passed that same
            // delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateComments", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(10)]
        public void Remove_PopulateComments(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateComments", (object)this._CodeNamespace, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(11)]
        public void Add_PopulateImports(EventHandler Event)
        {
            // Same pattern as PopulateComments. The event name in the key keeps this event's
            // entries apart from the others, even when the same caller delegate is attached to
            // several events.
            if(Event != null)
                this._CodeNamespace.PopulateImports += AddHandler("PopulateImports", Event);
        }

        [DispId(12)]
        public void Remove_PopulateImports(EventHandler Event)
        {
            if(Event != null)
                this._CodeNamespace.PopulateImports -= RemoveHandler("PopulateImports", Event);
        }

        [DispId(13)]
        public void Add_PopulateImports(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImports", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.IntPtr)FunctionPointer);
        }

        [DispId(14)]
        public void Remove_PopulateImports(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImports", (object)this._CodeNamespace, (System.IntPtr)FunctionPointer);
        }

        [DispId(15)]
        public void Add_PopulateImports(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImports", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(16)]
        public void Remove_PopulateImports(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImports", (object)this._CodeNamespace, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(17)]
        public void Add_PopulateTypes(EventHandler Event)
        {
            // PopulateTypes uses the same bookkeeping. Adding one delegate here and to
            // PopulateImports gives two independent keys, so removing it from one event leaves the
            // other subscription in place.
            if(Event != null)
                this._CodeNamespace.PopulateTypes += AddHandler("PopulateTypes", Event);
        }

        [DispId(18)]
        public void Remove_PopulateTypes(EventHandler Event)
        {
            if(Event != null)
                this._CodeNamespace.PopulateTypes -= RemoveHandler("PopulateTypes", Event);
        }

        [DispId(19)]
        public void Add_PopulateTypes(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the other events, this registration is held only by ClrEventCallbacks, so
            // the matching removal is Remove_PopulateTypes(IntPtr) with the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateTypes", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.IntPtr)FunctionPointer);
        }

        [DispId(20)]
        public void Remove_PopulateTypes(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateTypes", (object)this._CodeNamespace, (System.IntPtr)FunctionPointer);
        }

        [DispId(21)]
        public void Add_PopulateTypes(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateTypes", (object)this._CodeNamespace, (System.IntPtr)DelphiObject, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(22)]
        public void Remove_PopulateTypes(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateTypes", (object)this._CodeNamespace, (System.Delegate)((System.Delegate)ADelegate));
        }

        [DispId(23)]
        public override string ToString()
        {
            return this._CodeNamespace.ToString();
        }

        [DispId(24)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, and GetHashCode below also
            // comes from the held namespace, so both follow the held object's own equality.
            return this._CodeNamespace.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return this._CodeNamespace.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return this._CodeNamespace.GetHashCode();
        }

        [DispId(27)]
        public CodeObject AsCodeObject()
        {
            return ClrUtils.Wrap<CodeObject>(this._CodeNamespace);
        }

        [DispId(28)]
        public new Type GetType()
        {
            // Reports the runtime type of the held .NET namespace, hiding object.GetType.
            return (Type)this._CodeNamespace.GetType();
        }

        [DispId(29)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's own runtime type.
            return (Type)base.GetType();
        }

        [DispId(30)]
        public object Unwrap()
        {
            // Returns the held reference itself, so events and collections reached through it are
            // the same ones this wrapper uses.
            return this._CodeNamespace;
        }

        [DispId(31)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CodeNamespace);
        }

        [DispId(32)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CodeNamespace);
        }
    }
}
