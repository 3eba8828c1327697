/*
 * Exposes the static System.ComponentModel.TypeDescriptor API as instance members of a
 * dispatch-visible wrapper, and gives each public member a DispId from 0 to 107. Almost every
 * method follows the same path. It converts the incoming VallaRel values to their System
 * counterparts, using explicit casts or the ClrUtils unwrapping helpers. It then calls the
 * matching static method and casts or wraps the result back. Most operations come in pairs that
 * differ only in taking a plain object or a ClrObject. The only state is the static
 * RefreshedHandlers map, so each Add_Refreshed taking a RefreshEventHandler must be matched by a
 * Remove_Refreshed with the same handler to detach it.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Holds no instance state, so any number of instances forward to the same process-wide
    /// descriptor tables and share one RefreshedHandlers map. Late-bound clients bind to the DispId
    /// values, so renumbering or reusing one changes which member those clients reach.
    /// </summary>
    public class TypeDescriptor
    {
        /// <summary>
        /// Maps each caller handler to the adapter delegates built for it, one per Add_Refreshed
        /// call, in subscription order. The adapters are kept because each one is a new anonymous
        /// delegate. Remove_Refreshed cannot rebuild an equal adapter, and a -= with a freshly
        /// built one would leave the attached adapter in place. Keys are compared with the
        /// dictionary's default equality for RefreshEventHandler. The map is static like the event
        /// it mirrors, and every read or write of it happens under a lock on the map itself.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<RefreshEventHandler, System.Collections.Generic.List<System.ComponentModel.RefreshEventHandler>> RefreshedHandlers =
            new System.Collections.Generic.Dictionary<RefreshEventHandler, System.Collections.Generic.List<System.ComponentModel.RefreshEventHandler>>();

        /// <summary>
        /// Reads the static ComObjectType of the underlying descriptor on every get and converts it
        /// to VallaRel.Type with an explicit cast; nothing is cached in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Type ComObjectType {
            get {
                return (VallaRel.Type)System.ComponentModel.TypeDescriptor.ComObjectType;
            }
        }

        /// <summary>
        /// Same pattern as ComObjectType: a fresh read of the static InterfaceType on each get,
        /// converted by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Type InterfaceType {
            get {
                return (VallaRel.Type)System.ComponentModel.TypeDescriptor.InterfaceType;
            }
        }

        /// <summary>
        /// Subscribes a managed handler to the static Refreshed event through an adapter that
        /// converts each System RefreshEventArgs to the VallaRel type before calling the handler. A
        /// null handler is ignored. Adding the same handler twice creates two adapters and two
        /// subscriptions, so it runs twice per refresh until it has been removed twice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_Refreshed(RefreshEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter captures Event and converts e with an explicit cast. That
                // conversion, and anything it throws, happens inside the raising of Refreshed, on
                // the thread that raises it.
                System.ComponentModel.RefreshEventHandler handler = new System.ComponentModel.RefreshEventHandler(
                    delegate(System.ComponentModel.RefreshEventArgs e) { Event.Invoke((RefreshEventArgs)e); }
                );
                // Only the dictionary and list work runs under the lock. The += that attaches the
                // adapter comes after the lock is released.
                lock (RefreshedHandlers)
                {
                    System.Collections.Generic.List<System.ComponentModel.RefreshEventHandler> handlers;
                    // The first subscription for a handler creates its list; later subscriptions
                    // for the same key append to that list.
                    if (!RefreshedHandlers.TryGetValue(Event, out handlers))
                    {
                        handlers = new System.Collections.Generic.List<System.ComponentModel.RefreshEventHandler>();
                        RefreshedHandlers[Event] = handlers;
                    }
                    // Appending keeps the newest adapter last, which is the one Remove_Refreshed
                    // takes off first.
                    handlers.Add(handler);
                }
                System.ComponentModel.TypeDescriptor.Refreshed += handler;
            }
        }

        /// <summary>
        /// Detaches one subscription made by the managed Add_Refreshed for this handler, always the
        /// most recently added adapter. For example, after three adds, one call leaves two adapters
        /// in the list and two subscriptions live. A null handler, a handler never added, or one
        /// already fully removed falls through without error. The native callback registrations are
        /// not affected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_Refreshed(RefreshEventHandler Event)
        {
            if (Event != null)
            {
                System.ComponentModel.RefreshEventHandler handler = null;
                lock (RefreshedHandlers)
                {
                    System.Collections.Generic.List<System.ComponentModel.RefreshEventHandler> handlers;
                    // The lookup and the Count > 0 check together mean nothing is taken unless at
                    // least one adapter is recorded for this handler.
                    if (RefreshedHandlers.TryGetValue(Event, out handlers) && handlers.Count > 0)
                    {
                        handler = handlers[handlers.Count - 1];
                        handlers.RemoveAt(handlers.Count - 1);
                        // Dropping the key once its list is empty means the map only ever holds
                        // handlers with at least one recorded adapter.
                        if (handlers.Count == 0)
                            RefreshedHandlers.Remove(Event);
                    }
                }
                // Unsubscribing happens after the lock is released, using the exact adapter
                // instance taken from the list; that identity is what lets the -= match the
                // earlier +=.
                if (handler != null)
                    System.ComponentModel.TypeDescriptor.Refreshed -= handler;
            }
        }

        /// <summary>
        /// Registers a native callback for Refreshed with the shared ClrEventCallbacks instance. It
        /// names the event with the string "Refreshed" and passes the System TypeDescriptor type,
        /// converted to VallaRel.Type, as the static event's owner. RefreshedHandlers is not used
        /// here, so these registrations are undone only through the Remove_Refreshed overloads that
        /// also call ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_Refreshed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Refreshed", (VallaRel.Type)typeof(System.ComponentModel.TypeDescriptor), DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes a DispId 4 registration by the function pointer together with the same event name
        /// and owner type. DelphiObject is not passed on removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_Refreshed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("Refreshed", (VallaRel.Type)typeof(System.ComponentModel.TypeDescriptor), FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the callback registration. It uses the same event name and owner type
        /// as DispId 4, but the target is a System.Delegate paired with DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_Refreshed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Refreshed", (VallaRel.Type)typeof(System.ComponentModel.TypeDescriptor), DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of DispId 6, identifying the registration by the delegate. All four callback
        /// methods pass the identical "Refreshed" name and owner type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_Refreshed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("Refreshed", (VallaRel.Type)typeof(System.ComponentModel.TypeDescriptor), ADelegate);
        }

        /// <summary>
        /// Attaches extra attributes to a type through the underlying descriptor, after casting the
        /// AttributeArray to System.Attribute[]. The returned provider is what RemoveProvider
        /// takes, with the same type, to undo the addition, so a caller that may need to revert
        /// should keep it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ComponentModel.TypeDescriptionProvider AddAttributes(VallaRel.Type type, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.AddAttributes((System.Type)type, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Instance form: the object goes through ClrUtils.UnwrapObject, so the attributes attach
        /// to whatever that call returns. A later GetAttributes or RemoveProvider must reach the
        /// same object through the same unwrapping to see or undo them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.TypeDescriptionProvider AddAttributes(System.Object instance, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.AddAttributes(VallaRel.Common.ClrUtils.UnwrapObject(instance), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Takes a ClrObject instead of a plain object and unwraps it the same way, so both
        /// overloads end in the same library call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.TypeDescriptionProvider AddAttributes(ClrObject instance, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.AddAttributes(VallaRel.Common.ClrUtils.UnwrapObject(instance), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Registers an editor table for an editor base type. The VallaRel Hashtable is converted
        /// to System.Collections.Hashtable by an explicit cast, so the descriptor receives whatever
        /// that conversion yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddEditorTable(VallaRel.Type editorBaseType, VallaRel.Collections.Hashtable table)
        {
            System.ComponentModel.TypeDescriptor.AddEditorTable((System.Type)editorBaseType, (System.Collections.Hashtable)table);
        }

        /// <summary>
        /// Adds a description provider for a type; RemoveProvider with the same provider and type
        /// reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void AddProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, VallaRel.Type type)
        {
            System.ComponentModel.TypeDescriptor.AddProvider((System.ComponentModel.TypeDescriptionProvider)provider, (System.Type)type);
        }

        /// <summary>
        /// Instance-scoped provider: it is keyed to the unwrapped object, so RemoveProvider must be
        /// given an object that unwraps to the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void AddProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, System.Object instance)
        {
            System.ComponentModel.TypeDescriptor.AddProvider((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// ClrObject counterpart of the instance-scoped AddProvider, unwrapped the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void AddProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, ClrObject instance)
        {
            System.ComponentModel.TypeDescriptor.AddProvider((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Transparent form of AddProvider, forwarded unchanged apart from the type conversions. It
        /// is reversed by RemoveProviderTransparent, not by RemoveProvider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void AddProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, VallaRel.Type type)
        {
            System.ComponentModel.TypeDescriptor.AddProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, (System.Type)type);
        }

        /// <summary>
        /// Instance form of the transparent provider, keyed to the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void AddProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, System.Object instance)
        {
            System.ComponentModel.TypeDescriptor.AddProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// ClrObject counterpart, reaching the same library call after unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void AddProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, ClrObject instance)
        {
            System.ComponentModel.TypeDescriptor.AddProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Both objects are unwrapped before the association is recorded. GetAssociation,
        /// RemoveAssociation and RemoveAssociations find it only when given a primary that unwraps
        /// to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void CreateAssociation(System.Object primary, System.Object secondary)
        {
            System.ComponentModel.TypeDescriptor.CreateAssociation(VallaRel.Common.ClrUtils.UnwrapObject(primary), VallaRel.Common.ClrUtils.UnwrapObject(secondary));
        }

        /// <summary>
        /// ClrObject form; it passes both sides through the same unwrapping as the plain-object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void CreateAssociation(ClrObject primary, ClrObject secondary)
        {
            System.ComponentModel.TypeDescriptor.CreateAssociation(VallaRel.Common.ClrUtils.UnwrapObject(primary), VallaRel.Common.ClrUtils.UnwrapObject(secondary));
        }

        /// <summary>
        /// Unlike most methods here, the component goes through UnWrap&lt;IComponent&gt; and the
        /// designer that comes back goes through Wrap&lt;IDesigner&gt;. The caller therefore
        /// receives a VallaRel IDesigner rather than the raw designer object. designerBaseType is
        /// converted by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ComponentModel.Design.IDesigner CreateDesigner(IComponent component, VallaRel.Type designerBaseType)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(System.ComponentModel.TypeDescriptor.CreateDesigner(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), (System.Type)designerBaseType));
        }

        /// <summary>
        /// Builds an event descriptor for componentType from a name, an event type and attributes,
        /// all converted to their System forms. The resulting descriptor is cast back to the
        /// VallaRel EventDescriptor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ComponentModel.EventDescriptor CreateEvent(VallaRel.Type componentType, System.String name, VallaRel.Type type, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.CreateEvent((System.Type)componentType, name, (System.Type)type, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Builds a new descriptor from oldEventDescriptor, which is cast to the System descriptor
        /// first, combined with the given attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ComponentModel.EventDescriptor CreateEvent(VallaRel.Type componentType, VallaRel.ComponentModel.EventDescriptor oldEventDescriptor, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.CreateEvent((System.Type)componentType, (System.ComponentModel.EventDescriptor)oldEventDescriptor, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Creates an object of objectType through the unwrapped service provider, choosing the
        /// constructor by argTypes and passing args. The two arrays reach the library through
        /// explicit casts. The new object is returned as is, without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.Object CreateInstance(VallaRel.IServiceProvider provider, VallaRel.Type objectType, TypeArray argTypes, ObjectArray args)
        {
            return System.ComponentModel.TypeDescriptor.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), (System.Type)objectType, (System.Type[])argTypes, (System.Object[])args);
        }

        /// <summary>
        /// Same call as CreateInstance, but the result passes through ClrUtils.AsClrObject. The
        /// trailing underscore is needed because C# cannot overload two methods whose parameters
        /// are identical and only the return type differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject CreateInstance_(VallaRel.IServiceProvider provider, VallaRel.Type objectType, TypeArray argTypes, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(System.ComponentModel.TypeDescriptor.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), (System.Type)objectType, (System.Type[])argTypes, (System.Object[])args));
        }

        /// <summary>
        /// Property counterpart of CreateEvent: the name, property type and attributes are
        /// converted, and the descriptor is cast back to the VallaRel PropertyDescriptor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ComponentModel.PropertyDescriptor CreateProperty(VallaRel.Type componentType, System.String name, VallaRel.Type type, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.CreateProperty((System.Type)componentType, name, (System.Type)type, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Derives a new property descriptor from oldPropertyDescriptor, after casting it to the
        /// System type, with the given attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.ComponentModel.PropertyDescriptor CreateProperty(VallaRel.Type componentType, VallaRel.ComponentModel.PropertyDescriptor oldPropertyDescriptor, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.CreateProperty((System.Type)componentType, (System.ComponentModel.PropertyDescriptor)oldPropertyDescriptor, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Looks up the object of the given type associated with the unwrapped primary. The result
        /// is returned raw, with no AsClrObject wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.Object GetAssociation(VallaRel.Type type, System.Object primary)
        {
            return System.ComponentModel.TypeDescriptor.GetAssociation((System.Type)type, VallaRel.Common.ClrUtils.UnwrapObject(primary));
        }

        /// <summary>
        /// Because its parameter is a ClrObject, this overload can return a ClrObject under the
        /// same name without the clash that forces an underscore elsewhere; the lookup result
        /// passes through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject GetAssociation(VallaRel.Type type, ClrObject primary)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(System.ComponentModel.TypeDescriptor.GetAssociation((System.Type)type, VallaRel.Common.ClrUtils.UnwrapObject(primary)));
        }

        /// <summary>
        /// Returns the attributes the descriptor reports for a type, which includes any added
        /// through AddAttributes or a provider for that type. The collection is cast to the
        /// VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.ComponentModel.AttributeCollection GetAttributes(VallaRel.Type componentType)
        {
            return (VallaRel.ComponentModel.AttributeCollection)System.ComponentModel.TypeDescriptor.GetAttributes((System.Type)componentType);
        }

        /// <summary>
        /// Instance form: attributes are looked up for the unwrapped component, so instance-scoped
        /// providers for that object take part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.ComponentModel.AttributeCollection GetAttributes(System.Object component)
        {
            return (VallaRel.ComponentModel.AttributeCollection)System.ComponentModel.TypeDescriptor.GetAttributes(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// ClrObject form of the instance lookup, unwrapped the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.ComponentModel.AttributeCollection GetAttributes(ClrObject component)
        {
            return (VallaRel.ComponentModel.AttributeCollection)System.ComponentModel.TypeDescriptor.GetAttributes(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// noCustomTypeDesc is passed through untouched. When it is true, the descriptor ignores
        /// any custom type description the component itself supplies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ComponentModel.AttributeCollection GetAttributes(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.AttributeCollection)System.ComponentModel.TypeDescriptor.GetAttributes(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// ClrObject form combining unwrapping with the noCustomTypeDesc switch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ComponentModel.AttributeCollection GetAttributes(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.AttributeCollection)System.ComponentModel.TypeDescriptor.GetAttributes(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Strings need no conversion, so the class name comes back directly from the library
        /// without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public System.String GetClassName(System.Object component)
        {
            return System.ComponentModel.TypeDescriptor.GetClassName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public System.String GetClassName(ClrObject component)
        {
            return System.ComponentModel.TypeDescriptor.GetClassName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Adds the noCustomTypeDesc switch to the class-name lookup; the flag is forwarded
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public System.String GetClassName(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return System.ComponentModel.TypeDescriptor.GetClassName(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public System.String GetClassName(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return System.ComponentModel.TypeDescriptor.GetClassName(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Type form: no object is involved, so nothing is unwrapped and only the type is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.String GetClassName(VallaRel.Type componentType)
        {
            return System.ComponentModel.TypeDescriptor.GetClassName((System.Type)componentType);
        }

        /// <summary>
        /// Returns the component's name as the descriptor reports it, as a plain string with no
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public System.String GetComponentName(System.Object component)
        {
            return System.ComponentModel.TypeDescriptor.GetComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public System.String GetComponentName(ClrObject component)
        {
            return System.ComponentModel.TypeDescriptor.GetComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Name lookup with the noCustomTypeDesc switch forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public System.String GetComponentName(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return System.ComponentModel.TypeDescriptor.GetComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public System.String GetComponentName(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return System.ComponentModel.TypeDescriptor.GetComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Looks up the TypeConverter for the unwrapped component and casts it to the VallaRel
        /// TypeConverter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.TypeConverter GetConverter(System.Object component)
        {
            return (VallaRel.ComponentModel.TypeConverter)System.ComponentModel.TypeDescriptor.GetConverter(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.TypeConverter GetConverter(ClrObject component)
        {
            return (VallaRel.ComponentModel.TypeConverter)System.ComponentModel.TypeDescriptor.GetConverter(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Converter lookup with noCustomTypeDesc forwarded, so a converter supplied through the
        /// component's own custom description can be skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.TypeConverter GetConverter(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.TypeConverter)System.ComponentModel.TypeDescriptor.GetConverter(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.TypeConverter GetConverter(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.TypeConverter)System.ComponentModel.TypeDescriptor.GetConverter(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Type form of the converter lookup; only the type is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter GetConverter(VallaRel.Type type)
        {
            return (VallaRel.ComponentModel.TypeConverter)System.ComponentModel.TypeDescriptor.GetConverter((System.Type)type);
        }

        /// <summary>
        /// Returns the default event descriptor for a type, cast to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent(VallaRel.Type componentType)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultEvent((System.Type)componentType);
        }

        /// <summary>
        /// Instance form of the default-event lookup, on the unwrapped component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent(System.Object component)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultEvent(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent(ClrObject component)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultEvent(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Default-event lookup with noCustomTypeDesc forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultEvent(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultEvent(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Returns the default property descriptor for a type, cast to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty(VallaRel.Type componentType)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultProperty((System.Type)componentType);
        }

        /// <summary>
        /// Instance form of the default-property lookup, on the unwrapped component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty(System.Object component)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultProperty(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty(ClrObject component)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultProperty(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Default-property lookup with noCustomTypeDesc forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultProperty(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptor)System.ComponentModel.TypeDescriptor.GetDefaultProperty(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Returns the editor for the unwrapped component that derives from editorBaseType, as a
        /// raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public System.Object GetEditor(System.Object component, VallaRel.Type editorBaseType)
        {
            return System.ComponentModel.TypeDescriptor.GetEditor(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Type)editorBaseType);
        }

        /// <summary>
        /// Wrapped counterpart: the same lookup, with the result passed through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public ClrObject GetEditor(ClrObject component, VallaRel.Type editorBaseType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(System.ComponentModel.TypeDescriptor.GetEditor(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Type)editorBaseType));
        }

        /// <summary>
        /// Editor lookup with noCustomTypeDesc forwarded; the result is raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public System.Object GetEditor(System.Object component, VallaRel.Type editorBaseType, System.Boolean noCustomTypeDesc)
        {
            return System.ComponentModel.TypeDescriptor.GetEditor(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Type)editorBaseType, noCustomTypeDesc);
        }

        /// <summary>
        /// Wrapped form of the three-argument editor lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public ClrObject GetEditor(ClrObject component, VallaRel.Type editorBaseType, System.Boolean noCustomTypeDesc)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(System.ComponentModel.TypeDescriptor.GetEditor(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Type)editorBaseType, noCustomTypeDesc));
        }

        /// <summary>
        /// Type form of the editor lookup; both arguments are cast and the result is raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public System.Object GetEditor(VallaRel.Type type, VallaRel.Type editorBaseType)
        {
            return System.ComponentModel.TypeDescriptor.GetEditor((System.Type)type, (System.Type)editorBaseType);
        }

        /// <summary>
        /// The underscore name is needed again: a ClrObject-returning method with two Type
        /// parameters would clash with the one above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject GetEditor_(VallaRel.Type type, VallaRel.Type editorBaseType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(System.ComponentModel.TypeDescriptor.GetEditor((System.Type)type, (System.Type)editorBaseType));
        }

        /// <summary>
        /// Returns every event descriptor for the type. The attribute overloads below keep only the
        /// events that match the given attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(VallaRel.Type componentType)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents((System.Type)componentType);
        }

        /// <summary>
        /// Attribute-filtered form; the AttributeArray is cast to System.Attribute[] before
        /// filtering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(VallaRel.Type componentType, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents((System.Type)componentType, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Instance form of the event lookup on the unwrapped component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(System.Object component)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(ClrObject component)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Event lookup with noCustomTypeDesc forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Instance form filtered by attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(System.Object component, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(ClrObject component, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Combines attribute filtering with the noCustomTypeDesc switch; all three values reach
        /// the descriptor in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(System.Object component, AttributeArray attributes, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes, noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(ClrObject component, AttributeArray attributes, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.EventDescriptorCollection)System.ComponentModel.TypeDescriptor.GetEvents(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes, noCustomTypeDesc);
        }

        /// <summary>
        /// Only plain-object and ClrObject forms of this lookup exist here; there is no
        /// noCustomTypeDesc variant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public System.String GetFullComponentName(System.Object component)
        {
            return System.ComponentModel.TypeDescriptor.GetFullComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public System.String GetFullComponentName(ClrObject component)
        {
            return System.ComponentModel.TypeDescriptor.GetFullComponentName(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Returns every property descriptor for the type; the attribute overloads keep only those
        /// that match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.Type componentType)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties((System.Type)componentType);
        }

        /// <summary>
        /// Attribute-filtered property lookup for a type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.Type componentType, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties((System.Type)componentType, (System.Attribute[])attributes);
        }

        /// <summary>
        /// Instance form, so instance-scoped providers and custom descriptions of the unwrapped
        /// component take part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object component)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject component)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Property lookup with noCustomTypeDesc forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject component, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), noCustomTypeDesc);
        }

        /// <summary>
        /// Instance property lookup filtered by attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object component, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject component, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Combines attribute filtering with the noCustomTypeDesc switch, as GetEvents does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object component, AttributeArray attributes, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes, noCustomTypeDesc);
        }

        [System.Runtime.InteropServices.DispId(85)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject component, AttributeArray attributes, System.Boolean noCustomTypeDesc)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.ComponentModel.TypeDescriptor.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(component), (System.Attribute[])attributes, noCustomTypeDesc);
        }

        /// <summary>
        /// Returns the provider currently in effect for the type, which reflects any AddProvider or
        /// AddAttributes calls made through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.ComponentModel.TypeDescriptionProvider GetProvider(VallaRel.Type type)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.GetProvider((System.Type)type);
        }

        /// <summary>
        /// Instance form, which also sees providers added for the unwrapped object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public VallaRel.ComponentModel.TypeDescriptionProvider GetProvider(System.Object instance)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.GetProvider(VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(88)]
        public VallaRel.ComponentModel.TypeDescriptionProvider GetProvider(ClrObject instance)
        {
            return (VallaRel.ComponentModel.TypeDescriptionProvider)System.ComponentModel.TypeDescriptor.GetProvider(VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Returns the type the providers report for reflection, which can differ from the runtime
        /// type when a provider substitutes one. It is converted back by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public VallaRel.Type GetReflectionType(VallaRel.Type type)
        {
            return (VallaRel.Type)System.ComponentModel.TypeDescriptor.GetReflectionType((System.Type)type);
        }

        /// <summary>
        /// Instance form of the reflection-type lookup, on the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public VallaRel.Type GetReflectionType(System.Object instance)
        {
            return (VallaRel.Type)System.ComponentModel.TypeDescriptor.GetReflectionType(VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.Type GetReflectionType(ClrObject instance)
        {
            return (VallaRel.Type)System.ComponentModel.TypeDescriptor.GetReflectionType(VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Refresh on the underlying descriptor drops its cached information for the component and
        /// raises the static Refreshed event. That event reaches the adapters attached by the
        /// managed Add_Refreshed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public void Refresh(System.Object component)
        {
            System.ComponentModel.TypeDescriptor.Refresh(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(93)]
        public void Refresh(ClrObject component)
        {
            System.ComponentModel.TypeDescriptor.Refresh(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Type form of Refresh; only the type is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public void Refresh(VallaRel.Type type)
        {
            System.ComponentModel.TypeDescriptor.Refresh((System.Type)type);
        }

        /// <summary>
        /// Refreshes every type in the module, after an explicit cast to System.Reflection.Module.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public void Refresh(VallaRel.Reflection.Module module)
        {
            System.ComponentModel.TypeDescriptor.Refresh((System.Reflection.Module)module);
        }

        /// <summary>
        /// Refreshes every type in the assembly, after an explicit cast to
        /// System.Reflection.Assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public void Refresh(VallaRel.Reflection.Assembly assembly)
        {
            System.ComponentModel.TypeDescriptor.Refresh((System.Reflection.Assembly)assembly);
        }

        /// <summary>
        /// Removes one association. Like CreateAssociation, it unwraps both sides, so the pair must
        /// unwrap to the same objects that were associated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public void RemoveAssociation(System.Object primary, System.Object secondary)
        {
            System.ComponentModel.TypeDescriptor.RemoveAssociation(VallaRel.Common.ClrUtils.UnwrapObject(primary), VallaRel.Common.ClrUtils.UnwrapObject(secondary));
        }

        [System.Runtime.InteropServices.DispId(98)]
        public void RemoveAssociation(ClrObject primary, ClrObject secondary)
        {
            System.ComponentModel.TypeDescriptor.RemoveAssociation(VallaRel.Common.ClrUtils.UnwrapObject(primary), VallaRel.Common.ClrUtils.UnwrapObject(secondary));
        }

        /// <summary>
        /// Removes all associations of the unwrapped primary in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public void RemoveAssociations(System.Object primary)
        {
            System.ComponentModel.TypeDescriptor.RemoveAssociations(VallaRel.Common.ClrUtils.UnwrapObject(primary));
        }

        [System.Runtime.InteropServices.DispId(100)]
        public void RemoveAssociations(ClrObject primary)
        {
            System.ComponentModel.TypeDescriptor.RemoveAssociations(VallaRel.Common.ClrUtils.UnwrapObject(primary));
        }

        /// <summary>
        /// Reverses AddProvider, or AddAttributes, for the type when given the provider those calls
        /// used or returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public void RemoveProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, VallaRel.Type type)
        {
            System.ComponentModel.TypeDescriptor.RemoveProvider((System.ComponentModel.TypeDescriptionProvider)provider, (System.Type)type);
        }

        /// <summary>
        /// Instance form; the object must unwrap to the same instance the provider was added for.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public void RemoveProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, System.Object instance)
        {
            System.ComponentModel.TypeDescriptor.RemoveProvider((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void RemoveProvider(VallaRel.ComponentModel.TypeDescriptionProvider provider, ClrObject instance)
        {
            System.ComponentModel.TypeDescriptor.RemoveProvider((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Reverses AddProviderTransparent for the type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void RemoveProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, VallaRel.Type type)
        {
            System.ComponentModel.TypeDescriptor.RemoveProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, (System.Type)type);
        }

        /// <summary>
        /// Instance form of the transparent removal, keyed to the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void RemoveProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, System.Object instance)
        {
            System.ComponentModel.TypeDescriptor.RemoveProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(106)]
        public void RemoveProviderTransparent(VallaRel.ComponentModel.TypeDescriptionProvider provider, ClrObject instance)
        {
            System.ComponentModel.TypeDescriptor.RemoveProviderTransparent((System.ComponentModel.TypeDescriptionProvider)provider, VallaRel.Common.ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Sorts the list in place by descriptor name and returns nothing. The sort acts on the
        /// IList that UnWrap&lt;System.Collections.IList&gt; returns for infos.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void SortDescriptorArray(VallaRel.Collections.IList infos)
        {
            System.ComponentModel.TypeDescriptor.SortDescriptorArray(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(infos));
        }
    }
}
