/*
 * Gives library callers, including late-bound COM clients, access to the WCF context of the
 * request currently being served: its headers, content details, conditional-request headers and
 * URI template match. Each member forwards to one framework IncomingWebRequestContext held in a
 * private field. Framework results such as enumerables, nullables and the header collection are
 * wrapped into library types on every read. The CheckConditional methods leave the work to the
 * framework, which reports a failed condition by throwing rather than by returning a value.
 * Implicit conversions map between the wrapper, the framework type and ClrObject, with null always
 * mapping to null.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VallaRel.ServiceModel.Web
{
    public class IncomingWebRequestContext : VallaRel.IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; the wrapper holds no other state.
        /// </summary>
        private System.ServiceModel.Web.IncomingWebRequestContext _IncomingWebRequestContext;

        /// <summary>
        /// Takes the framework context as given, with no null check; the conversions return null
        /// for null instead of reaching here.
        /// </summary>
        public IncomingWebRequestContext( System.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext )
        {
            _IncomingWebRequestContext = incomingWebRequestContext;
        }

        public static implicit operator VallaRel.ServiceModel.Web.IncomingWebRequestContext( System.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext )
        {
            if ( incomingWebRequestContext != null )
            {
                return new VallaRel.ServiceModel.Web.IncomingWebRequestContext( incomingWebRequestContext );
            }
            return null;
        }

        /// <summary>
        /// Returns the inner context itself, so a round trip through the wrapper gives back the
        /// same framework object.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.IncomingWebRequestContext( VallaRel.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext )
        {
            if ( incomingWebRequestContext != null )
            {
                return incomingWebRequestContext._IncomingWebRequestContext;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than an
        /// IncomingWebRequestContext.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Web.IncomingWebRequestContext( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
            {
                return new VallaRel.ServiceModel.Web.IncomingWebRequestContext( ( System.ServiceModel.Web.IncomingWebRequestContext ) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }
        /// <summary>
        /// Builds the ClrObject from the framework context, not from this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject( VallaRel.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext )
        {
            if ( incomingWebRequestContext != null )
            {
                return VallaRel.Common.ClrUtils.AsClrObject( incomingWebRequestContext._IncomingWebRequestContext );
            }
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.String Accept
        {
            get
            {
                return _IncomingWebRequestContext.Accept;
            }
        } //property Accept

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Int64 ContentLength
        {
            get
            {
                return _IncomingWebRequestContext.ContentLength;
            }
        } //property ContentLength

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.String ContentType
        {
            get
            {
                return _IncomingWebRequestContext.ContentType;
            }
        } //property ContentType

        /// <summary>
        /// The request's If-Match entity tags come back as a framework enumerable, which is wrapped
        /// anew on every read rather than cached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Collections.Generic.GenericIEnumerable IfMatch
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.Generic.GenericIEnumerable>( _IncomingWebRequestContext.IfMatch );
            }
        } //property IfMatch

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Collections.Generic.GenericIEnumerable IfNoneMatch
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.Generic.GenericIEnumerable>( _IncomingWebRequestContext.IfNoneMatch );
            }
        } //property IfNoneMatch

        /// <summary>
        /// The framework gives the header's date as a nullable DateTime, which is handed to Wrap as
        /// a GenericNullable; the If-Unmodified-Since property below works the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.GenericNullable IfModifiedSince
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap< VallaRel.GenericNullable>( _IncomingWebRequestContext.IfModifiedSince );
            }
        } //property IfModifiedSince

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.GenericNullable IfUnmodifiedSince
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap< VallaRel.GenericNullable>( _IncomingWebRequestContext.IfUnmodifiedSince );
            }
        } //property IfUnmodifiedSince

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Net.WebHeaderCollection Headers
        {
            get
            {
                // Uses the implicit conversion to VallaRel.Net.WebHeaderCollection, so a new
                // wrapper is made on every read over the same live collection.
                return _IncomingWebRequestContext.Headers;
            }
        } //property Headers

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string Method
        {
            get
            {
                return _IncomingWebRequestContext.Method;
            }
        } //property Method

        /// <summary>
        /// The only settable property in the class. Both directions go through explicit casts
        /// between the library and framework UriTemplateMatch types, and the setter replaces the
        /// match that the inner context holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public UriTemplateMatch UriTemplateMatch
        {
            get
            {
                return (UriTemplateMatch) _IncomingWebRequestContext.UriTemplateMatch;
            }

            set
            {
                _IncomingWebRequestContext.UriTemplateMatch = (System.UriTemplateMatch) value;
            }
        } //property UriTemplateMatch

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.String UserAgent
        {
            get
            {
                return _IncomingWebRequestContext.UserAgent;
            }
        } //property UserAgent

        /// <summary>
        /// The retrieve overloads take the entity tag as a string, Int32, Int64 or Guid, or take a
        /// last-modified time, and pass it straight on. The framework compares it with the
        /// request's conditional headers and ends the operation by throwing a WebFaultException
        /// carrying 304 Not Modified when the resource is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void CheckConditionalRetrieve( System.String entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalRetrieve( entityTag );
        } //method CheckConditionalRetrieve

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void CheckConditionalRetrieve( System.Int32 entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalRetrieve( entityTag );
        } //method CheckConditionalRetrieve

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void CheckConditionalRetrieve( System.Int64 entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalRetrieve( entityTag );
        } //method CheckConditionalRetrieve

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void CheckConditionalRetrieve( Guid entityTag )
        {
            // The library Guid is cast to System.Guid before the check; the Guid update check does
            // the same.
            _IncomingWebRequestContext.CheckConditionalRetrieve( (System.Guid) entityTag );
        } //method CheckConditionalRetrieve

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void CheckConditionalRetrieve( System.DateTime lastModified )
        {
            _IncomingWebRequestContext.CheckConditionalRetrieve( lastModified );
        } //method CheckConditionalRetrieve

        /// <summary>
        /// The update checks compare the tag with the request's If-Match header. A mismatch makes
        /// the framework throw a WebFaultException carrying 412 Precondition Failed, so code after
        /// the call runs only when the update may go ahead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void CheckConditionalUpdate( System.String entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalUpdate( entityTag );
        } //method CheckConditionalUpdate

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void CheckConditionalUpdate( System.Int32 entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalUpdate( entityTag );
        } //method CheckConditionalUpdate

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void CheckConditionalUpdate( System.Int64 entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalUpdate( entityTag );
        } //method CheckConditionalUpdate

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void CheckConditionalUpdate( Guid entityTag )
        {
            _IncomingWebRequestContext.CheckConditionalUpdate( (System.Guid) entityTag );
        } //method CheckConditionalUpdate

        /// <summary>
        /// The framework's parsed Accept header elements come back as a collection, which is
        /// wrapped as a GenericCollection in the order the inner context returns them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Collections.ObjectModel.GenericCollection GetAcceptHeaderElements()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.ObjectModel.GenericCollection>( _IncomingWebRequestContext.GetAcceptHeaderElements() );
        } //method GetAcceptHeaderElements

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public override string ToString()
        {
            return _IncomingWebRequestContext.ToString();
        } //method ToString

        /// <summary>
        /// Equality and the hash code come from the inner context, with the argument passed through
        /// UnwrapObject first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override bool Equals( object obj )
        {
            return _IncomingWebRequestContext.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public bool Equals( VallaRel.ClrObject obj )
        {
            return _IncomingWebRequestContext.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override int GetHashCode()
        {
            return _IncomingWebRequestContext.GetHashCode();
        } //method GetHashCode

        /// <summary>
        /// Hides object.GetType and reports the framework context's type; GetWrappedType below
        /// reports this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public Type GetType()
        {
            return (Type) _IncomingWebRequestContext.GetType();
        } //method GetType

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        } //method GetWrappedType

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public object Unwrap()
        {
            // Returns the live inner context, the same object every other member of this wrapper
            // uses.
            return _IncomingWebRequestContext;
        } //method Unwrap

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IncomingWebRequestContext);
        } //method AsPointer

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IncomingWebRequestContext);
        } //method AsClrObject

    } //class IncomingWebRequestContext

} //namespace VallaRel.ServiceModel.Web
