/*
 * Wraps one System.IdentityModel MachineKeySessionSecurityTokenHandler so VallaRel code, and
 * dispatch clients through the DispId attributes, can use it through VallaRel types. Almost every
 * member reads or calls the single private inner handler, converting arguments and results between
 * framework types and VallaRel wrappers by a cast or by ClrUtils.Wrap. Implicit operators move a
 * handler across that boundary in either direction, mapping null to null. All state lives in the
 * inner handler, so a lifetime or configuration set here is seen by every other holder of the same
 * framework instance.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Claims;
using VallaRel.Xml;
using System;

namespace VallaRel.IdentityModel.Services.Tokens
{
    /// <summary>
    /// The DispId values on the members run from 0 upward without gaps; a new member needs an id
    /// not already used in this class, since dispatch clients call members by these numbers.
    /// </summary>
    public class MachineKeySessionSecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The one handler all members act on; it is set only in the constructors and never
        /// replaced afterwards.
        /// </summary>
        private System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler _MachineKeySessionSecurityTokenHandler;

        /// <summary>
        /// Keeps the given framework instance itself, not a copy, so changes made through this
        /// wrapper show up for all other code holding that instance.
        /// </summary>
        public MachineKeySessionSecurityTokenHandler(System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler machineKeySessionSecurityTokenHandler)
        {
            _MachineKeySessionSecurityTokenHandler = machineKeySessionSecurityTokenHandler;
        }

        public MachineKeySessionSecurityTokenHandler()
        {
            _MachineKeySessionSecurityTokenHandler = new System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler();
        }

        /// <summary>
        /// Builds a new framework handler with the given lifetime, which the TokenLifetime property
        /// later reads back from that handler.
        /// </summary>
        public MachineKeySessionSecurityTokenHandler(TimeSpan tokenLifetime)
        {
            _MachineKeySessionSecurityTokenHandler = new System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler(tokenLifetime);
        }

        /// <summary>
        /// Accepts the base-class wrapper, recovers the framework handler through ClrUtils.UnWrap
        /// typed as the machine-key handler, and then stores it through the first constructor.
        /// </summary>
        public MachineKeySessionSecurityTokenHandler(SessionSecurityTokenHandler sessionsecuritytokenhandler) : this(ClrUtils.UnWrap<System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler>(sessionsecuritytokenhandler))
        {
        }

        /// <summary>
        /// A null framework handler converts to null rather than to a wrapper around null;
        /// otherwise each conversion makes a new wrapper object, so two conversions of one handler
        /// give distinct wrappers that share the same state.
        /// </summary>
        public static implicit operator MachineKeySessionSecurityTokenHandler(System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler machineKeySessionSecurityTokenHandler)
        {
            if (machineKeySessionSecurityTokenHandler == null)
                return null;
            else
                return new MachineKeySessionSecurityTokenHandler(machineKeySessionSecurityTokenHandler);
        }

        /// <summary>
        /// Returns the stored inner instance itself, so converting a handler to a wrapper and back
        /// yields the same framework object.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler(MachineKeySessionSecurityTokenHandler machineKeySessionSecurityTokenHandler)
        {
            if (machineKeySessionSecurityTokenHandler == null)
                return null;
            else
                return machineKeySessionSecurityTokenHandler._MachineKeySessionSecurityTokenHandler;
        }

        /// <summary>
        /// The ClrObject goes through ClrUtils.UnwrapObject and the result is cast to the
        /// machine-key handler type before a new wrapper is built around it.
        /// </summary>
        public static implicit operator MachineKeySessionSecurityTokenHandler(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new MachineKeySessionSecurityTokenHandler((System.IdentityModel.Services.Tokens.MachineKeySessionSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Null maps to null; otherwise the inner handler, not this wrapper, is handed to
        /// ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(MachineKeySessionSecurityTokenHandler machineKeySessionSecurityTokenHandler)
        {
            if (machineKeySessionSecurityTokenHandler == null)
                return null;
            else
                return ClrUtils.AsClrObject(machineKeySessionSecurityTokenHandler._MachineKeySessionSecurityTokenHandler);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string CookieElementName 
        {
            get
            {
                return _MachineKeySessionSecurityTokenHandler.CookieElementName;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string CookieNamespace 
        {
            get
            {
                return _MachineKeySessionSecurityTokenHandler.CookieNamespace;
            }
        }

        /// <summary>
        /// This capability flag and CanWriteToken below come from the inner handler on each read
        /// and are not cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanValidateToken
        {
            get
            {
                return _MachineKeySessionSecurityTokenHandler.CanValidateToken;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool CanWriteToken
        {
            get
            {
                return _MachineKeySessionSecurityTokenHandler.CanWriteToken;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the inner handler's lifetime; the wrapper keeps no copy
        /// of the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public TimeSpan TokenLifetime
        {
            get
            {
                return (TimeSpan)_MachineKeySessionSecurityTokenHandler.TokenLifetime;
            }
            set
            {
                _MachineKeySessionSecurityTokenHandler.TokenLifetime = (System.TimeSpan)value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type TokenType
        {
            get
            {
                return (Type)_MachineKeySessionSecurityTokenHandler.TokenType;
            }
        }

        /// <summary>
        /// ClrUtils.Wrap is applied to the framework collection on every read rather than a wrapper
        /// being cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public GenericReadOnlyCollection Transforms
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_MachineKeySessionSecurityTokenHandler.Transforms);
            }
        }

        /// <summary>
        /// The setter casts the VallaRel configuration to the framework type before assigning it,
        /// so the inner handler always receives a framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public SecurityTokenHandlerConfiguration Configuration
        {
            get
            {
                return (SecurityTokenHandlerConfiguration)_MachineKeySessionSecurityTokenHandler.Configuration;
            }
            set
            {
                _MachineKeySessionSecurityTokenHandler.Configuration = (System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public SecurityTokenHandlerCollection ContainingCollection
        {
            get
            {
                return (SecurityTokenHandlerCollection)_MachineKeySessionSecurityTokenHandler.ContainingCollection;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void LoadCustomConfiguration(XmlNodeList customConfigElements)
        {
            _MachineKeySessionSecurityTokenHandler.LoadCustomConfiguration(customConfigElements);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool CanReadToken(XmlReader reader)
        {
            return _MachineKeySessionSecurityTokenHandler.CanReadToken(reader);
        }

        /// <summary>
        /// The descriptor goes to the inner handler as given, and the framework token it builds is
        /// cast to the VallaRel SecurityToken on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            return (SecurityToken)_MachineKeySessionSecurityTokenHandler.CreateToken(tokenDescriptor);
        }

        /// <summary>
        /// The framework session token the inner handler creates from these values is cast to the
        /// VallaRel SessionSecurityToken type on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public SessionSecurityToken CreateSessionSecurityToken(ClaimsPrincipal principal, string context, string endpointId, System.DateTime validFrom, System.DateTime validTo)
        {
            return (SessionSecurityToken)_MachineKeySessionSecurityTokenHandler.CreateSessionSecurityToken(principal, context, endpointId, validFrom, validTo);
        }

        /// <summary>
        /// This overload takes raw bytes, cast from ByteArray to byte[] before the call; the
        /// overloads below take an XmlReader, with or without a resolver, or a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public SecurityToken ReadToken(ByteArray token, SecurityTokenResolver tokenResolver)
        {
            return (SecurityToken)_MachineKeySessionSecurityTokenHandler.ReadToken((byte[])token, tokenResolver);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public SecurityToken ReadToken(XmlReader reader)
        {
            return (SecurityToken)_MachineKeySessionSecurityTokenHandler.ReadToken(reader);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public SecurityToken ReadToken(XmlReader reader, SecurityTokenResolver tokenResolver)
        {
            return (SecurityToken)_MachineKeySessionSecurityTokenHandler.ReadToken(reader, tokenResolver);
        }

        /// <summary>
        /// The framework's identifier array is cast to StringArray on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public StringArray GetTokenTypeIdentifiers()
        {
            return (StringArray)_MachineKeySessionSecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        /// <summary>
        /// The identities the inner handler returns are wrapped as a GenericReadOnlyCollection; the
        /// overload below does the same but also passes an endpointId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MachineKeySessionSecurityTokenHandler.ValidateToken(token));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public GenericReadOnlyCollection ValidateToken(SessionSecurityToken token, string endpointId)
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MachineKeySessionSecurityTokenHandler.ValidateToken(token, endpointId));
        }

        /// <summary>
        /// Produces the byte form that the ByteArray overload of ReadToken takes as input, cast to
        /// ByteArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ByteArray WriteToken(SessionSecurityToken sessionToken)
        {
            return (ByteArray)_MachineKeySessionSecurityTokenHandler.WriteToken(sessionToken);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void WriteToken(XmlWriter writer, SecurityToken token)
        {
            _MachineKeySessionSecurityTokenHandler.WriteToken(writer, token);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool CanReadToken(string tokenString)
        {
            return _MachineKeySessionSecurityTokenHandler.CanReadToken(tokenString);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public SecurityToken ReadToken(string tokenString)
        {
            return (SecurityToken)_MachineKeySessionSecurityTokenHandler.ReadToken(tokenString);
        }

        /// <summary>
        /// Returns the framework's string result directly, with no wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public string WriteToken(SecurityToken token)
        {
            return _MachineKeySessionSecurityTokenHandler.WriteToken(token);
        }

        /// <summary>
        /// The key identifier clause members all forward to the inner handler; results that are
        /// clauses are cast to the VallaRel clause type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool CanReadKeyIdentifierClause(XmlReader reader)
        {
            return _MachineKeySessionSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(XmlReader reader)
        {
            return (SecurityKeyIdentifierClause)_MachineKeySessionSecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return _MachineKeySessionSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void WriteKeyIdentifierClause(XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _MachineKeySessionSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
        {
            return (SecurityKeyIdentifierClause)_MachineKeySessionSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
        }

        /// <summary>
        /// The text comes from the inner handler, so the wrapper prints as the framework object
        /// would.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public override string ToString()
        {
            return _MachineKeySessionSecurityTokenHandler.ToString();
        }

        /// <summary>
        /// The inner handler's Equals decides, with obj first passed through ClrUtils.UnwrapObject;
        /// GetHashCode below also comes from the inner handler, keeping the two consistent for
        /// wrappers of one instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override bool Equals(object obj)
        {
            return _MachineKeySessionSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _MachineKeySessionSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override int GetHashCode()
        {
            return _MachineKeySessionSecurityTokenHandler.GetHashCode();
        }

        /// <summary>
        /// This and the next As method wrap the same inner handler under a base-class or interface
        /// view, so those views share its state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public SessionSecurityTokenHandler AsSessionSecurityTokenHandler()
        {
            return ClrUtils.Wrap<SessionSecurityTokenHandler>(_MachineKeySessionSecurityTokenHandler);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_MachineKeySessionSecurityTokenHandler);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner handler's type; GetWrappedType below returns
        /// this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            return (Type)_MachineKeySessionSecurityTokenHandler.GetType();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the inner instance itself as object; changes made to it are seen through this
        /// wrapper too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            return _MachineKeySessionSecurityTokenHandler;
        }

        /// <summary>
        /// This and AsClrObject below pass the inner handler, not the wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MachineKeySessionSecurityTokenHandler);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MachineKeySessionSecurityTokenHandler);
        }
    }
}
