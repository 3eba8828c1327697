using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using ReceiverType = System.Runtime.InteropServices._EventInfo;
using VallaRel.Reflection;
using ClrICustomAttributeProvider = VallaRel.Reflection.ICustomAttributeProvider;
using ClrIMemberInfo = VallaRel.Runtime.InteropServices._MemberInfo;
using ClrType = VallaRel.Type;
using ClrGuid = VallaRel.Guid;
using ClrIntPtr = VallaRel.IntPtr;
using ClrDelegate = VallaRel.Delegate;
using ClrBoolean = System.Boolean;
using ReturnAttribute = System.AttributeUsageAttribute;
using WinType = System.Type;
using WinObject = System.Object;
using WinDelegate = System.Delegate;
using WinAttribute = System.Attribute;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;

// dotnet class _EventInfo

namespace VallaRel.Runtime.InteropServices
{
    public partial class _EventInfo : VallaRel.IClrObject
	{
        /// <summary>
        /// Holds the _EventInfo interface reference that every member forwards to. It is stored as
        /// given, so it can be null.
        /// </summary>
        private ReceiverType __EventInfo;

        /// <summary>
        /// This class has no constructor that builds a new event, so it only wraps an existing
        /// interface reference.
        /// </summary>
        public _EventInfo	(ReceiverType	_EventInfo	) //System.Runtime.InteropServices._EventInfo
        {
            // The reference is not copied, so calls act on the caller's object.
            __EventInfo = _EventInfo;
        }
        
