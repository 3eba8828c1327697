/*
 * Wraps six System.Runtime.Serialization types for VallaRel and late-bound callers: two
 * attributes, an import-options class, an exception and two interfaces. Each class keeps one
 * private reference to the CLR instance. Most of its members forward to that instance, converting
 * arguments and results between VallaRel wrappers and CLR types with ClrUtils or casts. Implicit
 * operators let callers move between wrappers, raw CLR objects and ClrObject handles, with null
 * mapping to null in every direction. The classes share no state with each other. The only
 * ordering need is that a wrapper must hold a non-null instance before its forwarding members are
 * used.
 */
namespace VallaRel.Runtime.Serialization
{
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Data;
    using VallaRel.Data.Common;
    using VallaRel.Diagnostics;
    using VallaRel.Diagnostics.CodeAnalysis;
    using VallaRel.Drawing.Printing;
    using VallaRel.IdentityModel.Tokens;
    using VallaRel.Messaging;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Security.AccessControl;
    using VallaRel.Security.Authentication.ExtendedProtection;
    using VallaRel.Security.Cryptography.X509Certificates;
    using VallaRel.Security.Permissions;
    using VallaRel.Security.Policy;
    using VallaRel.ServiceModel;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.ServiceModel.Description;
    using VallaRel.Transactions;
    using VallaRel.Xml;
    using VallaRel.Xml.Schema;
    using VallaRel.Xml.Serialization;

    /// <summary>
    /// Exposes a CLR IgnoreDataMemberAttribute. The attribute carries no settable data, so apart
    /// from TypeId its members are comparison, identity and conversion helpers that act on the held
    /// instance.
    /// </summary>
    public class IgnoreDataMemberAttribute : IClrObject
    {

        /// <summary>
        /// Set once by a constructor and never reassigned. Every forwarding member dereferences it,
        /// so it must be non-null for them to work.
        /// </summary>
        private System.Runtime.Serialization.IgnoreDataMemberAttribute _IgnoreDataMemberAttribute;

        public IgnoreDataMemberAttribute(
                    System.Runtime.Serialization.IgnoreDataMemberAttribute ignoreDataMemberAttribute)
        {
            // There is no null check here, so passing null yields a wrapper whose forwarding
            // members throw NullReferenceException. The implicit operators avoid this by returning
            // null instead of wrapping null.
            this._IgnoreDataMemberAttribute = ignoreDataMemberAttribute;
        }

        public IgnoreDataMemberAttribute()
        {
            // Creates a fresh CLR attribute, so this wrapper starts with an instance no other
            // wrapper refers to.
            this._IgnoreDataMemberAttribute = new System.Runtime.Serialization.IgnoreDataMemberAttribute();
        }

        /// <summary>
        /// Pulls the concrete CLR attribute out of a general Attribute wrapper with
        /// ClrUtils.UnWrap, then chains to the constructor above. What happens for an attribute of
        /// another kind depends on that helper.
        /// </summary>
        public IgnoreDataMemberAttribute(Attribute attribute) :
                this(ClrUtils.UnWrap<System.Runtime.Serialization.IgnoreDataMemberAttribute>(attribute))
        {
        }

        public static implicit
                operator IgnoreDataMemberAttribute(
                        System.Runtime.Serialization.IgnoreDataMemberAttribute ignoreDataMemberAttribute)
        {
            // Null in gives null out, never a wrapper around null; the same null-preserving shape
            // repeats in all four conversions of every class here.
            if (ignoreDataMemberAttribute != null)
            {
                return new IgnoreDataMemberAttribute(ignoreDataMemberAttribute);
            }
            return null;
        }

        public static implicit
                operator System.Runtime.Serialization.IgnoreDataMemberAttribute(
                        IgnoreDataMemberAttribute ignoreDataMemberAttribute)
        {
            // Hands back the held reference itself, so converting out and back in gives a new
            // wrapper over the same CLR attribute, not a copy of it.
            if (ignoreDataMemberAttribute != null)
            {
                return ignoreDataMemberAttribute._IgnoreDataMemberAttribute;
            }
            return null;
        }

