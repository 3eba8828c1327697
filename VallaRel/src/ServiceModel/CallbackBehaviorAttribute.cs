/*
 * Wraps a native callback behaviour attribute so that a late-bound host can use it through fixed
 * dispatch ids. Instances come from the constructors or from implicit conversions out of a native
 * attribute or a host object. Most members forward to the single wrapped instance, so a setting
 * changed here is seen by anyone holding the native object. The conversions map null to null, and
 * the As... methods hand out other wrappers around the same instance.
 */
using System;
using LibrarySource = System.ServiceModel;
using Microsoft.Win32;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Numerics;

using VallaRel;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Routing;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Wraps a native callback behaviour attribute for an outside host. Getters and setters pass
    /// straight through, so the framework applies its own validation and throws on values it
    /// rejects.
    /// </summary>
    public class CallbackBehaviorAttribute : IClrObject
    {
        /// <summary>
        /// The native instance that every property, Equals, Match and As... call works on; only the
        /// constructors assign it, so a wrapper never switches to another instance.
        /// </summary>
        private LibrarySource.CallbackBehaviorAttribute _CallbackBehaviorAttribute;

        /// <summary>
        /// Stores the given instance as is, with no null check, so wrapping null succeeds but any
        /// later property or method call throws.
        /// </summary>
        public CallbackBehaviorAttribute( LibrarySource.CallbackBehaviorAttribute callbackBehaviorAttribute )
        {
            _CallbackBehaviorAttribute = callbackBehaviorAttribute;
        }

        /// <summary>
        /// Creates a new native attribute with the framework's default settings, owned only by this
        /// wrapper until it is unwrapped or converted.
        /// </summary>
        public CallbackBehaviorAttribute(  )
        {
            _CallbackBehaviorAttribute = new LibrarySource.CallbackBehaviorAttribute(  );
        }

        /// <summary>
        /// Lets an attribute the host already holds be rewrapped as this class by unwrapping it to
        /// the native callback attribute.
        /// </summary>
        public CallbackBehaviorAttribute( Attribute attribute )
            : this( ClrUtils.UnWrap<LibrarySource.CallbackBehaviorAttribute>(attribute) )
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same native attribute twice
        /// gives two wrapper objects that still compare equal through Equals below.
        /// </summary>
        public static implicit operator CallbackBehaviorAttribute( LibrarySource.CallbackBehaviorAttribute callbackBehaviorAttribute )
        {
            return callbackBehaviorAttribute == null ? null : new CallbackBehaviorAttribute( callbackBehaviorAttribute );
        }

        public static implicit operator LibrarySource.CallbackBehaviorAttribute( CallbackBehaviorAttribute callbackBehaviorAttribute )
        {
            // The explicit null cast on the null branch lets both branches of the conditional
            // share the native type.
            return callbackBehaviorAttribute == null ? (LibrarySource.CallbackBehaviorAttribute)null : callbackBehaviorAttribute._CallbackBehaviorAttribute;
        }


        /// <summary>
        /// The object is unwrapped and then cast, so a host object holding some other native type
        /// makes the cast throw instead of producing a wrapper.
        /// </summary>
        public static implicit operator CallbackBehaviorAttribute( ClrObject rObject )
        {
            return ( rObject == null  ) ? null : new CallbackBehaviorAttribute( ( LibrarySource.CallbackBehaviorAttribute )ClrUtils.UnwrapObject(rObject) );
        }


        /// <summary>
        /// Wraps the native instance rather than this wrapper, so converting the result back
        /// through the operator above yields a new wrapper around the same attribute.
        /// </summary>
        public static implicit operator ClrObject( CallbackBehaviorAttribute callbackBehaviorAttribute )
        {
            return ( callbackBehaviorAttribute != null ) ? ClrUtils.AsClrObject( callbackBehaviorAttribute._CallbackBehaviorAttribute ) : null;
        }


        /// <summary>
        /// The dispatch ids are what late-bound callers bind to, so renumbering or reordering them
        /// breaks existing callers even when the names stay the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
        public System.Boolean AutomaticSessionShutdown
        {
            get 
            { 
                return _CallbackBehaviorAttribute.AutomaticSessionShutdown;
            }
            set
            {  
               _CallbackBehaviorAttribute.AutomaticSessionShutdown = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
        public System.Transactions.IsolationLevel TransactionIsolationLevel
        {
            get 
            { 
                // The cast names the same enum type that the native property already returns, so
                // no value is converted.
                return ( System.Transactions.IsolationLevel )_CallbackBehaviorAttribute.TransactionIsolationLevel;
            }
            set
            {  
               _CallbackBehaviorAttribute.TransactionIsolationLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
        public System.Boolean IncludeExceptionDetailInFaults
        {
            get 
            { 
                return _CallbackBehaviorAttribute.IncludeExceptionDetailInFaults;
            }
            set
            {  
               _CallbackBehaviorAttribute.IncludeExceptionDetailInFaults = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 3 )]
        public System.ServiceModel.ConcurrencyMode ConcurrencyMode
        {
            get 
            { 
                // As with the isolation level, the cast changes no value; the setter below hands
                // the enum to the native property unchanged.
                return ( System.ServiceModel.ConcurrencyMode )_CallbackBehaviorAttribute.ConcurrencyMode;
            }
            set
            {  
               _CallbackBehaviorAttribute.ConcurrencyMode = value;
            }
        }

        /// <summary>
        /// The timeout is read and written as a string, so parsing and range checks on the text
        /// happen in the native property.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4 )]
        public string TransactionTimeout
        {
            get 
            { 
                return _CallbackBehaviorAttribute.TransactionTimeout;
            }
            set
            {  
               _CallbackBehaviorAttribute.TransactionTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 5 )]
        public System.Boolean UseSynchronizationContext
        {
            get 
            { 
                return _CallbackBehaviorAttribute.UseSynchronizationContext;
            }
            set
            {  
               _CallbackBehaviorAttribute.UseSynchronizationContext = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 6 )]
        public System.Boolean ValidateMustUnderstand
        {
            get 
            { 
                return _CallbackBehaviorAttribute.ValidateMustUnderstand;
            }
            set
            {  
               _CallbackBehaviorAttribute.ValidateMustUnderstand = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 7 )]
        public System.Boolean IgnoreExtensionDataObject
        {
            get 
            { 
                return _CallbackBehaviorAttribute.IgnoreExtensionDataObject;
            }
            set
            {  
               _CallbackBehaviorAttribute.IgnoreExtensionDataObject = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 8 )]
        public System.Int32 MaxItemsInObjectGraph
        {
            get 
            { 
                // The value passes through unchecked here, so any limit on the graph size is
                // applied by the native setter.
                return _CallbackBehaviorAttribute.MaxItemsInObjectGraph;
            }
            set
            {  
               _CallbackBehaviorAttribute.MaxItemsInObjectGraph = value;
            }
        }

       
        /// <summary>
        /// TypeId is exposed twice: as a plain object here and as a host wrapper under the next
        /// dispatch id, for callers that need one form or the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 9 )]
        public object TypeId
        {
            get 
            { 
                // Returns the native TypeId object unchanged, which a host can use only as an
                // opaque value.
                return (
                    _CallbackBehaviorAttribute.TypeId
                    );
            }
        }

        [System.Runtime.InteropServices.DispId( 10 )]
        public ClrObject TypeId_
        {
            get 
            { 
                // Wraps the same TypeId for the host, so callers get a host object rather than a
                // raw native one.
                return ClrUtils.AsClrObject( 
                    _CallbackBehaviorAttribute.TypeId
                );
            }
        }

       
        /// <summary>
        /// Unwraps the argument first, so a wrapper and its own native attribute compare equal. For
        /// example, two wrappers made by converting the same native instance are equal here even
        /// though they are different objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 11 )]
        public override bool Equals(
            object	obj
            )
        {
            return (
                ( _CallbackBehaviorAttribute as Object ).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)
            )
                );
        }


        /// <summary>
        /// Overload for host objects; it unwraps in the same way, so the result matches the object
        /// overload for the same underlying attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 12 )]
        public bool Equals( 
           ClrObject	obj
            )
        {
            return (
                ( _CallbackBehaviorAttribute as Object ).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)
            )
                );
        }


       
        /// <summary>
        /// Hashes the wrapped instance, not the wrapper, so the hash stays in line with Equals
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )]
        public override int GetHashCode(
            )
        {
            return (
                ( _CallbackBehaviorAttribute as Object ).GetHashCode(
                )
            );
        }


       
        /// <summary>
        /// Unwraps the argument first so the native Match compares native objects, not a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 14 )]
        public bool Match(
            object	obj
            )
        {
            return (
                _CallbackBehaviorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)
            )
                );
        }


        [System.Runtime.InteropServices.DispId( 15 )]
        public bool Match(
            ClrObject	obj
            )
        {
            // Same as the object overload, but for arguments the host passes as its own object
            // type.
            return ( 
                _CallbackBehaviorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj) 
                ) 
            );
        }


       
        [System.Runtime.InteropServices.DispId( 16 )]
        public bool IsDefaultAttribute(
            )
        {
            // Forwards to the native attribute, so the answer depends on the native type's
            // implementation.
            return (
                _CallbackBehaviorAttribute.IsDefaultAttribute(
                )
            );
        }


       
        [System.Runtime.InteropServices.DispId( 17 )]
        public override string ToString(
            )
        {
            // Reports the native attribute's text, so the output does not show that a wrapper is
            // involved.
            return (
                ( _CallbackBehaviorAttribute as Object ).ToString(
                )
            );
        }


       
        /// <summary>
        /// Each As... method returns a new view of the same native instance; none of them copies
        /// its settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 18 )]
        public Attribute AsAttribute(
            )
        {
            return (
                VallaRel.Common.ClrUtils.Wrap<Attribute>( _CallbackBehaviorAttribute
                )
            );
        }


       
        [System.Runtime.InteropServices.DispId( 19 )]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(
            )
        {
            // Wraps the same native instance as the host-side attribute interface; the call copies
            // no settings.
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _CallbackBehaviorAttribute
                )
            );
        }


       
        /// <summary>
        /// Used to hand the attribute to code that expects an endpoint behaviour, such as adding it
        /// to a callback endpoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 20 )]
        public VallaRel.ServiceModel.Description.IEndpointBehavior AsIEndpointBehavior(
            )
        {
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.IEndpointBehavior>( _CallbackBehaviorAttribute
                )
            );
        }


       
        /// <summary>
        /// Hides object.GetType and reports the native attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 21 )]
        public Type GetType(
            )
        {
            // Callers that need the wrapper's type must call GetWrappedType instead.
            return (
                ( _CallbackBehaviorAttribute as Object ).GetType(
                )
            );
        }


       
        [System.Runtime.InteropServices.DispId( 22 )]
        public Type GetWrappedType(
            )
        {
            // Despite its name, this returns the wrapper's own type, while GetType above returns
            // the native one.
            return (
                        ( this as Object ).GetType(
                        )
                    );
        }
        
        [System.Runtime.InteropServices.DispId( 23 )]
        public Object Unwrap()
        {
            // Returns the wrapped instance itself, not a copy, so changes made through the result
            // show up in this wrapper's properties.
            return _CallbackBehaviorAttribute;
        }

        [System.Runtime.InteropServices.DispId( 24 )]
        public IntPtr AsPointer()
        {
            // Passes the native instance, not this wrapper, to the helper, so the pointer refers
            // to the native attribute.
            return VallaRel.Common.ClrUtils.AsPointer( _CallbackBehaviorAttribute );
        }

        [System.Runtime.InteropServices.DispId( 25 )]
        public ClrObject AsClrObject()
        {
            // Builds a new host object around the native attribute on each call. This is the same
            // result as the implicit conversion to the host type, except that the conversion
            // returns null for a null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject( _CallbackBehaviorAttribute );
        }
    }
}
