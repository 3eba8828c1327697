/*
 * Wraps a WebFaultException<T> whose T is known only at run time, holding the exception as a
 * ClrObject and recording T separately. One group of constructors adopts an existing instance
 * after checking that it is non-null, generic and accepted by ValidateGenericType against
 * WebFaultException<>. The other group builds a new closed type with MakeGenericType and creates
 * it through Activator.CreateInstance. After construction, properties and methods are reached by
 * name on the held object through GetPropertyValue, SetPropertyValue and InvokeMethod, because the
 * closed type isn't available at compile time. Implicit conversions go to and from ClrObject, with
 * null mapping to null.
 */
using System;

namespace VallaRel.ServiceModel.Web
{
    public class GenericWebFaultException : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped fault exception, set by every constructor either from the adopted object or
        /// inside CreateGenericWebFaultException.
        /// </summary>
        private VallaRel.ClrObject _instance;
        /// <summary>
        /// The detail type argument exposed as T. For an adopted object it is that object's first
        /// generic argument; for a created one it is the type passed in or derived from the detail.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Checks run in this order: a null object throws ArgumentNullException, a non-generic type
        /// throws ApplicationException, and a type that ValidateGenericType rejects throws
        /// ApplicationException. paramName names the failing argument in each message, and the
        /// fields are assigned only after all checks pass. Example: adopting a
        /// WebFaultException&lt;string&gt; gives T as the string type.
        /// </summary>
        internal GenericWebFaultException( object genericObject, string paramName )
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            var type = genericObject.GetType();

            if (! type.IsGenericType)
            {
                throw new System.ApplicationException( paramName + " is not a generic type");
            }

            if (! VallaRel.Common.ClrUtils.ValidateGenericType( type, typeof( System.ServiceModel.Web.WebFaultException<> ) ) )
            {
                throw new System.ApplicationException( paramName + " object is not of generic type 'System.ServiceModel.Web.WebFaultException<>'" );
            }

