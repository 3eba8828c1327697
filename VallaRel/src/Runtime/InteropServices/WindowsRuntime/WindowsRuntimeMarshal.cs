/*
 * Exposes three Windows Runtime interop classes from System.Runtime.InteropServices.WindowsRuntime
 * to callers that use VallaRel wrapper types. WindowsRuntimeMarshal forwards to the framework's
 * static methods, directly when the signature is fixed and through InvokeGenericMethod on a
 * ClrObject when a type argument is known only at run time. WindowsRuntimeMetadata records
 * callbacks for two static framework events in ClrEventCallbacks and forwards namespace
 * resolution. WriteOnlyArrayAttribute holds one attribute instance and converts to and from
 * ClrObject.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    namespace WindowsRuntime
    {
        
        /// <summary>
        /// The instance methods carry no state of their own; each reaches a static framework
        /// method, so every instance gives the same results.
        /// </summary>
        public class WindowsRuntimeMarshal
        {
            
            private static ClrObject _Instance;
            /// <summary>
            /// Built on first access and then reused. It pairs the static class's type with a zero
            /// pointer because there is no instance to target, and it serves only as the receiver
            /// for InvokeGenericMethod.
            /// </summary>
            internal static ClrObject _instance { get { if (_Instance == default(ClrObject)) { _Instance = new ClrObject(typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal), System.IntPtr.Zero); } return _Instance; } }

            
            [System.Runtime.InteropServices.DispId(0)]
            public IActivationFactory GetActivationFactory(Type/*delphi type*/ type)
            {
                return ClrUtils.Wrap<IActivationFactory>(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.GetActivationFactory((System.Type)type));
            }

            
            /// <summary>
            /// The framework's AddEventHandler&lt;T&gt; takes a Func&lt;T,
            /// EventRegistrationToken&gt;, an Action&lt;EventRegistrationToken&gt; and a T handler.
            /// T arrives here as a runtime Type, so the call goes through InvokeGenericMethod and
            /// its result is discarded.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public void AddEventHandler(Type/*delphi type*/ T, GenericFunc2/*delphi delegate*/ addMethod, GenericAction/*delphi delegate*/ removeMethod, object/*delphi type*/ handler)
            {
                // The first array supplies T as the type argument. The second describes the
                // parameters in argument order, with open Func<,> and Action<> for the delegates
                // and T for the handler. For example, with T = EventHandler<object> the add
                // delegate is Func<EventHandler<object>, EventRegistrationToken>.
                _instance.InvokeGenericMethod<object/*delphi type*/>(nameof(AddEventHandler), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<,>), typeof(System.Action<>), (System.Type)T }), new object[] { ClrUtils.UnwrapObject(addMethod), ClrUtils.UnwrapObject(removeMethod), ClrUtils.UnwrapObject(handler) });
            }

            
            [System.Runtime.InteropServices.DispId(2)]
            public void AddEventHandler(Type/*delphi type*/ T, GenericFunc2/*delphi delegate*/ addMethod, GenericAction/*delphi delegate*/ removeMethod, ClrObject/*delphi type*/ handler)
            {
                // Differs from the overload above only in taking the handler as ClrObject; both
                // unwrap every argument before the same call.
                _instance.InvokeGenericMethod<object/*delphi type*/>(nameof(AddEventHandler), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<,>), typeof(System.Action<>), (System.Type)T }), new object[] { ClrUtils.UnwrapObject(addMethod), ClrUtils.UnwrapObject(removeMethod), ClrUtils.UnwrapObject(handler) });
            }

            
            [System.Runtime.InteropServices.DispId(3)]
            public void RemoveEventHandler(Type/*delphi type*/ T, GenericAction/*delphi delegate*/ removeMethod, object/*delphi type*/ handler)
            {
                // Removal needs no add delegate, so both arrays are one entry shorter: Action<>
                // for removeMethod and T for the handler.
                _instance.InvokeGenericMethod<object/*delphi type*/>(nameof(RemoveEventHandler), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Action<>), (System.Type)T }), new object[] { ClrUtils.UnwrapObject(removeMethod), ClrUtils.UnwrapObject(handler) });
            }

            
            [System.Runtime.InteropServices.DispId(4)]
            public void RemoveEventHandler(Type/*delphi type*/ T, GenericAction/*delphi delegate*/ removeMethod, ClrObject/*delphi type*/ handler)
            {
                _instance.InvokeGenericMethod<object/*delphi type*/>(nameof(RemoveEventHandler), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Action<>), (System.Type)T }), new object[] { ClrUtils.UnwrapObject(removeMethod), ClrUtils.UnwrapObject(handler) });
            }

            
            [System.Runtime.InteropServices.DispId(5)]
            public void RemoveAllEventHandlers(GenericAction/*delphi delegate*/ removeMethod)
            {
                // This method is not generic, so it is called directly. The lambda unwraps and
                // casts removeMethod on each invocation, so a delegate of the wrong type fails
                // only when the framework calls it, and not at all if it is never called.
                System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.RemoveAllEventHandlers((obj) => { ((System.Action<System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken>)ClrUtils.UnwrapObject(removeMethod))(obj); });
            }

            
            [System.Runtime.InteropServices.DispId(6)]
            public IntPtr StringToHString(string s)
            {
                // Allocates a Windows Runtime HSTRING holding a copy of s and returns its handle,
                // which must later be released with FreeHString.
                return (IntPtr)System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.StringToHString(s);
            }

            
            [System.Runtime.InteropServices.DispId(7)]
            public string PtrToStringHString(IntPtr ptr)
            {
                // Copies the HSTRING's text into a new managed string; ptr stays allocated and
                // still needs FreeHString.
                return System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.PtrToStringHString(ptr);
            }

            
            [System.Runtime.InteropServices.DispId(8)]
            public void FreeHString(IntPtr ptr)
            {
                // Releases an HSTRING returned by StringToHString; the pointer must not be used
                // afterwards.
                System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.FreeHString(ptr);
            }
        }
    }
    
    namespace WindowsRuntime
    {
        
        /// <summary>
        /// Registrations made here are held in ClrEventCallbacks.Instance, not in this object,
        /// which has no fields.
        /// </summary>
        public class WindowsRuntimeMetadata
        {
            
            [System.Runtime.InteropServices.DispId(0)]
            public void Add_ReflectionOnlyNamespaceResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // Each registration identifies the static event by its name string together with
                // the framework type, and DelphiObject travels with the function pointer.
                ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ReflectionOnlyNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), DelphiObject, FunctionPointer);
            }

            
            [System.Runtime.InteropServices.DispId(1)]
            public void Remove_ReflectionOnlyNamespaceResolve(IntPtr FunctionPointer)
            {
                // Removal passes the same name and type with only the function pointer;
                // DelphiObject is not part of the call.
                ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ReflectionOnlyNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), FunctionPointer);
            }

            
            [System.Runtime.InteropServices.DispId(2)]
            public void Add_ReflectionOnlyNamespaceResolve(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the delegate form of the registration, and its counterpart is the Remove
                // overload that takes a delegate.
                ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ReflectionOnlyNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), DelphiObject, ADelegate);
            }

            
            [System.Runtime.InteropServices.DispId(3)]
            public void Remove_ReflectionOnlyNamespaceResolve(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ReflectionOnlyNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), ADelegate);
            }

            
            [System.Runtime.InteropServices.DispId(4)]
            public void Add_DesignerNamespaceResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // Repeats the four-method pattern above for DesignerNamespaceResolve, differing
                // only in the event name string.
                ClrEventCallbacks.Instance.RegisterStaticEventCallBack("DesignerNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), DelphiObject, FunctionPointer);
            }

            
            [System.Runtime.InteropServices.DispId(5)]
            public void Remove_DesignerNamespaceResolve(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("DesignerNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), FunctionPointer);
            }

            
            [System.Runtime.InteropServices.DispId(6)]
            public void Add_DesignerNamespaceResolve(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterStaticEventCallBack("DesignerNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), DelphiObject, ADelegate);
            }

            
            [System.Runtime.InteropServices.DispId(7)]
            public void Remove_DesignerNamespaceResolve(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("DesignerNamespaceResolve", (Type)typeof(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata), ADelegate);
            }

            
            [System.Runtime.InteropServices.DispId(8)]
            public VallaRel.Collections.Generic.GenericIEnumerable/*delphi type*/ ResolveNamespace(string namespaceName, VallaRel.Collections.Generic.GenericIEnumerable/*delphi type*/ packageGraphFilePaths)
            {
                // packageGraphFilePaths is unwrapped and cast to IEnumerable<string>, so a
                // sequence of any other element type fails at the cast. The framework returns the
                // paths of metadata files defining namespaceName, wrapped back as
                // GenericIEnumerable.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata.ResolveNamespace(namespaceName, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(packageGraphFilePaths)));
            }

            
            [System.Runtime.InteropServices.DispId(9)]
            public VallaRel.Collections.Generic.GenericIEnumerable/*delphi type*/ ResolveNamespace(string namespaceName, string windowsSdkFilePath, VallaRel.Collections.Generic.GenericIEnumerable/*delphi type*/ packageGraphFilePaths)
            {
                // windowsSdkFilePath gives the framework an additional SDK location in which to
                // search for metadata files.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMetadata.ResolveNamespace(namespaceName, windowsSdkFilePath, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(packageGraphFilePaths)));
            }
        }
    }
    
    namespace WindowsRuntime
    {
        
        /// <summary>
        /// This wrapper holds a reference type, so conversions from the raw attribute check for
        /// null, and copies of a wrapper share one attribute object.
        /// </summary>
        public class WriteOnlyArrayAttribute: IClrObject
        {
            
            private System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute _WriteOnlyArrayAttribute;
            	public WriteOnlyArrayAttribute(System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute writeOnlyArrayAttribute)
            	{
            		_WriteOnlyArrayAttribute = writeOnlyArrayAttribute;
            	}
            
            
            	public WriteOnlyArrayAttribute()
            	{
            		_WriteOnlyArrayAttribute = new System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute();
            	}
            
            
            	/// <summary>
            	/// The generic Attribute wrapper is reduced to the specific attribute with
            	/// ClrUtils.UnWrap, and that result is passed to the raw constructor.
            	/// </summary>
            	public WriteOnlyArrayAttribute(Attribute/*delphi type*/ attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute>(attribute))
            	{
            	}

            
                public static implicit operator WriteOnlyArrayAttribute(System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute writeOnlyArrayAttribute)
                {
                    // Null stays null rather than becoming a wrapper around null.
                    if (writeOnlyArrayAttribute != null) return new WriteOnlyArrayAttribute(writeOnlyArrayAttribute);
                    return null;
                }

                public static implicit operator System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute(WriteOnlyArrayAttribute writeOnlyArrayAttribute)
                {
                    if (writeOnlyArrayAttribute != null) return writeOnlyArrayAttribute._WriteOnlyArrayAttribute;
                    return null;
                }

                public static implicit operator WriteOnlyArrayAttribute(ClrObject rObject)
                {
                    if (rObject != default(ClrObject)) return new WriteOnlyArrayAttribute((System.Runtime.InteropServices.WindowsRuntime.WriteOnlyArrayAttribute)ClrUtils.UnwrapObject(rObject));
                    return null;
                }

                public static implicit operator ClrObject(WriteOnlyArrayAttribute writeOnlyArrayAttribute)
                {
                    if (writeOnlyArrayAttribute != null) return ClrUtils.AsClrObject(writeOnlyArrayAttribute._WriteOnlyArrayAttribute);
                    return null;
                }
                 

            
            [System.Runtime.InteropServices.DispId(0)]
            public object/*delphi type*/ TypeId
            {
                get
                {
                    // For Attribute, TypeId defaults to the attribute's own Type, so by default
                    // every instance of this attribute reports the same id.
                    return _WriteOnlyArrayAttribute.TypeId;
                }
            }

            
            [System.Runtime.InteropServices.DispId(1)]
            public ClrObject/*delphi type*/ TypeId_
            {
                get
                {
                    return ClrUtils.AsClrObject(_WriteOnlyArrayAttribute.TypeId);
                }
            }

            
            [System.Runtime.InteropServices.DispId(2)]
            public override bool Equals(object obj)
            {
                return _WriteOnlyArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
            }

            
            [System.Runtime.InteropServices.DispId(3)]
            public bool Equals(ClrObject/*delphi type*/ obj)
            {
                return _WriteOnlyArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
            }

            
            [System.Runtime.InteropServices.DispId(4)]
            public override int GetHashCode()
            {
                return _WriteOnlyArrayAttribute.GetHashCode();
            }

            
            [System.Runtime.InteropServices.DispId(5)]
            public bool Match(object/*delphi type*/ obj)
            {
                // Attribute.Match falls back to Equals by default, and the argument is unwrapped
                // first, as in Equals.
                return _WriteOnlyArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
            }

            
            [System.Runtime.InteropServices.DispId(6)]
            public bool Match(ClrObject/*delphi type*/ obj)
            {
                return _WriteOnlyArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
            }

            
            [System.Runtime.InteropServices.DispId(7)]
            public bool IsDefaultAttribute()
            {
                return _WriteOnlyArrayAttribute.IsDefaultAttribute();
            }

            
            [System.Runtime.InteropServices.DispId(8)]
            public override string/*delphi type*/ ToString()
            {
                return _WriteOnlyArrayAttribute.ToString();
            }

            
            [System.Runtime.InteropServices.DispId(9)]
            public Attribute/*delphi type*/ AsAttribute()
            {
                // Wraps the stored attribute as its Attribute base type; AsIAttribute below does
                // the same for the _Attribute interface.
                return ClrUtils.Wrap<Attribute>(_WriteOnlyArrayAttribute);
            }

            
            [System.Runtime.InteropServices.DispId(10)]
            public _Attribute/*delphi type*/ AsIAttribute()
            {
                return ClrUtils.Wrap<_Attribute>(_WriteOnlyArrayAttribute);
            }

            
            [System.Runtime.InteropServices.DispId(11)]
            public Type/*delphi type*/ GetType()
            {
                return (Type/*delphi type*/)_WriteOnlyArrayAttribute.GetType();
            }

            
            [System.Runtime.InteropServices.DispId(12)]
            public Type/*delphi type*/ GetWrappedType()
            {
                return (Type/*delphi type*/)base.GetType();
            }

            
            [System.Runtime.InteropServices.DispId(13)]
            public object/*delphi type*/ Unwrap()
            {
                // Returns the stored reference itself, so changes made through it are visible to
                // this wrapper.
                return _WriteOnlyArrayAttribute;
            }

            
            [System.Runtime.InteropServices.DispId(14)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_WriteOnlyArrayAttribute);
            }

            
            [System.Runtime.InteropServices.DispId(15)]
            public ClrObject/*delphi type*/ AsClrObject()
            {
                return ClrUtils.AsClrObject(_WriteOnlyArrayAttribute);
            }
        }
    }
}
