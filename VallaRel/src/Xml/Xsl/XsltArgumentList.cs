using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl
{
	/// <summary>
	/// IXsltArgumentList
	/// </summary>
	public class XsltArgumentList : IClrObject
	{			
		#region IClrObject
		
		/// <summary>
		/// The wrapped argument list; parameters, extension objects and message handlers are all
		/// stored on it.
		/// </summary>
		private System.Xml.Xsl.XsltArgumentList _XsltArgumentList;

		public XsltArgumentList(System.Xml.Xsl.XsltArgumentList xsltArgumentList)
		{
			_XsltArgumentList = xsltArgumentList;
		}
		
		public XsltArgumentList()
	    {
			_XsltArgumentList = new System.Xml.Xsl.XsltArgumentList();
	    }

		public static implicit operator XsltArgumentList(System.Xml.Xsl.XsltArgumentList xsltArgumentList)
		{
			if(xsltArgumentList != null)
				return new XsltArgumentList(xsltArgumentList);			
			else
				return null;			
		}	
		
		public static implicit operator System.Xml.Xsl.XsltArgumentList(XsltArgumentList xsltArgumentList)
		{		
			if(xsltArgumentList != null)		
				return (System.Xml.Xsl.XsltArgumentList)xsltArgumentList._XsltArgumentList;			
			else
				return null;			
		}
			
		public static implicit operator XsltArgumentList(ClrObject rObject)
		{
			if(rObject != null)
				return new XsltArgumentList((System.Xml.Xsl.XsltArgumentList)ClrUtils.UnwrapObject(rObject));			
			else
				return null;			
		}
		
		public static implicit operator ClrObject(XsltArgumentList xsltArgumentList)
		{
			if(xsltArgumentList != null)
				return ClrUtils.AsClrObject(xsltArgumentList._XsltArgumentList);						
			else
				return null;												
		}
		#endregion

		#region ClrEventCallbacks

        /// <summary>
        /// Maps each host handler to the platform delegate made for it, because only that exact
        /// delegate can later be removed from the event.
        /// </summary>
        private System.Collections.Generic.Dictionary<XsltMessageEncounteredEventHandler, System.Xml.Xsl.XsltMessageEncounteredEventHandler> _XsltMessageEncounteredHandlers = new System.Collections.Generic.Dictionary<XsltMessageEncounteredEventHandler, System.Xml.Xsl.XsltMessageEncounteredEventHandler>();

        /// <summary>
        /// event XsltMessageEncounteredEventHandler
        /// </summary>
        [DispId(0)]
        public void Add_XsltMessageEncountered(XsltMessageEncounteredEventHandler Event)
        {
            // A null handler is ignored rather than subscribed.
            if (Event != null)
            {
                // The host handler cannot be hooked to the platform event directly, so a platform
                // delegate is built that converts the arguments and calls it.
                System.Xml.Xsl.XsltMessageEncounteredEventHandler handler = new System.Xml.Xsl.XsltMessageEncounteredEventHandler((object sender, System.Xml.Xsl.XsltMessageEncounteredEventArgs e) => 
                { 
                    Event((object)sender, (XsltMessageEncounteredEventArgs)e);
                    return; 
                });
                // Adding the same handler twice combines both built delegates in the stored entry,
                // so each can still be removed.
                System.Xml.Xsl.XsltMessageEncounteredEventHandler existing;
                _XsltMessageEncounteredHandlers[Event] = _XsltMessageEncounteredHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _XsltArgumentList.XsltMessageEncountered += handler;
            }
        }

        /// <summary>
        /// event XsltMessageEncounteredEventHandler
        /// 
        /// Must keep a copy of the delegate in the assembly (assigned to one of the public properties).
        /// </summary>
        [DispId(1)]
	    public void Remove_XsltMessageEncountered(XsltMessageEncounteredEventHandler Event)
		{
            System.Xml.Xsl.XsltMessageEncounteredEventHandler handler;
            // Handlers never added, or already removed, are skipped without error.
            if (Event != null && _XsltMessageEncounteredHandlers.TryGetValue(Event, out handler))
            {
                // Unsubscribes before dropping the map entry so the delegate is still known when
                // removed.
                System.Delegate[] list = handler.GetInvocationList();
                System.Xml.Xsl.XsltMessageEncounteredEventHandler last = (System.Xml.Xsl.XsltMessageEncounteredEventHandler)list[list.Length - 1];
                _XsltArgumentList.XsltMessageEncountered -= last;
                if (list.Length > 1) _XsltMessageEncounteredHandlers[Event] = handler - last; else _XsltMessageEncounteredHandlers.Remove(Event);
            }
		}

        /// <summary>
        /// Handles RAP sym events, only C# and Visual Studio need call these functions directly.
        /// 
        /// event XsltMessageEncounteredEventHandler
        /// </summary>
        [DispId(2)]
        public void Add_XsltMessageEncountered(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           // The event is named by string and must match the platform event name exactly; the
           // registry keeps the callback, not this wrapper.
           ClrEventCallbacks.Instance.RegisterEventCallBack("XsltMessageEncountered", _XsltArgumentList, DelphiObject, FunctionPointer);
        }

		/// <summary>
        /// Handles RAP sym events, only C# and Visual Studio need call these functions directly.
        /// 
        /// event XsltMessageEncounteredEventHandler
        /// </summary>
        [DispId(3)]
		public void Remove_XsltMessageEncountered(IntPtr FunctionPointer)
		{
            // Removal is keyed by the function pointer alone, so the same pointer must be passed
            // as at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("XsltMessageEncountered", _XsltArgumentList, FunctionPointer);
		}
		/// <summary>
        /// Handles Native (non-Rap) events, can be called by both Delphi or C#.
        /// 
        /// event XsltMessageEncounteredEventHandler
        /// </summary>
        [DispId(4)]
        public void Add_XsltMessageEncountered(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration path with a managed delegate instead of a raw function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("XsltMessageEncountered", _XsltArgumentList, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Handles Native (non-Rap) events, can be called by both Delphi or C#.
        /// 
        /// event XsltMessageEncounteredEventHandler
        /// </summary>
        [DispId(5)]
		public void Remove_XsltMessageEncountered(Delegate ADelegate)
		{
            // Removal is keyed by the delegate given at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("XsltMessageEncountered", _XsltArgumentList, ADelegate);
		}
		#endregion

        /// <summary>
        /// Gets the parameter object for a specified parameter that is defined globally for an Extensible Stylesheet Language Transformation (XSLT) style sheet.
        /// </summary>
        /// <param name="name">The local part of a parameter's qualified name.</param>
        /// <param name="namespaceUri">The namespace URI of a parameter's qualified name.</param>
        [DispId(6)]
        public object GetParam(string name, string namespaceUri)
        {
            // Returns null when no parameter with that name and namespace was added.
            return _XsltArgumentList.GetParam(name, namespaceUri);
        }
        /// <summary>
        /// Gets the parameter object for a specified parameter that is defined globally for an Extensible Stylesheet Language Transformation (XSLT) style sheet.
        /// </summary>
        /// <param name="name">The local part of a parameter's qualified name.</param>
        /// <param name="namespaceUri">The namespace URI of a parameter's qualified name.</param>
        [DispId(7)]
        public ClrObject GetParam_(string name, string namespaceUri)
        {
            // Same lookup, handed back in generic form for hosts that cannot take an object.
            return ClrUtils.AsClrObject(_XsltArgumentList.GetParam(name, namespaceUri));
        }
        /// <summary>
        /// Gets the extension object for a specified extension object namespace URI.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI of  an extension object.</param>
        [DispId(8)]
        public object GetExtensionObject(string namespaceUri)
        {
            // Returns null when no extension object is bound to that namespace.
            return _XsltArgumentList.GetExtensionObject(namespaceUri);
        }
        /// <summary>
        /// Gets the extension object for a specified extension object namespace URI.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI of  an extension object.</param>
        [DispId(9)]
        public ClrObject GetExtensionObject_(string namespaceUri)
        {
            return ClrUtils.AsClrObject(_XsltArgumentList.GetExtensionObject(namespaceUri));
        }
        /// <summary>
        /// Adds the value of a parameter contained outside the style sheet to the namespace.
        /// </summary>
        /// <param name="name">The local name of the parameter.</param>
        /// <param name="namespaceUri">The namespace URI of the parameter. Pass String.Empty or null if the parameter has no namespace.</param>
        /// <param name="parameter">The value of the parameter to add.</param>
        [DispId(10)]
        public void AddParam(string name, string namespaceUri, object parameter)
        {
            // The value is unwrapped first, so a host wrapper is stored as the platform object the
            // transform can use; the library throws if the name and namespace are already present.
            _XsltArgumentList.AddParam(name, namespaceUri, ClrUtils.UnwrapObject(parameter));
        }
        /// <summary>
        /// Adds the value of a parameter contained outside the style sheet to the namespace.
        /// </summary>
        /// <param name="name">The local name of the parameter.</param>
        /// <param name="namespaceUri">The namespace URI of the parameter. Pass String.Empty or null if the parameter has no namespace.</param>
        /// <param name="parameter">The value of the parameter to add.</param>
        [DispId(11)]
        public void AddParam(string name, string namespaceUri, ClrObject parameter)
        {
            // Same as the object overload for hosts that pass the generic form.
            _XsltArgumentList.AddParam(name, namespaceUri, ClrUtils.UnwrapObject(parameter));
        }
        /// <summary>
        /// Adds a new extension object to the namespace after removing the extension object already in the namespace, if any.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI to associate with the extension object.</param>
        /// <param name="extension">The extension object to add.</param>
        [DispId(12)]
        public void AddExtensionObject(string namespaceUri, object @extension)
        {
            // Unwrapped before storing, so the style sheet calls methods on the inner object, not
            // on the wrapper.
            _XsltArgumentList.AddExtensionObject(namespaceUri, ClrUtils.UnwrapObject(extension));
        }
        /// <summary>
        /// Adds a new extension object to the namespace after removing the extension object already in the namespace, if any.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI to associate with the extension object.</param>
        /// <param name="extension">The extension object to add.</param>
        [DispId(13)]
        public void AddExtensionObject(string namespaceUri, ClrObject @extension)
        {
            _XsltArgumentList.AddExtensionObject(namespaceUri, ClrUtils.UnwrapObject(extension));
        }
        /// <summary>
        /// Removes a namespaced parameter from the XsltArgumentList.
        /// </summary>
        /// <param name="name">The local name of the parameter to remove.</param>
        /// <param name="namespaceUri">The namespace URI associated with the parameter to remove.</param>
        [DispId(14)]
        public object RemoveParam(string name, string namespaceUri)
        {
            // Returns the removed value, or null when nothing matched.
            return _XsltArgumentList.RemoveParam(name, namespaceUri);
        }
        /// <summary>
        /// Removes a namespaced parameter from the XsltArgumentList.
        /// </summary>
        /// <param name="name">The local name of the parameter to remove.</param>
        /// <param name="namespaceUri">The namespace URI associated with the parameter to remove.</param>
        [DispId(15)]
        public ClrObject RemoveParam_(string name, string namespaceUri)
        {
            return ClrUtils.AsClrObject(_XsltArgumentList.RemoveParam(name, namespaceUri));
        }
        /// <summary>
        /// Removes a namespaced extension object from the XsltArgumentList.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI associated with the extension object.</param>
        [DispId(16)]
        public object RemoveExtensionObject(string namespaceUri)
        {
            // Returns the removed extension object, or null when none was bound.
            return _XsltArgumentList.RemoveExtensionObject(namespaceUri);
        }
        /// <summary>
        /// Removes a namespaced extension object from the XsltArgumentList.
        /// </summary>
        /// <param name="namespaceUri">The namespace URI associated with the extension object.</param>
        [DispId(17)]
        public ClrObject RemoveExtensionObject_(string namespaceUri)
        {
            return ClrUtils.AsClrObject(_XsltArgumentList.RemoveExtensionObject(namespaceUri));
        }
        /// <summary>
        /// Clears all the parameters and extension objects contained within this XsltArgumentList.
        /// </summary>
        [DispId(18)]
        public void Clear()
        {
            // Clears parameters and extension objects only; message handlers stay subscribed.
            _XsltArgumentList.Clear();

        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        [DispId(19)]
        public override string ToString()
        {
           return _XsltArgumentList.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _XsltArgumentList.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _XsltArgumentList.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns></returns>
        [DispId(22)]
        public override int GetHashCode()
        {
           return _XsltArgumentList.GetHashCode();
        }
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns></returns>
        [DispId(23)]
        public Type GetType()
        {
           // Reports the inner type, replacing the inherited GetType.
           return (Type)_XsltArgumentList.GetType();
        }
        /// <summary>
        /// Returns the C# or Delphi type wrapping another type.
        /// </summary>
        /// <returns></returns>
        [DispId(24)]
        public Type GetWrappedType()
        {
           return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(25)]
        public object Unwrap()
        {
            return (System.Xml.Xsl.XsltArgumentList)_XsltArgumentList;
        }
        /// <summary>
        /// Returns a pointer to the CLR Garbage heap address of the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XsltArgumentList);
        }
        /// <summary>
        /// Returns a generic ClrObject representation of the CLR wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XsltArgumentList);
        }
	}
}