        public static implicit
                operator IgnoreDataMemberAttribute(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                // The reference cast throws InvalidCastException when the unwrapped object is some
                // other CLR type. A null result from UnwrapObject passes the cast and becomes the
                // wrapped field.
                return new IgnoreDataMemberAttribute(
                        (System.Runtime.Serialization.IgnoreDataMemberAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        IgnoreDataMemberAttribute ignoreDataMemberAttribute)
        {
            if (ignoreDataMemberAttribute != null)
            {
                // The handle is made for the inner CLR attribute, not for this wrapper, so it
                // converts back through the ClrObject operator above.
                return ClrUtils.AsClrObject(ignoreDataMemberAttribute._IgnoreDataMemberAttribute);
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 to 15 in this class. Late-bound dispatch callers bind by these
        /// numbers, so inserting or renumbering members changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return this._IgnoreDataMemberAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same value as TypeId, returned as a ClrObject handle for callers that take
        /// handles rather than plain objects; the trailing underscore keeps the two names apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(this._IgnoreDataMemberAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(
                        object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the comparison is made by
            // the CLR attribute's own Equals against whatever that helper returns.
            return this._IgnoreDataMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Offers a ClrObject overload so callers holding a handle reach the same
        /// unwrap-then-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(
                        ClrObject obj)
        {
            return this._IgnoreDataMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Delegates to the inner instance so the hash agrees with the forwarded Equals,
            // letting wrappers serve as keys the same way the attribute itself does.
            return this._IgnoreDataMemberAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(
                        object obj)
        {
            // Runs the CLR attribute's Match on the unwrapped argument, as Equals does.
            return this._IgnoreDataMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(
                        ClrObject obj)
        {
            return this._IgnoreDataMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return this._IgnoreDataMemberAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._IgnoreDataMemberAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // The cast runs the implicit operator above, which returns the held field, so
            // ClrUtils.Wrap receives the same CLR instance and presents it through the general
            // Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(
                            (System.Runtime.Serialization.IgnoreDataMemberAttribute)this);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Takes the same path as AsAttribute, presenting the instance through the _Attribute
            // interface wrapper instead.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
                            (System.Runtime.Serialization.IgnoreDataMemberAttribute)this);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Reports the CLR type of the wrapped attribute; GetWrappedType below reports the
            // wrapper's own class instead.
            return this._IgnoreDataMemberAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, bypassing the GetType member
            // declared above, so the result is the wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the same reference the outbound implicit operator yields, typed as object.
            return this._IgnoreDataMemberAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            // Passes the inner instance, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(this._IgnoreDataMemberAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the ClrObject implicit operator, but as an instance call
            // reachable by DispId.
            return ClrUtils.AsClrObject(this._IgnoreDataMemberAttribute);
        }
    }

    /// <summary>
    /// Wraps a CLR ImportOptions, the settings that steer code generation when data contracts are
    /// imported. Every property reads or writes the held instance in place, so changes made through
    /// the wrapper are seen by any other holder of the same CLR object.
    /// </summary>
    public class ImportOptions : IClrObject
    {

        /// <summary>
        /// Holds the options object that all properties read and write directly; it must be
        /// non-null for them to work.
        /// </summary>
        private System.Runtime.Serialization.ImportOptions _ImportOptions;

        public ImportOptions(
                    System.Runtime.Serialization.ImportOptions importOptions)
        {
            this._ImportOptions = importOptions;
        }

        public ImportOptions()
        {
            // Starts from the CLR class's default settings.
            this._ImportOptions = new System.Runtime.Serialization.ImportOptions();
        }

        public static implicit
                operator ImportOptions(
                        System.Runtime.Serialization.ImportOptions importOptions)
        {
            if (importOptions != null)
            {
                return new ImportOptions(importOptions);
            }
            return null;
        }

        public static implicit
                operator System.Runtime.Serialization.ImportOptions(
                        ImportOptions importOptions)
        {
            if (importOptions != null)
            {
                return importOptions._ImportOptions;
            }
            return null;
        }

        public static implicit
                operator ImportOptions(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                // Follows the same cast rule as the other classes: an unwrapped object of another
                // type throws InvalidCastException.
                return new ImportOptions(
                        (System.Runtime.Serialization.ImportOptions)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        ImportOptions importOptions)
        {
            if (importOptions != null)
            {
                return ClrUtils.AsClrObject(importOptions._ImportOptions);
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 to 17 in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool GenerateSerializable
        {
            get
            {
                return this._ImportOptions.GenerateSerializable;
            }
            set
            {
                this._ImportOptions.GenerateSerializable = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool GenerateInternal
        {
            get
            {
                return this._ImportOptions.GenerateInternal;
            }
            set
            {
                this._ImportOptions.GenerateInternal = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool EnableDataBinding
        {
            get
            {
                return this._ImportOptions.EnableDataBinding;
            }
            set
            {
                this._ImportOptions.EnableDataBinding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.CodeDom.Compiler.CodeDomProvider CodeProvider
        {
            get
            {
                // The CLR CodeDomProvider is returned as the VallaRel provider type, relying on a
                // conversion defined between the two.
                return this._ImportOptions.CodeProvider;
            }
            set
            {
                // An explicit cast converts the VallaRel provider to the CLR type before it is
                // stored.
                this._ImportOptions.CodeProvider = (System.CodeDom.Compiler.CodeDomProvider)value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.Generic.GenericICollection ReferencedTypes
        {
            get
            {
                // There is no setter. ClrUtils.Wrap is called on each read, and callers change the
                // set of referenced types through the returned collection rather than by
                // assignment.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(
                                this._ImportOptions.ReferencedTypes);
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.Generic.GenericICollection ReferencedCollectionTypes
        {
            get
            {
                // Follows the same read-only, wrap-on-read pattern as ReferencedTypes, for
                // referenced collection types.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(
                                this._ImportOptions.ReferencedCollectionTypes);
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.Generic.GenericIDictionary Namespaces
        {
            get
            {
                // The namespace mapping dictionary is wrapped on each read and has no setter, so
                // entries are edited through the returned dictionary.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(
                                this._ImportOptions.Namespaces);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool ImportXmlType
        {
            get
            {
                return this._ImportOptions.ImportXmlType;
            }
            set
            {
                this._ImportOptions.ImportXmlType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IDataContractSurrogate DataContractSurrogate
        {
            get
            {
                // Reading wraps the stored CLR surrogate with ClrUtils.Wrap, and writing unwraps
                // with ClrUtils.UnWrap, so the options always hold the CLR surrogate rather than a
                // wrapper.
                return ClrUtils.Wrap<IDataContractSurrogate>(
                                this._ImportOptions.DataContractSurrogate);
            }
            set
            {
                // Unwraps to the CLR IDataContractSurrogate before storing, since the CLR options
                // cannot hold the VallaRel wrapper.
                this._ImportOptions.DataContractSurrogate = ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(value);
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._ImportOptions.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(
                        object obj)
        {
            // Equality is the options object's own Equals, applied after the argument is
            // unwrapped.
            return this._ImportOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(
                        ClrObject obj)
        {
            return this._ImportOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Forwards the hash so it stays consistent with the forwarded Equals.
            return this._ImportOptions.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Returns the CLR options type, while GetWrappedType returns this wrapper's class.
            return this._ImportOptions.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper, not the GetType member above.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._ImportOptions;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ImportOptions);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ImportOptions);
        }
    }

    /// <summary>
    /// Wraps a CLR InvalidDataContractException and exposes its state through read-through
    /// properties. To throw or catch the CLR exception, convert the wrapper with the implicit
    /// operator, which hands back the held instance.
    /// </summary>
    public class InvalidDataContractException : IClrObject
    {

        /// <summary>
        /// Holds the CLR exception that every member reads from.
        /// </summary>
        private System.Runtime.Serialization.InvalidDataContractException _InvalidDataContractException;

        public InvalidDataContractException(
                    System.Runtime.Serialization.InvalidDataContractException invalidDataContractException)
        {
            this._InvalidDataContractException = invalidDataContractException;
        }

        public InvalidDataContractException()
        {
            // Creates a CLR exception with no message or inner exception.
            this._InvalidDataContractException = new System.Runtime.Serialization.InvalidDataContractException();
        }

        public InvalidDataContractException(
                    string message)
        {
            // The message is stored by the CLR exception; this wrapper keeps no copy.
            this._InvalidDataContractException = new System.Runtime.Serialization.InvalidDataContractException(message);
        }

        public InvalidDataContractException(
                    string message,
                    Exception innerException)
        {
            // The inner wrapper is cast explicitly to System.Exception, so the CLR exception
            // records a CLR inner exception rather than a VallaRel wrapper.
            this._InvalidDataContractException = new System.Runtime.Serialization.InvalidDataContractException(
                    message,
                    (System.Exception)innerException);
        }

        /// <summary>
        /// Extracts the concrete CLR exception from a general Exception wrapper with
        /// ClrUtils.UnWrap. Unlike the two-argument constructor, it wraps that existing exception
        /// instead of creating a new one around it.
        /// </summary>
        public InvalidDataContractException(
                    Exception exception) :
                this(ClrUtils.UnWrap<System.Runtime.Serialization.InvalidDataContractException>(exception))
        {
        }

        public static implicit
                operator InvalidDataContractException(
                        System.Runtime.Serialization.InvalidDataContractException invalidDataContractException)
        {
            if (invalidDataContractException != null)
            {
                return new InvalidDataContractException(invalidDataContractException);
            }
            return null;
        }

        public static implicit
                operator System.Runtime.Serialization.InvalidDataContractException(
                        InvalidDataContractException invalidDataContractException)
        {
            if (invalidDataContractException != null)
            {
                return invalidDataContractException._InvalidDataContractException;
            }
            return null;
        }

        public static implicit
                operator InvalidDataContractException(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                // An unwrapped object that is not this exception type makes the reference cast
                // throw InvalidCastException.
                return new InvalidDataContractException(
                        (System.Runtime.Serialization.InvalidDataContractException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        InvalidDataContractException invalidDataContractException)
        {
            if (invalidDataContractException != null)
            {
                return ClrUtils.AsClrObject(invalidDataContractException._InvalidDataContractException);
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 to 21 in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return this._InvalidDataContractException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is wrapped on each read; entries are added
                // through the returned dictionary, as there is no setter.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(
                                this._InvalidDataContractException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                // Forwards the inner exception given at construction, which stays null for the
                // constructors that take none.
                return this._InvalidDataContractException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return this._InvalidDataContractException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                // Stays null until the CLR exception has been thrown, so an exception built by
                // these constructors and never thrown reports no stack trace.
                return this._InvalidDataContractException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._InvalidDataContractException.HelpLink;
            }
            set
            {
                // Writes to the held CLR exception, so the value is seen by any other holder of
                // that instance.
                this._InvalidDataContractException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return this._InvalidDataContractException.Source;
            }
            set
            {
                this._InvalidDataContractException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                // Read-only here; the value is whatever the CLR exception set.
                return this._InvalidDataContractException.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the CLR exception's chain of inner exceptions down to the innermost one, or
            // returns this exception when there is none.
            return this._InvalidDataContractException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._InvalidDataContractException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(
                        VallaRel.Runtime.Serialization.SerializationInfo info,
                        VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are cast to their CLR types first, so the CLR exception
            // writes its fields into the underlying SerializationInfo that the caller's wrapper
            // stands for.
            this._InvalidDataContractException.GetObjectData(
                    (System.Runtime.Serialization.SerializationInfo)info,
                    (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(
                        object obj)
        {
            // Unwraps the argument, then uses the CLR exception's Equals.
            return this._InvalidDataContractException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(
                        ClrObject obj)
        {
            return this._InvalidDataContractException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return this._InvalidDataContractException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            // The cast yields the held CLR exception through the implicit operator, and
            // ClrUtils.Wrap presents it as the base Exception wrapper.
            return ClrUtils.Wrap<Exception>(
                            (System.Runtime.Serialization.InvalidDataContractException)this);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            // Takes the same path as AsException, presenting the CLR exception through the
            // ISerializable wrapper.
            return ClrUtils.Wrap<ISerializable>(
                            (System.Runtime.Serialization.InvalidDataContractException)this);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Takes the same path again, presenting it through the _Exception interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(
                            (System.Runtime.Serialization.InvalidDataContractException)this);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Returns the CLR exception's type, not the wrapper's.
            return this._InvalidDataContractException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this wrapper, so it returns the wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return this._InvalidDataContractException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._InvalidDataContractException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._InvalidDataContractException);
        }
    }

    /// <summary>
    /// Wraps an implementation of the CLR IObjectReference interface, through which a deserialized
    /// placeholder supplies the object that should replace it. C# forbids user-defined conversions
    /// to or from interface types, so this class has no conversions with the CLR interface, and an
    /// interface cannot be instantiated, so there is no parameterless constructor.
    /// </summary>
    public class IObjectReference : IClrObject
    {

        /// <summary>
        /// Holds the CLR implementation that all members call; it must be non-null.
        /// </summary>
        private System.Runtime.Serialization.IObjectReference _IObjectReference;

        public IObjectReference(
                    System.Runtime.Serialization.IObjectReference iObjectReference)
        {
            // There is no null check, so a null argument leaves every forwarding member throwing
            // NullReferenceException.
            this._IObjectReference = iObjectReference;
        }

        public static implicit
                operator IObjectReference(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                // An unwrapped object that does not implement the CLR interface makes the cast
                // throw InvalidCastException.
                return new IObjectReference(
                        (System.Runtime.Serialization.IObjectReference)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        IObjectReference iObjectReference)
        {
            if (iObjectReference != null)
            {
                return ClrUtils.AsClrObject(iObjectReference._IObjectReference);
            }
            return null;
        }

        /// <summary>
        /// Gives other VallaRel code the CLR interface, taking the place of the outbound conversion
        /// operator the language does not allow here.
        /// </summary>
        internal System.Runtime.Serialization.IObjectReference AsObject
        {
            get
            {
                return this._IObjectReference;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object GetRealObject(
                        VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The StreamingContext wrapper is cast to the CLR struct before the call, and the
            // replacement object comes back as a plain object without wrapping.
            return this._IObjectReference.GetRealObject(
                    (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetRealObject_(
                        VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Makes the same call with the result wrapped as a ClrObject handle, for callers that
            // work only with handles.
            return ClrUtils.AsClrObject(this._IObjectReference.GetRealObject(
                    (System.Runtime.Serialization.StreamingContext)context));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Returns the concrete class that implements the interface, not the interface type.
            return this._IObjectReference.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return this._IObjectReference;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IObjectReference);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IObjectReference);
        }
    }

    /// <summary>
    /// Wraps an implementation of the CLR ISafeSerializationData interface, which is asked to
    /// finish restoring an object after deserialization. As with IObjectReference, it is built only
    /// from an existing CLR implementation and is reached from other VallaRel code through the
    /// internal AsObject getter instead of conversion operators.
    /// </summary>
    public class ISafeSerializationData : IClrObject
    {

        /// <summary>
        /// Holds the CLR implementation; it must be non-null before CompleteDeserialization is
        /// called.
        /// </summary>
        private System.Runtime.Serialization.ISafeSerializationData _ISafeSerializationData;

        public ISafeSerializationData(
                    System.Runtime.Serialization.ISafeSerializationData iSafeSerializationData)
        {
            this._ISafeSerializationData = iSafeSerializationData;
        }

        public static implicit
                operator ISafeSerializationData(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ISafeSerializationData(
                        (System.Runtime.Serialization.ISafeSerializationData)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        ISafeSerializationData iSafeSerializationData)
        {
            if (iSafeSerializationData != null)
            {
                return ClrUtils.AsClrObject(iSafeSerializationData._ISafeSerializationData);
            }
            return null;
        }

        /// <summary>
        /// Stands in for the outbound conversion that C# does not permit for an interface type.
        /// </summary>
        internal System.Runtime.Serialization.ISafeSerializationData AsObject
        {
            get
            {
                return this._ISafeSerializationData;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public void CompleteDeserialization(
                        object deserialized)
        {
            // Unwraps the deserialized object first, so the CLR implementation receives the
            // underlying object rather than a VallaRel wrapper.
            this._ISafeSerializationData.CompleteDeserialization(ClrUtils.UnwrapObject(deserialized));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void CompleteDeserialization(
                        ClrObject deserialized)
        {
            // Offers a ClrObject overload that reaches the same unwrap-then-call path.
            this._ISafeSerializationData.CompleteDeserialization(ClrUtils.UnwrapObject(deserialized));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Returns the implementing class's type.
            return this._ISafeSerializationData.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return this._ISafeSerializationData;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ISafeSerializationData);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ISafeSerializationData);
        }
    }

    /// <summary>
    /// Wraps a CLR KnownTypeAttribute, which names either a type or a method returning types that a
    /// data contract serializer should accept in place of a declared type. Exactly one of Type and
    /// MethodName is set, depending on which constructor built the CLR attribute.
    /// </summary>
    public class KnownTypeAttribute : IClrObject
    {

        /// <summary>
        /// Holds the CLR attribute that every member reads; it is never reassigned.
        /// </summary>
        private System.Runtime.Serialization.KnownTypeAttribute _KnownTypeAttribute;

        public KnownTypeAttribute(
                    System.Runtime.Serialization.KnownTypeAttribute knownTypeAttribute)
        {
            this._KnownTypeAttribute = knownTypeAttribute;
        }

        public KnownTypeAttribute(
                    Type type)
        {
            // The VallaRel Type is cast to System.Type for the CLR constructor; MethodName then
            // reads null.
            this._KnownTypeAttribute = new System.Runtime.Serialization.KnownTypeAttribute(
                    (System.Type)type);
        }

        public KnownTypeAttribute(
                    string methodName)
        {
            // Stores the method name only, with no lookup of its own here; Type then reads null.
            this._KnownTypeAttribute = new System.Runtime.Serialization.KnownTypeAttribute(
                    methodName);
        }

        /// <summary>
        /// Pulls the concrete CLR attribute out of a general Attribute wrapper with ClrUtils.UnWrap
        /// and chains to the first constructor.
        /// </summary>
        public KnownTypeAttribute(
                    Attribute attribute) :
                this(ClrUtils.UnWrap<System.Runtime.Serialization.KnownTypeAttribute>(attribute))
        {
        }

        public static implicit
                operator KnownTypeAttribute(
                        System.Runtime.Serialization.KnownTypeAttribute knownTypeAttribute)
        {
            if (knownTypeAttribute != null)
            {
                return new KnownTypeAttribute(knownTypeAttribute);
            }
            return null;
        }

        public static implicit
                operator System.Runtime.Serialization.KnownTypeAttribute(
                        KnownTypeAttribute knownTypeAttribute)
        {
            if (knownTypeAttribute != null)
            {
                return knownTypeAttribute._KnownTypeAttribute;
            }
            return null;
        }

        public static implicit
                operator KnownTypeAttribute(
                        ClrObject rObject)
        {
            if (rObject != null)
            {
                // The reference cast throws InvalidCastException for an unwrapped object of
                // another type.
                return new KnownTypeAttribute(
                        (System.Runtime.Serialization.KnownTypeAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit
                operator ClrObject(
                        KnownTypeAttribute knownTypeAttribute)
        {
            if (knownTypeAttribute != null)
            {
                return ClrUtils.AsClrObject(knownTypeAttribute._KnownTypeAttribute);
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 to 17 in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string MethodName
        {
            get
            {
                // Null when the attribute was built from a type.
                return this._KnownTypeAttribute.MethodName;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type Type
        {
            get
            {
                // Null when the attribute was built from a method name.
                return this._KnownTypeAttribute.Type;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return this._KnownTypeAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                // Holds the same value as TypeId, returned as a ClrObject handle.
                return ClrUtils.AsClrObject(this._KnownTypeAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(
                        object obj)
        {
            // Unwraps the argument, then uses the CLR attribute's Equals, which takes the stored
            // type or method name into account.
            return this._KnownTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(
                        ClrObject obj)
        {
            return this._KnownTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwards the hash so it stays consistent with the forwarded Equals.
            return this._KnownTypeAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(
                        object obj)
        {
            // Runs the CLR attribute's Match on the unwrapped argument.
            return this._KnownTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(
                        ClrObject obj)
        {
            return this._KnownTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return this._KnownTypeAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return this._KnownTypeAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            // The cast returns the held CLR attribute, which ClrUtils.Wrap presents through the
            // general Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(
                            (System.Runtime.Serialization.KnownTypeAttribute)this);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Takes the same path as AsAttribute, presenting the attribute through the _Attribute
            // interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
                            (System.Runtime.Serialization.KnownTypeAttribute)this);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Returns the CLR attribute type, while GetWrappedType returns this wrapper's class.
            return this._KnownTypeAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper, bypassing the GetType member above.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._KnownTypeAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // Passes the inner attribute, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(this._KnownTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._KnownTypeAttribute);
        }
    }
}