            _instance = VallaRel.Common.ClrUtils.AsClrObject( genericObject );
            // Takes index 0 of the type's own generic arguments; IsGenericType being true above
            // guarantees there is at least one.
            _t = (Type) type.GetGenericArguments()[ 0 ];
        }

        /// <summary>
        /// Unwraps first so the checks see the underlying object, and passes the caller's parameter
        /// name for the error messages.
        /// </summary>
        public GenericWebFaultException( object genericObject ): this( VallaRel.Common.ClrUtils.UnwrapObject(genericObject), nameof(genericObject) )
        {
        }

        /// <summary>
        /// A library fault-exception wrapper goes down the same path, so its unwrapped object must
        /// itself pass the WebFaultException&lt;&gt; checks or construction throws.
        /// </summary>
        public GenericWebFaultException( GenericFaultException faultexception ): this( VallaRel.Common.ClrUtils.UnwrapObject(faultexception), nameof(faultexception) )
        {
        }

        /// <summary>
        /// The caller picks T. Detail and status code are unwrapped and passed as constructor
        /// arguments, so Activator.CreateInstance must find a WebFaultException&lt;T&gt;
        /// constructor that fits a detail and a status code, and it throws if detail doesn't fit T.
        /// </summary>
        public GenericWebFaultException(  Type t, object detail, System.Net.HttpStatusCode statusCode )
        {
            CreateGenericWebFaultException( t, 
                                            VallaRel.Common.ClrUtils.UnwrapObject( detail ), 
                                            VallaRel.Common.ClrUtils.UnwrapObject( statusCode ) );
        }
    
        /// <summary>
        /// Same as the overload above, for a detail held in a ClrObject.
        /// </summary>
        public GenericWebFaultException(  Type t, ClrObject detail, System.Net.HttpStatusCode statusCode )
        {
            CreateGenericWebFaultException( t, 
                                            VallaRel.Common.ClrUtils.UnwrapObject( detail ), 
                                            VallaRel.Common.ClrUtils.UnwrapObject( statusCode ) );
        }
    
        /// <summary>
        /// The detail type is taken from the detail object itself. Only a null detail falls back
        /// to knownTypes.T, and then a null knownTypes throws NullReferenceException.
        /// </summary>
        public GenericWebFaultException( object detail, System.Net.HttpStatusCode statusCode, VallaRel.Collections.Generic.GenericIEnumerable knownTypes )
        {
            // The known-types sequence is unwrapped as well and becomes a third constructor
            // argument, so creation looks for the constructor that takes a detail, a status code
            // and the known types.
            var unwrappedDetail = VallaRel.Common.ClrUtils.UnwrapObject( detail );
            CreateGenericWebFaultException( unwrappedDetail != null ? unwrappedDetail.GetType() : knownTypes.T, 
                                            unwrappedDetail, 
                                            VallaRel.Common.ClrUtils.UnwrapObject( statusCode ),
                                            VallaRel.Common.ClrUtils.UnwrapObject( knownTypes ) );
        }
    
        public GenericWebFaultException( ClrObject detail, System.Net.HttpStatusCode statusCode, VallaRel.Collections.Generic.GenericIEnumerable knownTypes )
        {
            var unwrappedDetail = VallaRel.Common.ClrUtils.UnwrapObject( detail );
            CreateGenericWebFaultException( unwrappedDetail != null ? unwrappedDetail.GetType() : knownTypes.T, 
                                            unwrappedDetail, 
                                            VallaRel.Common.ClrUtils.UnwrapObject( statusCode ),
                                            VallaRel.Common.ClrUtils.UnwrapObject( knownTypes ) );
        }


        /// <summary>
        /// "CorObject" is only the parameter name used in the exceptions the adopting constructor
        /// may throw; every non-null conversion builds a new wrapper.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Web.GenericWebFaultException( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
            {
                return new VallaRel.ServiceModel.Web.GenericWebFaultException( VallaRel.Common.ClrUtils.UnwrapObject( rObject ), "CorObject" );
            }
            return null;
        }
        /// <summary>
        /// Returns the held ClrObject itself, not a new object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject( VallaRel.ServiceModel.Web.GenericWebFaultException genericObj )
        {
            if ( genericObj != null )
            {
                return genericObj._instance;
            }
            return null;
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        } //property T

        /// <summary>
        /// Read by name on the held exception, so renaming the property breaks at run time rather
        /// than at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Net.HttpStatusCode StatusCode
        {
            get
            {
                return _instance.GetPropertyValue< System.Net.HttpStatusCode>( "StatusCode" );
            }
        } //property StatusCode

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Detail
        {
            get
            {
                return _instance.GetPropertyValue< object>( "Detail" );
            }
        } //property Detail

        /// <summary>
        /// Reads the same Detail property as Detail, but asks GetPropertyValue for a ClrObject
        /// instead of a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ClrObject Detail_
        {
            get
            {
                return _instance.GetPropertyValue< VallaRel.ClrObject>( "Detail" );
            }
        } //property Detail_

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string Action
        {
            get
            {
                return _instance.GetPropertyValue< System.String>( "Action" );
            }
        } //property Action

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public FaultCode Code
        {
            get
            {
                return _instance.GetPropertyValue< FaultCode>( "Code" );
            }
        } //property Code

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.String Message
        {
            get
            {
                return _instance.GetPropertyValue< System.String>( "Message" );
            }
        } //property Message

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public FaultReason Reason
        {
            get
            {
                return _instance.GetPropertyValue< FaultReason>( "Reason" );
            }
        } //property Reason

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return _instance.GetPropertyValue< VallaRel.Collections.IDictionary>( "Data" );
            }
        } //property Data

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Exception InnerException
        {
            get
            {
                return _instance.GetPropertyValue< Exception>( "InnerException" );
            }
        } //property InnerException

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _instance.GetPropertyValue< VallaRel.Reflection.MethodBase>( "TargetSite" );
            }
        } //property TargetSite

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public string StackTrace
        {
            get
            {
                return _instance.GetPropertyValue< System.String>( "StackTrace" );
            }
        } //property StackTrace

        /// <summary>
        /// HelpLink and Source are the only properties here with setters; they write straight to
        /// the held exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public string HelpLink
        {
            get
            {
                return _instance.GetPropertyValue< System.String>( "HelpLink" );
            }

            set
            {
                _instance.SetPropertyValue( "HelpLink", value );
            }
        } //property HelpLink

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public string Source
        {
            get
            {
                return _instance.GetPropertyValue< System.String>( "Source" );
            }

            set
            {
                _instance.SetPropertyValue( "Source", value );
            }
        } //property Source

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public int HResult
        {
            get
            {
                return _instance.GetPropertyValue< System.Int32>( "HResult" );
            }
        } //property HResult

        /// <summary>
        /// MakeGenericType closes WebFaultException&lt;&gt; over t after converting it to
        /// System.Type. With arguments, Activator.CreateInstance chooses the constructor that fits
        /// the arguments' runtime types, and a null detail can fit any reference-type parameter. _t
        /// is assigned last, so a failed creation throws before T is recorded. Example: t of string
        /// with args "not found" and NotFound builds a WebFaultException&lt;string&gt;, and T then
        /// reports string.
        /// </summary>
        private void CreateGenericWebFaultException( Type t, params object[] args )
        {
            var type = typeof( System.ServiceModel.Web.WebFaultException<> ).MakeGenericType( (System.Type) t );
            if ( args.Length != 0 )
            {
                _instance = new VallaRel.ClrObject( System.Activator.CreateInstance( type, args ) );
            }
            else
            {
                _instance = new VallaRel.ClrObject( System.Activator.CreateInstance( type ) );
            }

            _t = t;
        }
    
        /// <summary>
        /// The type array selects the GetObjectData overload with framework SerializationInfo and
        /// StreamingContext parameters; info and context are passed to InvokeMethod as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context )
        {
            _instance.InvokeMethod( "GetObjectData", VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Runtime.Serialization.SerializationInfo ), typeof( System.Runtime.Serialization.StreamingContext ) ), info, context );
        } //method GetObjectData

        /// <summary>
        /// Invoked by name because the method of the closed generic type can't be bound at compile
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.ServiceModel.Channels.MessageFault CreateMessageFault()
        {
            return _instance.InvokeMethod< VallaRel.ServiceModel.Channels.MessageFault>( "CreateMessageFault" );
        } //method CreateMessageFault

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString()
        {
            return _instance.InvokeMethod< System.String>( "ToString" );
        } //method ToString

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Exception GetBaseException()
        {
            return _instance.InvokeMethod< Exception>( "GetBaseException" );
        } //method GetBaseException

        /// <summary>
        /// Hides object.GetType and forwards to the held ClrObject's GetType; GetWrappedType
        /// reports this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType()
        {
            return _instance.GetType();
        } //method GetType

        /// <summary>
        /// Both Equals overloads call the held exception's Equals(object), chosen by the
        /// one-element type array, and pass obj unchanged; GetHashCode comes from the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public override bool Equals( object obj )
        {
            return _instance.InvokeMethod< System.Boolean>( "Equals", VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Object ) ), obj );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public bool Equals( VallaRel.ClrObject obj )
        {
            return _instance.InvokeMethod< System.Boolean>( "Equals", VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Object ) ), obj );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod< System.Int32>( "GetHashCode" );
        } //method GetHashCode

        /// <summary>
        /// Wraps the ClrObject itself, while the two methods after it wrap the raw exception
        /// returned by Unwrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public GenericFaultException AsGenericFaultException()
        {
            return VallaRel.Common.ClrUtils.Wrap< GenericFaultException>( _instance );
        } //method AsGenericFaultException

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Runtime.Serialization.ISerializable>( Unwrap() );
        } //method AsISerializable

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Runtime.InteropServices._Exception>( Unwrap() );
        } //method AsIException

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        } //method GetWrappedType

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all forward to the held ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        } //method Unwrap

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        } //method AsPointer

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        } //method AsClrObject

    } //class GenericWebFaultException

} //namespace VallaRel.ServiceModel.Web
