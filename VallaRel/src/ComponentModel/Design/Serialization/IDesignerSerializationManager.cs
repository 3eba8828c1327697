using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;


namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// Wrapper for the serialization manager interface. It adds registration methods so that native
    /// code can subscribe to the manager's events.
    /// </summary>
    public class IDesignerSerializationManager : IClrObject
    {
        private System.ComponentModel.Design.Serialization.IDesignerSerializationManager _IDesignerSerializationManager;

        //
        // constructor
        //
        public IDesignerSerializationManager(System.ComponentModel.Design.Serialization.IDesignerSerializationManager iDesignerSerializationManager)
        {
            // No default constructor: an interface cannot be created, so there must always be a
            // live manager to wrap.
            _IDesignerSerializationManager = iDesignerSerializationManager;
        }


        //
        // Implicit Conversion Operators
        //
        public static implicit operator IDesignerSerializationManager(ClrObject rObject)
        {
            if (rObject != null) {
                // The cast throws when the handle holds an object that does not implement the
                // manager interface.
                return new IDesignerSerializationManager((System.ComponentModel.Design.Serialization.IDesignerSerializationManager)(ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }


        public static implicit operator ClrObject(IDesignerSerializationManager iDesignerSerializationManager)
        {
            if (iDesignerSerializationManager != null) {
                return iDesignerSerializationManager._IDesignerSerializationManager.AsClrObject();
            }
            else {
                return null;
            }
        }


        //
        // Explicit object conversions
        //
        /// <summary>
        /// Unwrap function
        /// </summary>
        internal System.ComponentModel.Design.Serialization.IDesignerSerializationManager AsObject
        {
            // Lets other wrappers in the library reach the raw manager without going through COM.
            get { return _IDesignerSerializationManager; }
        }


        //
        // Class functions
        //

        /// <summary>
        /// Retrieves the context stack for the serialization operation.
        /// The context stack provides a good way to navigate the object hierarchy during serialization. 
        /// The serialization manager will create a stack for you, but objects may add objects to the 
        /// stack as well. Objects that are in the stack should only work on deserializing the object 
        /// that is at the top of the stack.
        /// </summary>
        [DispId(0)]
        public ContextStack Context
        {
              // The stack belongs to the manager. Items pushed by a client stay visible to every
              // serializer for the rest of the operation.
              get { return _IDesignerSerializationManager.Context; } 
        }


        /// <summary>
        /// Retrieves a properties that can be used to set and store run-time information about 
        /// the serialization process that is underway.
        /// </summary>
        [DispId(1)]
        public PropertyDescriptorCollection Properties
        {
            get { return _IDesignerSerializationManager.Properties; }
        }

        /// <summary>
        /// Adds a handler for the ResolveName event.
        /// </summary>
        [DispId(2)]
        public void Add_ResolveName(ResolveNameEventHandler Event)
        {
            // A null handler is ignored rather than subscribed.
            if (Event != null) {
                // Each call subscribes a new anonymous delegate around the given handler. Adding
                // the same handler twice makes it run twice per event.
                _IDesignerSerializationManager.ResolveName +=
                    ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.Design.Serialization.ResolveNameEventHandler>("ResolveName", _IDesignerSerializationManager, Event, delegate (object sender, System.ComponentModel.Design.Serialization.ResolveNameEventArgs e)
                    { Event.Invoke(sender, e); });
            }
        }


        /// <summary>
        /// Occurs when a name is being resolved to determine if a name has been branded with an object; used in serialization. 
        /// </summary>
        [DispId(3)]
        public void Remove_ResolveName(ResolveNameEventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null) {
                _IDesignerSerializationManager.ResolveName -=
                    ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.Design.Serialization.ResolveNameEventHandler>("ResolveName", _IDesignerSerializationManager, Event, delegate (object sender, System.ComponentModel.Design.Serialization.ResolveNameEventArgs e)
                    { Event.Invoke(sender, e); });
            }
        }


        /// <summary>
        /// The event-name string selects which event on the wrapped manager the native callback is
        /// bound to. It has to match the string used in the remove method.
        /// </summary>
        [DispId(4)]
        public void Add_ResolveName(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The callback is registered against the wrapped manager, not this wrapper. Other
            // wrappers around the same manager therefore share its registrations.
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                    "ResolveName", this._IDesignerSerializationManager, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Only the function pointer is passed, so it must be the same pointer that was given when
        /// the callback was added.
        /// </summary>
        [DispId(5)]
        public void Remove_ResolveName(IntPtr FunctionPointer)
        {
            // "ResolveName" must be spelled the same as in the add calls.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
                    ("ResolveName", this._IDesignerSerializationManager, FunctionPointer);
        }


        /// <summary>
        /// Variant for native clients that supply a managed delegate in place of a raw function
        /// pointer.
        /// </summary>
        [DispId(6)]
        public void Add_ResolveName(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                    "ResolveName", this._IDesignerSerializationManager, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Pass the same delegate instance that was registered.
        /// </summary>
        [DispId(7)]
        public void Remove_ResolveName(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
                    ("ResolveName", this._IDesignerSerializationManager, ADelegate);
        }


        /// <summary>
        /// Occurs when serialization is complete. This event is useful in cases where an object wants to perform additional 
        /// operations once the serialization operation is complete. 
        /// For example, serializers often employ two passes, the first pass to create all the objects and the second to assign properties. 
        /// For objects that need to access other objects during property assignment, it may be more convenient to do this assignment in a 
        /// second pass so the referenced object is guaranteed to exist. 
        /// In this case, a second pass can be implemented using code in the SerializationComplete event handler.
        /// </summary>
        [DispId(8)]
        public void Add_SerializationComplete(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null) {
                // A new anonymous delegate per call. Repeated adds fire repeatedly.
                _IDesignerSerializationManager.SerializationComplete +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SerializationComplete", _IDesignerSerializationManager, Event, delegate (object sender, System.EventArgs e)
                    { Event.Invoke(sender, e); });
            }
        }


        /// <summary>
        /// Occurs when serialization is complete. This event is useful in cases where an object wants to perform additional 
        /// operations once the serialization operation is complete. 
        /// For example, serializers often employ two passes, the first pass to create all the objects and the second to assign properties. 
        /// For objects that need to access other objects during property assignment, it may be more convenient to do this assignment in a 
        /// second pass so the referenced object is guaranteed to exist. 
        /// In this case, a second pass can be implemented using code in the SerializationComplete event handler.
        /// </summary>
        [DispId(9)]
        public void Remove_SerializationComplete(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null) {
                _IDesignerSerializationManager.SerializationComplete -=
                       ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SerializationComplete", _IDesignerSerializationManager, Event, delegate (object sender, System.EventArgs e)
                       { Event.Invoke(sender, e); });
            }
        }


        /// <summary>
        /// Registers a native callback for the end of serialization. It is keyed by event name and
        /// the wrapped manager.
        /// </summary>
        [DispId(10)]
        public void Add_SerializationComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                    "SerializationComplete", this._IDesignerSerializationManager, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Only the function pointer identifies the callback here. Use the pointer that was passed
        /// to the add method.
        /// </summary>
        [DispId(11)]
        public void Remove_SerializationComplete(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
                    ("SerializationComplete", this._IDesignerSerializationManager, FunctionPointer);
        }


        /// <summary>
        /// Delegate-based counterpart of the pointer registration above.
        /// </summary>
        [DispId(12)]
        public void Add_SerializationComplete(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                    "SerializationComplete", this._IDesignerSerializationManager, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Pass the delegate instance that was registered.
        /// </summary>
        [DispId(13)]
        public void Remove_SerializationComplete(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
                    ("SerializationComplete", this._IDesignerSerializationManager, ADelegate);
        }


        [DispId(14)]
        public void AddSerializationProvider(IDesignerSerializationProvider provider)
        {
            // The provider wrapper is unwrapped, so the manager stores the underlying provider.
            _IDesignerSerializationManager.AddSerializationProvider(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationProvider>(provider));
        }


        /// <summary>
        /// Creates an instance of an object given a System.Type. This method will honor the arguments parameter if it is non-null, 
        /// creating the object using a constructor that exactly matches the argument list. 
        /// If this parameter is null, this method will honor the name parameter. If a name is provided, 
        /// it will be used to look up an existing instance of the object. The manager will verify that the instance retrieved in this way is of the correct type. 
        /// If both arguments and name are null, or if the name lookup fails, this method will create a new instance of the object using its default constructor. 
        /// An instance created with an arguments list may still be bound to a name by providing one in the name parameter. 
        /// However, a name of an existing object can never be used with an arguments list.
        /// Regardless of how this method creates an object, if the newly created instance implements IComponent, and the addToContainer is true, 
        /// the object will be added to the serialization manager's Container collection with the given name.
        /// </summary>
        [DispId(15)]
        public Object CreateInstance(Type type, Collections.ICollection arguments, string name, bool addToContainer)
        {
            // The argument collection is unwrapped. A null collection passes through as null and
            // sends the manager to name lookup or the default constructor, as described above.
            return _IDesignerSerializationManager.CreateInstance(type, ClrUtils.UnWrap<System.Collections.ICollection>(arguments), name, addToContainer);
        }


        /// <summary>
        /// Creates an instance of an object given a System.Type. This method will honor the arguments parameter if it is non-null, 
        /// creating the object using a constructor that exactly matches the argument list. 
        /// If this parameter is null, this method will honor the name parameter. If a name is provided, 
        /// it will be used to look up an existing instance of the object. The manager will verify that the instance retrieved in this way is of the correct type. 
        /// If both arguments and name are null, or if the name lookup fails, this method will create a new instance of the object using its default constructor. 
        /// An instance created with an arguments list may still be bound to a name by providing one in the name parameter. 
        /// However, a name of an existing object can never be used with an arguments list.
        /// Regardless of how this method creates an object, if the newly created instance implements IComponent, and the addToContainer is true, 
        /// the object will be added to the serialization manager's Container collection with the given name.
        /// </summary>
        [DispId(16)]
        public ClrObject CreateInstance_(Type type, Collections.ICollection arguments, string name, bool addToContainer)
        {
            // The trailing underscore is needed because C# cannot overload on return type alone.
            // This is the handle-returning twin of CreateInstance.
            return _IDesignerSerializationManager.CreateInstance(type, ClrUtils.UnWrap<System.Collections.ICollection>(arguments), name, addToContainer).AsClrObject();
        }


        /// <summary>
        /// Retrieves an instance of an object of the given name, or null if the object cannot be found.
        /// </summary>
        [DispId(17)]
        public Object GetInstance(string name)
        {
            // A name that is not found gives null.
            return _IDesignerSerializationManager.GetInstance(name);
        }


        /// <summary>
        /// Retrieves an instance of an object of the given name, or null if the object cannot be found.
        /// </summary>
        [DispId(18)]
        public ClrObject GetInstance_(string name)
        {
            // Handle-returning twin, named apart by its trailing underscore.
            return _IDesignerSerializationManager.GetInstance(name).AsClrObject();
        }


        /// <summary>
        /// Retrieves the name of the specified object, or null if the object has no name.
        /// </summary>
        [DispId(19)]
        public string GetName(Object value)
        {
            // The value is unwrapped, so a wrapper resolves to the name of the object it wraps.
            return _IDesignerSerializationManager.GetName(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Retrieves the name of the specified object, or null if the object has no name.
        /// </summary>
        [DispId(20)]
        public string GetName(ClrObject value)
        {
            return _IDesignerSerializationManager.GetName(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Retrieves a serializer for the specified object type. The serializerType is the type of serializer being requested, 
        /// such as System.ComponentModel.Design.Serialization.TypeCodeDomSerializer. 
        /// GetSerializer implements a simple dependency system to allow serializers to look up an ordered list of 
        /// serializers both by type of object and type of serializer. Object types are prioritized by distance from the object. 
        /// For example, given the following code:
        /// string foo = null;
        /// GetSerializer(foo.GetType(), typeof(DesignerSerializer));
        /// This method will request a serializer from the object type provider. It will first search the list of context providers, 
        /// but if none of these return a serializer of the correct type, the serialization manager will search assembly resources, 
        /// then global resources. When searching assembly resources, the serialization manager will first check for a serializer 
        /// type that directly serializes a String. if this fails, it will search for the next most recently derived type. In this case, 
        /// the next most recently derived type is System.Object. 
        /// This algorithm allows designers and serializers to assume control of serialization at any level. 
        /// For example designers can provide their own instances of serializers, or serializers may themselves provide other serializers. 
        /// For example, you could specify a serializer that directly handles serialization for a given type and have that serializer ignore 
        /// the requested type, providing instead a serializer that handles a parent type.
        /// Users may also provide serializers for use in design time applications. These serializers can provide serializers for any type in 
        /// the system. Design time serializer assocations are created simply by placing a text file named my.dll/designtime.types in the root 
        /// of the assembly. Serializers indicated in this file must also have the SerializerAttribute attribute on their class, and they must 
        /// implement the appropriate serializer interface. This allows access to the serializers from the System.ComponentModel.TypeDescriptor
        ///     class as well as from the serialization subsystem.
        /// </summary>
        [DispId(21)]
        public Object GetSerializer(Type objectType, Type serializerType)
        {
            // May return null when no serializer is found.
            return _IDesignerSerializationManager.GetSerializer(objectType, serializerType);
        }


        /// <summary>
        /// Retrieves a serializer for the specified object type. The serializerType is the type of serializer being requested, 
        /// such as System.ComponentModel.Design.Serialization.TypeCodeDomSerializer. 
        /// GetSerializer implements a simple dependency system to allow serializers to look up an ordered list of 
        /// serializers both by type of object and type of serializer. Object types are prioritized by distance from the object. 
        /// For example, given the following code:
        /// string foo = null;
        /// GetSerializer(foo.GetType(), typeof(DesignerSerializer));
        /// This method will request a serializer from the object type provider. It will first search the list of context providers, 
        /// but if none of these return a serializer of the correct type, the serialization manager will search assembly resources, 
        /// then global resources. When searching assembly resources, the serialization manager will first check for a serializer 
        /// type that directly serializes a String. if this fails, it will search for the next most recently derived type. In this case, 
        /// the next most recently derived type is System.Object. 
        /// This algorithm allows designers and serializers to assume control of serialization at any level. 
        /// For example designers can provide their own instances of serializers, or serializers may themselves provide other serializers. 
        /// For example, you could specify a serializer that directly handles serialization for a given type and have that serializer ignore 
        /// the requested type, providing instead a serializer that handles a parent type.
        /// Users may also provide serializers for use in design time applications. These serializers can provide serializers for any type in 
        /// the system. Design time serializer assocations are created simply by placing a text file named my.dll/designtime.types in the root 
        /// of the assembly. Serializers indicated in this file must also have the SerializerAttribute attribute on their class, and they must 
        /// implement the appropriate serializer interface. This allows access to the serializers from the System.ComponentModel.TypeDescriptor
        ///     class as well as from the serialization subsystem.
        /// </summary>
        [DispId(22)]
        public ClrObject GetSerializer_(Type objectType, Type serializerType)
        {
            // Trailing underscore, since return type alone cannot distinguish overloads.
            return _IDesignerSerializationManager.GetSerializer(objectType, serializerType).AsClrObject();
        }


        /// <summary>
        /// Retrieves the System.Type for the given type name, or null if the type cannot be found.
        /// </summary>
        [DispId(23)]
        public Type GetType(string typeName)
        {
            // Overloads the parameterless GetType below. This one resolves a type name through the
            // manager.
            return _IDesignerSerializationManager.GetType(typeName);
        }


        [DispId(24)]
        public void RemoveSerializationProvider(IDesignerSerializationProvider provider)
        {
            // Unwraps the provider so that the manager can match the instance it was given when
            // the provider was added.
            _IDesignerSerializationManager.RemoveSerializationProvider(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationProvider>(provider));
        }


        /// <summary>
        /// Reports that an error in serialization has occurred. 
        /// If the site of the serialization environment allows it, this error will be displayed to the developer in an 
        /// appropriate format. Serialization will continue after the error has been reported.
        /// </summary>
        [DispId(25)]
        public void ReportError(Object errorInformation)
        {
            // Error objects are unwrapped before they are reported, so the manager sees the real
            // exception or message.
            _IDesignerSerializationManager.ReportError(ClrUtils.UnwrapObject(errorInformation));
        }


        /// <summary>
        /// Reports that an error in serialization has occurred. 
        /// If the site of the serialization environment allows it, this error will be displayed to the developer in an 
        /// appropriate format. Serialization will continue after the error has been reported.
        /// </summary>
        [DispId(26)]
        public void ReportError(ClrObject errorInformation)
        {
            _IDesignerSerializationManager.ReportError(ClrUtils.UnwrapObject(errorInformation));
        }


        /// <summary>
        /// Associates the given name with the given object instance.
        /// </summary>
        [DispId(27)]
        public void SetName(Object instance, string name)
        {
            // Both overloads unwrap the instance, so the name attaches to the real object, not to
            // its wrapper.
            _IDesignerSerializationManager.SetName(ClrUtils.UnwrapObject(instance), name);
        }


        /// <summary>
        /// Associates the given name with the given object instance.
        /// </summary>
        [DispId(28)]
        public void SetName(ClrObject instance, string name)
        {
            _IDesignerSerializationManager.SetName(ClrUtils.UnwrapObject(instance), name);
        }


        [DispId(29)]
        public IServiceProvider AsIServiceProvider()
        {
            // IDesignerSerializationManager extends IServiceProvider, so the same manager is
            // simply re-exposed through the service-provider wrapper.
            return ClrUtils.Wrap<IServiceProvider>(_IDesignerSerializationManager);
        }


        //
        // ClrObject Conformance
        //
        /// <summary>
        /// .NET GetType
        /// </summary>
        [DispId(30)]
        public new Type GetType()
        {
            // Reports the runtime type of the manager implementation.
            return _IDesignerSerializationManager.GetType();
        }


        /// <summary>
        /// Custom GetType
        /// </summary>
        [DispId(31)]
        public Type GetWrappedType()
        {
            // The wrapper type itself.
            return base.GetType();
        }


        /// <summary>
        /// Reference to wrapped system type
        /// </summary>
        [DispId(32)]
        public Object Unwrap()
        {
            return _IDesignerSerializationManager;
        }


        /// <summary>
        /// to object pointer
        /// </summary>
        [DispId(33)]
        public IntPtr AsPointer()
        {
            return _IDesignerSerializationManager.AsPointer();
        }


        /// <summary>
        /// to marshallable ClrObject
        /// </summary>
        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return _IDesignerSerializationManager.AsClrObject();
        }
    }
}