        public static implicit operator _EventInfo(VallaRel.ClrObject rObject)
        {
		    // The unwrapped object is cast to the _EventInfo interface, so any object that
		    // implements it is accepted and any other throws InvalidCastException.
		    if(!(rObject == null))
            {
                return new _EventInfo((ReceiverType	)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
	    }
        /// <summary>
        /// Null maps to null when converting to ClrObject.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(_EventInfo _EventInfo)
        {
            if(!(_EventInfo == null))
            {
                // The interface reference is converted, not a copy, so the ClrObject and this
                // wrapper share the same object.
                return VallaRel.Common.ClrUtils.AsClrObject(_EventInfo.__EventInfo);
            }
            else
                return null;
        }
        /// <summary>
        /// This gives the raw interface to code in the same assembly without going through
        /// ClrObject conversion.
        /// </summary>
        internal ReceiverType AsObject {
            get { return __EventInfo; }
        } 

        /// <summary>
        /// The DispId numbers are the dispatch contract with late-bound clients. Changing them
        /// breaks callers that were compiled against them.
        /// </summary>
        [DispId(0)]
        // dotnet property get_MemberType
        // When implemented in a derived class, gets a value indicating the type of the member — method, field, property, or so on.
        // System.Reflection.MemberTypes get_MemberType ()
        public global::System.Reflection.MemberTypes 	 MemberType	
        {
            get { return (global::System.Reflection.MemberTypes	)__EventInfo.MemberType; }
        }

        [DispId(1)]
        // dotnet property get_Name
        // When implemented in a derived class, gets the name of the current member.
        // System.String get_Name ()
        public global::System.String 	 Name	
        {
            get { return (global::System.String	)__EventInfo.Name; }
        }

        [DispId(2)]
        // dotnet property get_DeclaringType
        // When implemented in a derived class, gets the class that declares this member.
        // System.Type get_DeclaringType ()
        public ClrType 	 DeclaringType	
        {
            get { return (ClrType	)__EventInfo.DeclaringType; }
        }

        [DispId(3)]
        // dotnet property get_ReflectedType
        // When implemented in a derived class, gets the class object that was used to obtain this member.
        // System.Type get_ReflectedType ()
        public ClrType 	 ReflectedType	
        {
            get { return (ClrType	)__EventInfo.ReflectedType; }
        }

        [DispId(4)]
        // dotnet property get_Attributes
        // The attributes for this event.
        // System.Reflection.EventAttributes get_Attributes ()
        public global::System.Reflection.EventAttributes 	 Attributes	
        {
            get { return (global::System.Reflection.EventAttributes	)__EventInfo.Attributes; }
        }

        [DispId(5)]
        // dotnet property get_EventHandlerType
        // The type of delegate that is the type of the event handler for this event.
        // System.Type get_EventHandlerType ()
        public ClrType 	 EventHandlerType	
        {
            get { return (ClrType	)__EventInfo.EventHandlerType; }
        }

        [DispId(6)]
        // dotnet property get_IsSpecialName
        // When implemented in a derived class, gets a value indicating whether the System.Reflection.EventInfo has a name that requires special handling.
        // System.Boolean get_IsSpecialName ()
        public global::System.Boolean 	 IsSpecialName	
        {
            get { return (global::System.Boolean	)__EventInfo.IsSpecialName; }
        }

        [DispId(7)]
        // dotnet property get_IsMulticast
        // True if the event handler uses multi-cast delegates.
        // System.Boolean get_IsMulticast ()
        public global::System.Boolean 	 IsMulticast	
        {
            get { return (global::System.Boolean	)__EventInfo.IsMulticast; }
        }


        /// <summary>
        /// The IDispatch-style members from 8 to 11 forward the raw interface calls. Checking their
        /// arguments and owning their pointers is left to the caller.
        /// </summary>
        [DispId(8)]
        // dotnet method	GetTypeInfoCount	
        // Retrieves the number of type information interfaces that an object provides (either 0 or 1).
        // Void GetTypeInfoCount (System.UInt32 ByRef)
        public 		 void GetTypeInfoCount (out System.UInt32 		pcTInfo				)
        {
            // The count is written straight into the caller's out parameter.
            this.__EventInfo.GetTypeInfoCount(out pcTInfo			);
		}
        [DispId(9)]
        // dotnet method	GetTypeInfo	
        // Retrieves the type information for an object, which can then be used to get the type information for an interface.
        // Void GetTypeInfo (UInt32, UInt32, IntPtr)
        public 		 void GetTypeInfo (System.UInt32 		iTInfo				, System.UInt32 		lcid				, ClrIntPtr 		ppTInfo				)
        {
            // The library IntPtr is cast to System.IntPtr. ppTInfo is passed by value, so the type
            // info is written through that pointer and not returned.
            this.__EventInfo.GetTypeInfo(iTInfo						, lcid							, (global::System.IntPtr)ppTInfo						);
		}

        [DispId(10)]
        // dotnet method	GetIDsOfNames	
        // Maps a set of names to a corresponding set of dispatch identifiers.
        // Void GetIDsOfNames (System.Guid ByRef, System.IntPtr, UInt32, UInt32, System.IntPtr)
        public 		 void GetIDsOfNames (ref ClrGuid 		riid				, ClrIntPtr 		rgszNames				, System.UInt32 		cNames				, System.UInt32 		lcid				, ClrIntPtr 		rgDispId				)
        {
            // A ref argument must be a variable of the exact type, so the library Guid is copied
            // into a System.Guid local first.
            global::System.Guid 			 riidLocal				= (global::System.Guid)riid;
            // rgszNames and rgDispId are raw pointers. cNames gives the number of entries that
            // each of them holds.
            this.__EventInfo.GetIDsOfNames(ref riidLocal			, (global::System.IntPtr)rgszNames				, cNames						, lcid							, (global::System.IntPtr)rgDispId						);
            // Copying the local back lets the caller see any change the callee made to the GUID.
            // Without it, the ref would act like a value parameter.
            riid									= (ClrGuid)riidLocal;
		}

        [DispId(11)]
        // dotnet method	Invoke	
        // Provides access to properties and methods exposed by an object.
        // Void Invoke (System.UInt32, System.Guid ByRef, UInt32, Int16, IntPtr, IntPtr, IntPtr, IntPtr)
        public 		 void Invoke (System.UInt32 		dispIdMember		, ref ClrGuid 		riid 			, System.UInt32 		lcid				, global::System.Int16 		wFlags				, ClrIntPtr 		pDispParams			, ClrIntPtr 		pVarResult			, ClrIntPtr 		pExcepInfo			, ClrIntPtr 		puArgErr			)
        {
            // The library Guid is copied into a System.Guid local, because a ref argument must be
            // a variable of the exact type.
            global::System.Guid 			riidLocal						= (global::System.Guid)riid;
            // Every pointer argument is cast to System.IntPtr and passed by value. The result,
            // exception info and bad-argument index come back through the memory those pointers
            // point to.
            this.__EventInfo.Invoke(dispIdMember				, ref riidLocal					, lcid							, wFlags						, (global::System.IntPtr)pDispParams			, (global::System.IntPtr)pVarResult				, (global::System.IntPtr)pExcepInfo			, (global::System.IntPtr)puArgErr						);
             // The local GUID is written back so the ref parameter reflects what the callee left
             // in it.
             riid								= (ClrGuid)riidLocal;
        }

        [DispId(12)]
        // dotnet method	ToString	
        // Returns a string that represents the current object. 
        // System.String ToString ()
        public override global::System.String ToString ()
        {
		    return (global::System.String		)this.__EventInfo.ToString();
	    }

        [DispId(13)]
        // dotnet method	Equals	
        // Determines whether the specified object is equal to the current object. 
        // Boolean Equals (System.Object)
        public override global::System.Boolean Equals (object other			)
        {
		    // The argument is unwrapped before comparing, so a wrapper equals the event it holds.
		    return (global::System.Boolean		)this.__EventInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other));
	    }

