using VallaRel.Common;
using System;
using ClrType = VallaRel.Type;
using ClrDelegate = VallaRel.Delegate;
using ClrIntPtr = VallaRel.IntPtr;
using System.Collections.Generic;
using System.Linq;
using ClrAttribute = VallaRel.Attribute;
using WinType = System.Type;
using WinTypeArray = System.Type[];
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;
using WinAttribute = System.Attribute;
using WinICustomAttributeProvider = global::System.Reflection.ICustomAttributeProvider;
using WinMemberInfo = global::System.Reflection.MemberInfo;
using WinEventInfo = global::System.Reflection.EventInfo;
using WinMemberTypes = global::System.Reflection.MemberTypes;
using WinEventAttributes = global::System.Reflection.EventAttributes;
using WinObject = System.Object;
using WinAttributeTargets = global::System.AttributeTargets;
using WinMethodInfo = global::System.Reflection.MethodInfo;
using WinModule = global::System.Reflection.Module;
using WinDelegate = System.Delegate;
using WinParameterInfo = global::System.Reflection.ParameterInfo;
using WinObjectArray = System.Object[];
using WinModuleHandle = System.ModuleHandle;
using WinRuntimeMethodHandle = System.RuntimeMethodHandle;
using WinRuntimeTypeHandle = System.RuntimeTypeHandle;
using WinIList = global::System.Collections.IList;
using WinCustomAttributeData = global::System.Reflection.CustomAttributeData;
using RuntimeAttribute = System.Runtime.InteropServices.ComAwareEventInfo;
using System.Runtime.InteropServices;
//dotnet class ComAwareEventInfo
namespace VallaRel.Runtime.InteropServices
{
    public partial class ComAwareEventInfo : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds the framework ComAwareEventInfo that every member forwards to. The wrapping
        /// constructor stores it as given, so it can be null.
        /// </summary>
        private RuntimeAttribute _ComAwareEventInfo;

        //.ctor	(ComAwareEventInfo)
        //dotnet void	.ctor	(ComAwareEventInfo	comAwareEventInfo					)
        public ComAwareEventInfo(RuntimeAttribute	comAwareEventInfo					) 
        {
            // No copy is made, so the caller and this wrapper share the event info.
            _ComAwareEventInfo = comAwareEventInfo;
        }
        //.ctor	(ComAwareEventInfo[new])
        //dotnet void	.ctor	(System.Type	type, System.String	eventName)
        public ComAwareEventInfo(ClrType 	type													, global::System.String 	eventName					) 
        {
            // The library Type is cast to System.Type and passed to the framework constructor with
            // the event name unchanged. The framework does the event lookup, so a bad type or name
            // fails there and not in this class.
            _ComAwareEventInfo = new RuntimeAttribute(														 (WinType)type										, eventName						);
        }
        //manual
        public ComAwareEventInfo(global::VallaRel.Reflection.EventInfo 	eventinfo	) : this(VallaRel.Common.ClrUtils.UnWrap<RuntimeAttribute>(eventinfo)) { }

