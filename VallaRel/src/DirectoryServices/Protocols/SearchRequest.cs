/*
 * Wraps a System.DirectoryServices.Protocols.SearchRequest so LDAP search requests can be built
 * and inspected through ClrObject handles and dispatch ids. Every property reads or writes the one
 * wrapped request, so the values set here are what the library sends when the request is handed to
 * a connection. Constructors either wrap an existing request or create one from a base
 * distinguished name, a filter given as an LDAP string or an XML document, a scope and an
 * attribute list. Implicit conversions let the wrapper stand in wherever the library request or a
 * ClrObject is expected, mapping null to null.
 */
using System;
using System.DirectoryServices.Protocols;

using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class SearchRequest : IClrObject
    {
        /// <summary>
        /// The wrapped request; it is assigned only by the constructors.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchRequest _SearchRequest;

        public SearchRequest(System.DirectoryServices.Protocols.SearchRequest searchRequest)
        {
            _SearchRequest = searchRequest;
        }

        public SearchRequest()
        {
            _SearchRequest = new System.DirectoryServices.Protocols.SearchRequest();
        }

        /// <summary>
        /// XML-filter form: the cast converts the XmlDocument and StringArray wrappers to the
        /// System.Xml.XmlDocument and string[] that the library constructor takes.
        /// </summary>
        public SearchRequest(string distinguishedName, XmlDocument filter, SearchScope searchScope, StringArray attributeList)
        {
            _SearchRequest = new System.DirectoryServices.Protocols.SearchRequest(distinguishedName, (System.Xml.XmlDocument)filter, searchScope, (string[])attributeList);
        }

        /// <summary>
        /// LDAP-string form, which ADChangeNotifier.Register uses with a null attribute list.
        /// </summary>
        public SearchRequest(string distinguishedName, string ldapFilter, SearchScope searchScope, StringArray attributeList)
        {
            _SearchRequest = new System.DirectoryServices.Protocols.SearchRequest(distinguishedName, ldapFilter, searchScope, (string[])attributeList);
        }

        /// <summary>
        /// Gets the library SearchRequest out of a DirectoryRequest wrapper with UnWrap and wraps
        /// the request that call returns.
        /// </summary>
        public SearchRequest(VallaRel.DirectoryServices.Protocols.DirectoryRequest directoryrequest)
            : this(directoryrequest.UnWrap<System.DirectoryServices.Protocols.SearchRequest>())
        {
        }

        public static implicit operator SearchRequest(System.DirectoryServices.Protocols.SearchRequest searchRequest)
        {
            if (searchRequest != null)
            {
                return new SearchRequest(searchRequest);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.SearchRequest(SearchRequest searchRequest)
        {
            if (searchRequest != null)
            {
                return searchRequest._SearchRequest;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject holding anything other than a library SearchRequest fails the cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SearchRequest(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SearchRequest((System.DirectoryServices.Protocols.SearchRequest)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SearchRequest searchRequest)
        {
            if ( searchRequest != null )
            {
                return searchRequest._SearchRequest.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public string DistinguishedName
        {
            get
            {
                return _SearchRequest.DistinguishedName ;
            }
            set
            {
                _SearchRequest.DistinguishedName = value;
            }
        }
        
        [DispId(1)]
        public VallaRel.Collections.Specialized.StringCollection Attributes
        {
            get
            {
                // Has no setter: the attribute list cannot be replaced, only used through the
                // collection that the cast returns.
                return (VallaRel.Collections.Specialized.StringCollection)_SearchRequest.Attributes ;
            }
        }
        
        [DispId(2)]
        public object Filter
        {
            get
            {
                // Holds either an LDAP filter string or an XML document, returned as the raw
                // object.
                return _SearchRequest.Filter;
            }
            set
            {
                _SearchRequest.Filter = value;
            }
        }
        
        /// <summary>
        /// ClrObject view of Filter: the getter wraps the current filter, and the setter unwraps
        /// the handle with ClrUtils.UnwrapObject before storing it.
        /// </summary>
        [DispId(3)]
        public ClrObject Filter_
        {
            get
            {
                return _SearchRequest.Filter.AsClrObject();
            }
            set
            {
                _SearchRequest.Filter = ClrUtils.UnwrapObject(value);
            }
        }
        
        [DispId(4)]
        public SearchScope Scope
        {
            get
            {
                return _SearchRequest.Scope;
            }
            set
            {
                _SearchRequest.Scope = value;
            }
        }
        
        [DispId(5)]
        public DereferenceAlias Aliases
        {
            get
            {
                return _SearchRequest.Aliases;
            }
            set
            {
                _SearchRequest.Aliases = value;
            }
        }
        
        [DispId(6)]
        public int SizeLimit
        {
            get
            {
                // Upper bound on the number of entries the server returns; ADChangeNotifier copies
                // its own SizeLimit into this.
                return _SearchRequest.SizeLimit ;
            }
            set
            {
                _SearchRequest.SizeLimit = value;
            }
        }
        
        [DispId(7)]
        public TimeSpan TimeLimit
        {
            get
            {
                // The limit on the server's search time, separate from any timeout the connection
                // applies when sending the request.
                return (TimeSpan)_SearchRequest.TimeLimit ;
            }
            set
            {
                _SearchRequest.TimeLimit = (System.TimeSpan)value;
            }
        }
        
        [DispId(8)]
        public bool TypesOnly
        {
            get
            {
                // When true, results carry attribute names without their values.
                return _SearchRequest.TypesOnly ;
            }
            set
            {
                _SearchRequest.TypesOnly = value;
            }
        }
        
        [DispId(9)]
        public string RequestId
        {
            get
            {
                return _SearchRequest.RequestId;
            }
            set
            {
                _SearchRequest.RequestId = value;
            }
        }
        
        [DispId(10)]
        public VallaRel.DirectoryServices.Protocols.DirectoryControlCollection Controls
        {
            get
            {
                // Controls added here travel with the request, as the change notification control
                // that ADChangeNotifier adds does.
                return (VallaRel.DirectoryServices.Protocols.DirectoryControlCollection)_SearchRequest.Controls ;
            }
        }
        
        [DispId(11)]
        public override string ToString()
        {
            return _SearchRequest.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _SearchRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject, so the wrapped request's own
            // Equals decides the result.
            return _SearchRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _SearchRequest.GetHashCode();
        }

        [DispId(15)]
        public DirectoryRequest AsDirectoryRequest()
        {
            // Returns the wrapped request through Wrap, typed as its DirectoryRequest base.
            return _SearchRequest.Wrap<DirectoryRequest>();
        }

        [DispId(16)]
        public Type GetType()
        {
            // Reports the wrapped request's runtime type; GetWrappedType below returns this
            // wrapper's own type.
            return (Type)_SearchRequest.GetType() ;
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            // Returns the live request, so changes made through it also show through this wrapper.
            return _SearchRequest;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _SearchRequest.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _SearchRequest.AsClrObject() ;
        }
    }
}