        [DispId(14)]
        // dotnet method	Equals	
        // Determines whether the specified object is equal to the current object. 
        // Boolean Equals (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Equals (global::VallaRel.ClrObject 		other			)
        {
		    // This is the ClrObject overload of the comparison. It unwraps the argument the same
		    // way.
		    return (global::System.Boolean		)this.__EventInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other));
	    }

        [DispId(15)]
        // dotnet method	GetHashCode	
        // Gets the hash code for the instance. 
        // System.Int32 GetHashCode ()
        public override global::System.Int32 GetHashCode ()
        {
		    // The hash is forwarded from the wrapped event, which keeps it consistent with Equals.
		    return (global::System.Int32		)this.__EventInfo.GetHashCode();
	    }

        [DispId(16)]
        // dotnet method	GetCustomAttributes	
        // When implemented in a derived class, returns an array of all the custom attributes applied to this member.
        // System.Object[] GetCustomAttributes (System.Type, Boolean)
        public ObjectArray  GetCustomAttributes (ClrType 				attributeType				, global::System.Boolean 		inherit				)
        {
		    // The attribute type is cast to System.Type. The object array that comes back is
		    // converted to the library ObjectArray.
		    return (ObjectArray 			)this.__EventInfo.GetCustomAttributes((WinType)attributeType				, inherit						);
	    }

        [DispId(17)]
        // dotnet method	GetCustomAttributes	
        // When implemented in a derived class, returns an array of all the custom attributes applied to this member.
        // System.Object[] GetCustomAttributes (System.Boolean)
        public ObjectArray 	 GetCustomAttributes (global::System.Boolean 		inherit				)
        {
		    return (ObjectArray 			)this.__EventInfo.GetCustomAttributes(inherit						);
	    }

        [DispId(18)]
        // dotnet method	IsDefined	
        // When implemented in a derived class, indicates whether one or more instance of attributeType is defined on this member.
        // Boolean IsDefined (System.Type, Boolean)
        public global::System.Boolean 	 IsDefined (ClrType 				attributeType				, global::System.Boolean 		inherit				)
        {
		    return (global::System.Boolean		)this.__EventInfo.IsDefined((WinType)attributeType				, inherit						);
	    }

        [DispId(19)]
        // dotnet method	GetAddMethod	
        // Returns the public or non-public Add method that was found on a preceding search.
        // System.Reflection.MethodInfo GetAddMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetAddMethod (global::System.Boolean 		nonPublic			)
        {
		    // The nonPublic flag is passed through unchanged. When it is true, non-public
		    // accessors are included.
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetAddMethod(nonPublic						);
	    }
        [DispId(20)]
        // dotnet method	GetRemoveMethod	
        // Returns the public or non-public Remove method that was found on a preceding search.
        // System.Reflection.MethodInfo GetRemoveMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetRemoveMethod (global::System.Boolean 		nonPublic			)
        {
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetRemoveMethod(nonPublic					);
	    }
        [DispId(21)]
        // dotnet method	GetRaiseMethod	
        // Returns the public or non-public Raise method that was found on a preceding search.
        // System.Reflection.MethodInfo GetRaiseMethod (System.Boolean)
        public 		 VallaRel.Reflection.MethodInfo GetRaiseMethod (global::System.Boolean 		nonPublic			)
        {
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetRaiseMethod(nonPublic						);
	    }
        [DispId(22)]
        // dotnet method	GetAddMethod	
        // When overridden in a derived class, returns the public Add method.
        // System.Reflection.MethodInfo GetAddMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetAddMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetAddMethod();
	    }

        [DispId(23)]
        // dotnet method	GetRemoveMethod	
        // When overridden in a derived class, returns the public Remove method.
        // System.Reflection.MethodInfo GetRemoveMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetRemoveMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetRemoveMethod();
	    }

        [DispId(24)]
        // dotnet method	GetRaiseMethod	
        // When overridden in a derived class, returns the public Raise method.
        // System.Reflection.MethodInfo GetRaiseMethod ()
        public 		 VallaRel.Reflection.MethodInfo GetRaiseMethod ()
        {
		    return (VallaRel.Reflection.MethodInfo		)this.__EventInfo.GetRaiseMethod();
	    }

        [DispId(25)]
        // dotnet method	AddEventHandler	
        // Adds an event handler to an event source.
        // Void AddEventHandler (System.Object, System.Delegate)
        public 		 void AddEventHandler (WinObject 		target				, ClrDelegate 		handler				)
        {
		            // The target is unwrapped so the handler attaches to the real event source.
		            // The handler is cast to System.Delegate.
		            this.__EventInfo.AddEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)		, (WinDelegate)handler					);
		}
        [DispId(26)]
        // dotnet method	AddEventHandler	
        // Adds an event handler to an event source.
        // Void AddEventHandler (VallaRel.Common.ClrObject, System.Delegate)
        public 		 void AddEventHandler (VallaRel.ClrObject 		target				, ClrDelegate 		handler				)
        {
		            // This is the ClrObject form of adding a handler. It unwraps the target the
		            // same way.
		            this.__EventInfo.AddEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)		, (WinDelegate)handler					);
		}

        [DispId(27)]
        // dotnet method	RemoveEventHandler	
        // When overridden in a derived class, removes an event handler from an event source.
        // Void RemoveEventHandler (System.Object, System.Delegate)
        public 		 void RemoveEventHandler (WinObject 		target				, ClrDelegate 		handler				)
        {
		            // The target is unwrapped as in AddEventHandler, so the same handler can be
		            // removed again.
		            this.__EventInfo.RemoveEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)		, (WinDelegate)handler					);
		}

        [DispId(28)]
        // dotnet method	RemoveEventHandler	
        // When overridden in a derived class, removes an event handler from an event source.
        // Void RemoveEventHandler (VallaRel.Common.ClrObject, System.Delegate)
        public 		 void RemoveEventHandler (VallaRel.ClrObject 		target				, ClrDelegate 		handler				)
        {
		            this.__EventInfo.RemoveEventHandler(VallaRel.Common.ClrUtils.UnwrapObject(target)		, (WinDelegate)handler					);
		}
        [DispId(29)]
        // gettype
        // System.Type GetType ()
        public new ClrType GetType ()
        {
		    // Reports the runtime type of the interface's implementing object. GetWrappedType
		    // reports this wrapper class.
		    return (ClrType)this.__EventInfo.GetType();
	    }
        [DispId(30)]
        // manual
        // ClrType GetWrappedType ()
        public ClrType GetWrappedType ()
        {
		    // base.GetType is object.GetType on the wrapper, so it returns this wrapper class.
		    return (ClrType)base.GetType();
	    }

        [DispId(31)]
        // manual
        // VallaRel.IClrObject
        // System.Object Unwrap ()
        public global::System.Object Unwrap ()
        {
		    // Returns the shared interface reference itself, with no copy.
		    return (global::System.Object)this.__EventInfo;
	    }

        [DispId(32)]
        // manual
        //VallaRel.IClrObject
        // IntPtr AsPointer ()
        public ClrIntPtr AsPointer ()
        {
    		// Gives a raw pointer to the wrapped object through ClrUtils.
    		return (ClrIntPtr)VallaRel.Common.ClrUtils.AsPointer(this.__EventInfo);
	    }
        [DispId(33)]
        // manual
        //VallaRel.IClrObject
        // VallaRel.Common.ClrObject AsClrObject ()
        public VallaRel.ClrObject AsClrObject ()
        {
		    return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this.__EventInfo);
	    }

    }
}