        public static implicit operator ComAwareEventInfo(RuntimeAttribute comAwareEventInfo)
        {
            // A null framework object gives back null instead of a wrapper around null.
            if(!(comAwareEventInfo == null))
            {	
                return new ComAwareEventInfo(comAwareEventInfo);
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so identity is kept across conversions.
        /// </summary>
        public static implicit operator RuntimeAttribute(ComAwareEventInfo comAwareEventInfo)
        {
            if(!(comAwareEventInfo == null))
            {	
                return comAwareEventInfo._ComAwareEventInfo;
            }
            else
                return null;
        }
        /// <summary>
        /// The unwrapped object is cast straight to ComAwareEventInfo. A ClrObject that holds a
        /// plain EventInfo or any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator ComAwareEventInfo(VallaRel.ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new ComAwareEventInfo((RuntimeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Null maps to null when converting to ClrObject.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ComAwareEventInfo comAwareEventInfo)
        {
            if(!(comAwareEventInfo == null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(comAwareEventInfo._ComAwareEventInfo);
            }
            else
                return null;
        }
        /// <summary>
        /// The DispId order from 0 to 42 is the dispatch contract with late-bound clients.
        /// Inserting a member in the middle shifts the ids that existing callers rely on.
        /// </summary>
        [DispId(0)]
        // dotnet property get_Attributes
        // The attributes for this event.
        // System.Reflection.EventAttributes get_Attributes ()
        public 		 WinEventAttributes Attributes
        {
            get { return (WinEventAttributes)_ComAwareEventInfo.Attributes; }
        }
        [DispId(1)]
        // dotnet property get_DeclaringType
        // The class that declares this event.
        // System.Type get_DeclaringType ()
        public 		 ClrType DeclaringType
        {
            get { return (ClrType	)_ComAwareEventInfo.DeclaringType; }
        }
        [DispId(2)]
        // dotnet property get_Name
        // The name of this event.
        // System.String get_Name ()
        public 		 global::System.String Name
        {
            get { return (global::System.String	)_ComAwareEventInfo.Name; }
        }
        [DispId(3)]
        // dotnet property get_ReflectedType
        // The class object that was used to obtain this instance.
        // System.Type get_ReflectedType ()
        public 		 ClrType ReflectedType
        {
            get { return (ClrType	)_ComAwareEventInfo.ReflectedType; }
        }

        [DispId(4)]
        // dotnet property get_MemberType
        // When implemented in a derived class, gets a value indicating the type of the member — method, field, property,
        // and so on.
        // System.Reflection.MemberTypes get_MemberType ()
        public 		 WinMemberTypes MemberType
        {
            get { return (WinMemberTypes)_ComAwareEventInfo.MemberType; }
        }
        [DispId(5)]
        // dotnet property get_AddMethod
        // When implemented in a derived class, gets the Add method.
        // System.Reflection.MethodInfo get_AddMethod ()
        public 		 VallaRel.Reflection.MethodInfo AddMethod
        {
            // The MethodInfo from the framework becomes the library MethodInfo through its
            // conversion. A null accessor is passed on to that conversion as it is.
            get { return (VallaRel.Reflection.MethodInfo		)_ComAwareEventInfo.AddMethod; }
        }
        [DispId(6)]
        // dotnet property get_RemoveMethod
        // When implemented in a derived class, gets the Remove method.
        // System.Reflection.MethodInfo get_RemoveMethod ()
        public 		 VallaRel.Reflection.MethodInfo RemoveMethod
        {
            get { return (VallaRel.Reflection.MethodInfo		)_ComAwareEventInfo.RemoveMethod; }
        }
        [DispId(7)]
        // dotnet property get_RaiseMethod
        // When implemented in a derived class, gets the Raise method.
        // System.Reflection.MethodInfo get_RaiseMethod ()
        public 		 VallaRel.Reflection.MethodInfo RaiseMethod
        {
            get { return (VallaRel.Reflection.MethodInfo		)_ComAwareEventInfo.RaiseMethod; }
        }
        [DispId(8)]
        // dotnet property get_EventHandlerType
        // The type of delegate that is the type of the event handler for this event.
        // System.Type get_EventHandlerType ()
        public 		 ClrType EventHandlerType
        {
            get { return (ClrType	)_ComAwareEventInfo.EventHandlerType; }
        }
        [DispId(9)]
        // dotnet property get_IsSpecialName
        // When implemented in a derived class, gets a value indicating whether the System.Reflection.EventInfo has a
        // name that requires special handling.
        // System.Boolean get_IsSpecialName ()
        public 		 global::System.Boolean IsSpecialName
        {
            get { return (global::System.Boolean		)_ComAwareEventInfo.IsSpecialName; }
        }
        [DispId(10)]
        // dotnet property get_IsMulticast
        // True if the event handler uses multi-cast delegates.
        // System.Boolean get_IsMulticast ()
        public 		 global::System.Boolean IsMulticast
        {
            get { return (global::System.Boolean		)_ComAwareEventInfo.IsMulticast; }
        }
        [DispId(11)]
        // dotnet property get_CustomAttributes
        // When implemented in a derived class, gets a collection that contains this member's custom attributes.
        // System.Collections.Generic.IEnumerable`1[System.Reflection.CustomAttributeData] get_CustomAttributes ()
        public 		 VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes
        {
            // CustomAttributes is a generic IEnumerable. It is wrapped as GenericIEnumerable
            // because a dispatch client cannot use the generic interface directly.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComAwareEventInfo.CustomAttributes); }
        }
        [DispId(12)]
        // dotnet property get_MetadataToken
        // When implemented in a derived class, returns a value that identifies this member in metadata.
        // System.Int32 get_MetadataToken ()
        public 		 global::System.Int32 MetadataToken
        {
            // Passes the metadata token through unchanged. It is valid only within the module that
            // Module returns.
            get { return (global::System.Int32		)_ComAwareEventInfo.MetadataToken; }
        }
        [DispId(13)]
        // dotnet property get_Module
        // When implemented in a derived class, gets the module this member is defined in.
        // System.Reflection.Module get_Module ()
        public 		 VallaRel.Reflection.Module Module
        {
            get { return (VallaRel.Reflection.Module	)_ComAwareEventInfo.Module; }
        }

        [DispId(14)]
        // dotnet method	AddEventHandler	
        // Adds an event handler to an event source.
        // Void AddEventHandler (System.Object, System.Delegate)
        public 		 void AddEventHandler (WinObject 		target				, ClrDelegate 		handler				)
        {
		            // The target is unwrapped so the framework gets the real event source and not
		            // a wrapper. The handler is cast from the library Delegate to System.Delegate.
		            this._ComAwareEventInfo.AddEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)	, (WinDelegate)handler				);
		}

        [DispId(15)]
        // dotnet method	AddEventHandler	
        // Adds an event handler to an event source.
        // Void AddEventHandler (VallaRel.Common.ClrObject, System.Delegate)
        public 		 void AddEventHandler (VallaRel.ClrObject 		target				, ClrDelegate 		handler				)
        {
		            // This overload is for clients that pass the target as a ClrObject. It unwraps
		            // and adds the handler in the same way.
		            this._ComAwareEventInfo.AddEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)	, (WinDelegate)handler				);
		}

        [DispId(16)]
        // dotnet method	RemoveEventHandler	
        // When overridden in a derived class, removes an event handler from an event source.
        // Void RemoveEventHandler (System.Object, System.Delegate)
        public 		 void RemoveEventHandler (WinObject 		target				, ClrDelegate 		handler				)
        {
		            // Removal unwraps the target the same way as AddEventHandler, so a handler
		            // added through one overload can be removed through the other.
		            this._ComAwareEventInfo.RemoveEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)	, (WinDelegate)handler				);
		}

        [DispId(17)]
        // dotnet method	RemoveEventHandler	
        // When overridden in a derived class, removes an event handler from an event source.
        // Void RemoveEventHandler (VallaRel.Common.ClrObject, System.Delegate)
        public 		 void RemoveEventHandler (VallaRel.ClrObject 		target				, ClrDelegate 		handler				)
        {
		            // This is the ClrObject form of the removal. The target is unwrapped in the
		            // same way.
		            this._ComAwareEventInfo.RemoveEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)	, (WinDelegate)handler				);
		}

        [DispId(18)]
        // dotnet method	GetAddMethod	
        // Returns the public or non-public Add method that was found on a preceding search.
        // System.Reflection.MethodInfo GetAddMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetAddMethod (global::System.Boolean 		nonPublic			)
        {
		    // The nonPublic flag is passed through unchanged. When it is true, non-public
		    // accessors are included in the search.
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetAddMethod(nonPublic				);
	    }

        [DispId(19)]
        // dotnet method	GetRaiseMethod	
        // Returns the public or non-public Raise method that was found on a preceding search.
        // System.Reflection.MethodInfo GetRaiseMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetRaiseMethod (global::System.Boolean 		nonPublic			)
        {
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetRaiseMethod(nonPublic			);
	    }

        [DispId(20)]
        // dotnet method	GetRemoveMethod	
        // Returns the public or non-public Remove method that was found on a preceding search.
        // System.Reflection.MethodInfo GetRemoveMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetRemoveMethod (global::System.Boolean 		nonPublic			)
        {
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetRemoveMethod(nonPublic			);
	    }
        
        [DispId(21)]
        // dotnet method	GetCustomAttributes	
        // When implemented in a derived class, returns an array of custom attributes identified by Type.
        // System.Object[] GetCustomAttributes (System.Type, Boolean)
        public 		 ObjectArray GetCustomAttributes (ClrType 				attributeType				, global::System.Boolean 		inherit				)
        {
		    // The attribute type is cast to System.Type first. The object array that comes back is
		    // converted to the library ObjectArray.
		    return (ObjectArray				)this._ComAwareEventInfo.GetCustomAttributes((WinType)attributeType		, inherit				);
	    }

        [DispId(22)]
        // dotnet method	GetCustomAttributes	
        // When implemented in a derived class, returns an array of all of the custom attributes defined for this member,
        // omitting the System.Reflection.MemberInfo there are no custom attributes).
        // System.Object[] GetCustomAttributes (System.Boolean)
        public 		 ObjectArray GetCustomAttributes (global::System.Boolean 		inherit				)
        {
		    // This overload has no type filter and returns every custom attribute on the event as
		    // an ObjectArray.
		    return (ObjectArray				)this._ComAwareEventInfo.GetCustomAttributes(inherit				);
	    }

        [DispId(23)]
        // dotnet method	IsDefined	
        // When implemented in a derived class, indicates whether one or more instance of attributeType is defined on
        // this member.
        // Boolean IsDefined (System.Type, Boolean)
        public 		 global::System.Boolean IsDefined (ClrType 				attributeType				, global::System.Boolean 		inherit				)
        {
		    // The attribute type is cast to System.Type before the check. The inherit flag is
		    // passed through unchanged.
		    return (global::System.Boolean		)this._ComAwareEventInfo.IsDefined((WinType)attributeType		, inherit				);
	    }

        [DispId(24)]
        // dotnet method	Equals	
        // (Overrides System.Object.Equals(System.Object).)
        // Boolean Equals (System.Object)
        public override global::System.Boolean Equals (object obj				)
        {
		    // The argument is unwrapped before comparing, so a wrapper equals the event info it
		    // holds.
		    return (global::System.Boolean		)this._ComAwareEventInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(25)]
        // dotnet method	Equals	
        // (Overrides System.Object.Equals(System.Object).)
        // Boolean Equals (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Equals (global::VallaRel.ClrObject 		obj				)
        {
		    // This is the ClrObject overload of the comparison. It unwraps the argument the same
		    // way.
		    return (global::System.Boolean		)this._ComAwareEventInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(26)]
        // dotnet method	GetHashCode	
        // (Overrides System.Object.GetHashCode().)
        // System.Int32 GetHashCode ()
        public override global::System.Int32 GetHashCode ()
        {
		    // The hash is forwarded from the wrapped event info, which keeps it consistent with
		    // Equals.
		    return (global::System.Int32		)this._ComAwareEventInfo.GetHashCode();
	    }
        
        [DispId(27)]
        // dotnet method	GetOtherMethods	
        // Returns an array of public or non-public methods — aside from the Add, Raise and Remove methods — that were
        // found when looking for methods that have the same name and signature as the event.
        // System.Reflection.MethodInfo[] GetOtherMethods (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfoArray GetOtherMethods (global::System.Boolean 		nonPublic			)
        {
		    // The MethodInfo array is converted as a whole into the library MethodInfoArray.
		    return (VallaRel.Reflection.MethodInfoArray	)this._ComAwareEventInfo.GetOtherMethods(nonPublic			);
	    }

        [DispId(28)]
        // dotnet method	GetOtherMethods	
        // Returns an array of public methods — aside from the Add, Raise and Remove methods — that were found when
        // looking for methods that have the same name and signature as the event.
        // System.Reflection.MethodInfo[] GetOtherMethods ()
        public 		 VallaRel.Reflection.MethodInfoArray GetOtherMethods ()
        {
		    return (VallaRel.Reflection.MethodInfoArray	)this._ComAwareEventInfo.GetOtherMethods();
	    }

        [DispId(29)]
        // dotnet method	GetAddMethod	
        // When overridden in a derived class, returns the public Add method.
        // System.Reflection.MethodInfo GetAddMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetAddMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetAddMethod();
	    }

        [DispId(30)]
        // dotnet method	GetRemoveMethod	
        // When overridden in a derived class, returns the public Remove method.
        // System.Reflection.MethodInfo GetRemoveMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetRemoveMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetRemoveMethod();
	    }

        [DispId(31)]
        // dotnet method	GetRaiseMethod	
        // When overridden in a derived class, returns the public Raise method.
        // System.Reflection.MethodInfo GetRaiseMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetRaiseMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this._ComAwareEventInfo.GetRaiseMethod();
	    }

        [DispId(32)]
        // dotnet method	GetCustomAttributesData	
        // Returns a list of System.Reflection.CustomAttributeData objects representing data about the attributes that have been applied to the target member.
        // System.Collections.Generic.IList`1[System.Reflection.CustomAttributeData] GetCustomAttributesData ()
        public 		 VallaRel.Collections.Generic.GenericIList GetCustomAttributesData ()
        {
		    // The generic IList of CustomAttributeData is wrapped as GenericIList so dispatch
		    // clients can index it.
		    return (VallaRel.Collections.Generic.GenericIList		)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._ComAwareEventInfo.GetCustomAttributesData());
	    }

        [DispId(33)]
        // dotnet method	ToString	
        // (Overrides System.Object.ToString().)
        // System.String ToString ()
        public override global::System.String ToString ()
        {
		    return (global::System.String		)this._ComAwareEventInfo.ToString();
	    }
        [DispId(34)]
        // manual
        // System.Reflection.MemberInfo as VallaRel.Reflection.EventInfo
        // VallaRel.Reflection.EventInfo AsEventInfo ()
        public VallaRel.Reflection.EventInfo AsEventInfo ()
        {
		    // Wraps the same instance as the library EventInfo, so the base reflection members can
		    // be reached late-bound.
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.EventInfo>(this._ComAwareEventInfo);
	    }
        [DispId(35)]
        // manual
        // System.Reflection.MemberInfo as VallaRel.Reflection.ICustomAttributeProvider
        // ICustomAttributeProvider AsICustomAttributeProvider ()
        public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider ()
        {
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(this._ComAwareEventInfo);
	    }
        [DispId(36)]
        // manual
        // System.Reflection.MemberInfo as VallaRel.Runtime.InteropServices._MemberInfo
        // _MemberInfo AsIMemberInfo ()
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo ()
        {
		    // Wrap gives the same object seen through the _MemberInfo wrapper.
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(this._ComAwareEventInfo);
	    }
        [DispId(37)]
        // manual
        // System.Reflection.EventInfo as VallaRel.Runtime.InteropServices._EventInfo
        // _EventInfo AsIEventInfo ()
        public VallaRel.Runtime.InteropServices._EventInfo AsIEventInfo ()
        {
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._EventInfo>(this._ComAwareEventInfo);
	    }

        [DispId(38)]
        // gettype
        // System.Type GetType ()
        public new ClrType GetType ()
        {
		    // Reports the framework event info's type. GetWrappedType reports the wrapper class.
		    return (ClrType)this._ComAwareEventInfo.GetType();
	    }
        [DispId(39)]
        // manual
        // ClrType GetWrappedType ()
        public ClrType GetWrappedType ()
        {
		    // base.GetType is object.GetType on this wrapper, so it returns this wrapper class.
		    return (ClrType)base.GetType();
	    }

        [DispId(40)]
        // manual
        // VallaRel.IClrObject
        // System.Object Unwrap ()
        public global::System.Object Unwrap ()
        {
		    // Returns the shared framework object itself, with no copy.
		    return (global::System.Object)this._ComAwareEventInfo;
	    }

        [DispId(41)]
        // manual
        //VallaRel.IClrObject
        // IntPtr AsPointer ()
        public ClrIntPtr AsPointer ()
        {
    		// Gives a raw pointer to the wrapped event info through ClrUtils.
    		return (ClrIntPtr)VallaRel.Common.ClrUtils.AsPointer(this._ComAwareEventInfo);
	    }
        [DispId(42)]
        // manual
        //VallaRel.IClrObject
        // VallaRel.Common.ClrObject AsClrObject ()
        public VallaRel.ClrObject AsClrObject ()
        {
		    return VallaRel.Common.ClrUtils.AsClrObject(this._ComAwareEventInfo);
	    }


    }
}
