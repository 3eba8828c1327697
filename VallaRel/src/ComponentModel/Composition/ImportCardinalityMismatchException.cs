/*
 * Wraps three MEF types, the cardinality-mismatch exception, the importing-constructor attribute
 * and the import-many attribute, each around one stored System.ComponentModel.Composition
 * instance. Each class has constructors that either adopt an existing instance or create a new
 * one. Each also has four implicit operators that convert to and from the raw type and ClrObject,
 * mapping null to null. Members forward to the stored instance: ClrObject or object arguments go
 * through ClrUtils.UnwrapObject first, and some results go back out through ClrUtils.Wrap or
 * AsClrObject. DispId attributes number each class's public members from zero for late-bound COM
 * callers.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.ComponentModel.Composition
{
    public class ImportCardinalityMismatchException : 
        IClrObject 
    {
        
        /// <summary>
        /// Holds the wrapped exception. Every getter and setter reads or writes this one instance,
        /// so changes made through the wrapper are visible on the object Unwrap returns.
        /// </summary>
        private System.ComponentModel.Composition.ImportCardinalityMismatchException _ImportCardinalityMismatchException;
        
        /// <summary>
        /// Adopts the given instance as is, with no null check. The implicit operator from the raw
        /// type filters out null before calling this, but a direct call with null leaves a wrapper
        /// whose members throw NullReferenceException.
        /// </summary>
        public ImportCardinalityMismatchException(System.ComponentModel.Composition.ImportCardinalityMismatchException importCardinalityMismatchException)
        {
            _ImportCardinalityMismatchException = importCardinalityMismatchException;
        }
        
        /// <summary>
        /// This constructor and the next two each build a new wrapped exception, forwarding the
        /// message and inner exception unchanged to the matching MEF constructor.
        /// </summary>
        public ImportCardinalityMismatchException()
        {
            _ImportCardinalityMismatchException = new System.ComponentModel.Composition.ImportCardinalityMismatchException();
        }
        
        public ImportCardinalityMismatchException(string message)
        {
            _ImportCardinalityMismatchException = new System.ComponentModel.Composition.ImportCardinalityMismatchException(message);
        }
        
        public ImportCardinalityMismatchException(string message, Exception innerException)
        {
            _ImportCardinalityMismatchException = new System.ComponentModel.Composition.ImportCardinalityMismatchException(message, innerException);
        }
        
        /// <summary>
        /// Accepts a general exception, unwraps it as the MEF cardinality type through
        /// ClrUtils.UnWrap, and chains to the adopting constructor with whatever that returns.
        /// </summary>
        public ImportCardinalityMismatchException(Exception exception) : 
                this(Common.ClrUtils.UnWrap<System.ComponentModel.Composition.ImportCardinalityMismatchException>(exception))
        {
        }
        
        /// <summary>
        /// Lets a raw MEF exception be used wherever the wrapper is expected. Null maps to null
        /// rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ImportCardinalityMismatchException(System.ComponentModel.Composition.ImportCardinalityMismatchException importCardinalityMismatchException)
        {
            if ((importCardinalityMismatchException != null))
            {
                return new ImportCardinalityMismatchException(importCardinalityMismatchException);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the stored instance itself, so a round trip raw, then wrapper, then raw yields
        /// the original reference.
        /// </summary>
        public static implicit operator System.ComponentModel.Composition.ImportCardinalityMismatchException(ImportCardinalityMismatchException importCardinalityMismatchException)
        {
            if ((importCardinalityMismatchException != null))
            {
                return importCardinalityMismatchException._ImportCardinalityMismatchException;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null for a null ClrObject. Otherwise it casts the ClrUtils.UnwrapObject result,
        /// so a ClrObject around an unrelated type throws InvalidCastException.
        /// </summary>
        public static implicit operator ImportCardinalityMismatchException(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new ImportCardinalityMismatchException(((System.ComponentModel.Composition.ImportCardinalityMismatchException)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Applies ClrUtils.AsClrObject to the stored exception rather than to this wrapper, so the
        /// resulting ClrObject carries the MEF instance.
        /// </summary>
        public static implicit operator ClrObject(ImportCardinalityMismatchException importCardinalityMismatchException)
        {
            if ((importCardinalityMismatchException != null))
            {
                return Common.ClrUtils.AsClrObject(importCardinalityMismatchException._ImportCardinalityMismatchException);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The DispId values are explicit COM dispatch ids, 0 through 21 in this class, each used
        /// once. Late-bound callers bind to these numbers, so renumbering changes what such callers
        /// invoke, and a new member needs an unused id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _ImportCardinalityMismatchException.Message;
            }
        }
        
        /// <summary>
        /// Passes the exception's Data dictionary through ClrUtils.Wrap on every read, so callers
        /// get it in the Collections.IDictionary form rather than the raw one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Collections.IDictionary Data
        {
            get
            {
                return Common.ClrUtils.Wrap<Collections.IDictionary>(_ImportCardinalityMismatchException.Data);
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return ((Exception)(_ImportCardinalityMismatchException.InnerException));
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Reflection.MethodBase TargetSite
        {
            get
            {
                return ((Reflection.MethodBase)(_ImportCardinalityMismatchException.TargetSite));
            }
        }
        
        /// <summary>
        /// Read live from the wrapped exception, so it stays null until that instance has actually
        /// been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _ImportCardinalityMismatchException.StackTrace;
            }
        }
        
        /// <summary>
        /// HelpLink and Source write straight into the wrapped exception, so the raw instance
        /// returned by Unwrap or the implicit operator shows the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _ImportCardinalityMismatchException.HelpLink;
            }
            set
            {
                _ImportCardinalityMismatchException.HelpLink = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _ImportCardinalityMismatchException.Source;
            }
            set
            {
                _ImportCardinalityMismatchException.Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _ImportCardinalityMismatchException.HResult;
            }
        }
        
        /// <summary>
        /// Exception.GetBaseException walks the inner-exception chain and returns the innermost
        /// exception. It returns the wrapped exception itself when there is no inner one. The
        /// result is then cast to Exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return ((Exception)(_ImportCardinalityMismatchException.GetBaseException()));
        }
        
        /// <summary>
        /// Formats as the MEF exception's own text (type name, message and stack trace) rather than
        /// the wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ImportCardinalityMismatchException.ToString();
        }
        
        /// <summary>
        /// Casts both arguments to the System serialization types before forwarding, so the info
        /// object is filled from the wrapped exception's state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _ImportCardinalityMismatchException.GetObjectData(((System.Runtime.Serialization.SerializationInfo)(info)), ((System.Runtime.Serialization.StreamingContext)(context)));
        }
        
        /// <summary>
        /// Equality is decided by the wrapped exception's Equals, applied to whatever
        /// ClrUtils.UnwrapObject returns for obj. It does not compare the wrapper references.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _ImportCardinalityMismatchException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Overload chosen when the argument is statically a ClrObject; it unwraps the same way
        /// before comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ImportCardinalityMismatchException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns the wrapped instance's hash code, so any two wrappers around one exception hash
        /// alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ImportCardinalityMismatchException.GetHashCode();
        }
        
        /// <summary>
        /// These As methods hand the same stored exception to ClrUtils.Wrap, typed as Exception,
        /// ISerializable or _Exception, to serve callers that expect those forms.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            return Common.ClrUtils.Wrap<Exception>(_ImportCardinalityMismatchException);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_ImportCardinalityMismatchException);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_ImportCardinalityMismatchException);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped exception's type. A call made through a
        /// reference typed as object reaches object.GetType and gets the wrapper's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return ((Type)(_ImportCardinalityMismatchException.GetType()));
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper class's
        /// own runtime type, the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the stored reference itself, the same one the raw-type implicit operator yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _ImportCardinalityMismatchException;
        }
        
        /// <summary>
        /// The pointer is made by ClrUtils.AsPointer for the wrapped exception, not for this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ImportCardinalityMismatchException);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ImportCardinalityMismatchException);
        }
    }
    
    /// <summary>
    /// Wraps an ImportingConstructorAttribute the same way. That attribute carries no settings, so
    /// its members are the Attribute basics plus the conversion and unwrap helpers.
    /// </summary>
    public class ImportingConstructorAttribute : 
        IClrObject 
    {
        
        /// <summary>
        /// The wrapped attribute, the same reference that Unwrap and the raw-type implicit operator
        /// hand out.
        /// </summary>
        private System.ComponentModel.Composition.ImportingConstructorAttribute _ImportingConstructorAttribute;
        
        public ImportingConstructorAttribute(System.ComponentModel.Composition.ImportingConstructorAttribute importingConstructorAttribute)
        {
            _ImportingConstructorAttribute = importingConstructorAttribute;
        }
        
        public ImportingConstructorAttribute()
        {
            _ImportingConstructorAttribute = new System.ComponentModel.Composition.ImportingConstructorAttribute();
        }
        
        /// <summary>
        /// Takes a general Attribute, unwraps it as the MEF type through ClrUtils.UnWrap, and
        /// chains to the adopting constructor.
        /// </summary>
        public ImportingConstructorAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<System.ComponentModel.Composition.ImportingConstructorAttribute>(attribute))
        {
        }
        
        public static implicit operator ImportingConstructorAttribute(System.ComponentModel.Composition.ImportingConstructorAttribute importingConstructorAttribute)
        {
            if ((importingConstructorAttribute != null))
            {
                return new ImportingConstructorAttribute(importingConstructorAttribute);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.ComponentModel.Composition.ImportingConstructorAttribute(ImportingConstructorAttribute importingConstructorAttribute)
        {
            if ((importingConstructorAttribute != null))
            {
                return importingConstructorAttribute._ImportingConstructorAttribute;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// A null ClrObject gives null. A ClrObject around an object that is not this attribute
        /// type fails the cast after UnwrapObject.
        /// </summary>
        public static implicit operator ImportingConstructorAttribute(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new ImportingConstructorAttribute(((System.ComponentModel.Composition.ImportingConstructorAttribute)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(ImportingConstructorAttribute importingConstructorAttribute)
        {
            if ((importingConstructorAttribute != null))
            {
                return Common.ClrUtils.AsClrObject(importingConstructorAttribute._ImportingConstructorAttribute);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// TypeId returns the attribute's raw type key, which for a plain Attribute is its type.
        /// TypeId_ returns the same key converted by ClrUtils.AsClrObject for callers that need a
        /// ClrObject. Both read the wrapped attribute on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _ImportingConstructorAttribute.TypeId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ImportingConstructorAttribute.TypeId);
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _ImportingConstructorAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ImportingConstructorAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _ImportingConstructorAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Unwraps obj and defers to Attribute.Match on the wrapped attribute. By default that is
        /// the same test as Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _ImportingConstructorAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ImportingConstructorAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Reports what the wrapped attribute says about being the default value of its type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ImportingConstructorAttribute.IsDefaultAttribute();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _ImportingConstructorAttribute.ToString();
        }
        
        /// <summary>
        /// AsAttribute and AsIAttribute pass the same wrapped attribute to ClrUtils.Wrap, as
        /// Attribute or as _Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_ImportingConstructorAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ImportingConstructorAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return ((Type)(_ImportingConstructorAttribute.GetType()));
        }
        
        /// <summary>
        /// Returns the wrapper's own class type via object.GetType, while GetType above returns the
        /// MEF attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _ImportingConstructorAttribute;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ImportingConstructorAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ImportingConstructorAttribute);
        }
    }
    
    /// <summary>
    /// Wraps an ImportManyAttribute. Besides the Attribute basics, it exposes the contract and
    /// import settings, three of which can be changed after construction.
    /// </summary>
    public class ImportManyAttribute : 
        IClrObject 
    {
        
        /// <summary>
        /// The wrapped attribute. The setters below write into it, so the settings travel with the
        /// raw instance handed out by Unwrap.
        /// </summary>
        private System.ComponentModel.Composition.ImportManyAttribute _ImportManyAttribute;
        
        public ImportManyAttribute(System.ComponentModel.Composition.ImportManyAttribute importManyAttribute)
        {
            _ImportManyAttribute = importManyAttribute;
        }
        
        public ImportManyAttribute()
        {
            _ImportManyAttribute = new System.ComponentModel.Composition.ImportManyAttribute();
        }
        
        /// <summary>
        /// These constructors forward the contract type, the name, or both, unchanged to the
        /// matching MEF constructor. ContractName and ContractType have no setters, so their values
        /// are fixed here.
        /// </summary>
        public ImportManyAttribute(Type contractType)
        {
            _ImportManyAttribute = new System.ComponentModel.Composition.ImportManyAttribute(contractType);
        }
        
        public ImportManyAttribute(string contractName)
        {
            _ImportManyAttribute = new System.ComponentModel.Composition.ImportManyAttribute(contractName);
        }
        
        public ImportManyAttribute(string contractName, Type contractType)
        {
            _ImportManyAttribute = new System.ComponentModel.Composition.ImportManyAttribute(contractName, contractType);
        }
        
        /// <summary>
        /// Unwraps a general Attribute as ImportManyAttribute via ClrUtils.UnWrap and chains to the
        /// adopting constructor.
        /// </summary>
        public ImportManyAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<System.ComponentModel.Composition.ImportManyAttribute>(attribute))
        {
        }
        
        public static implicit operator ImportManyAttribute(System.ComponentModel.Composition.ImportManyAttribute importManyAttribute)
        {
            if ((importManyAttribute != null))
            {
                return new ImportManyAttribute(importManyAttribute);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the stored attribute itself, so converting a wrapper back gives the same
        /// reference it was built from.
        /// </summary>
        public static implicit operator System.ComponentModel.Composition.ImportManyAttribute(ImportManyAttribute importManyAttribute)
        {
            if ((importManyAttribute != null))
            {
                return importManyAttribute._ImportManyAttribute;
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ImportManyAttribute(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new ImportManyAttribute(((System.ComponentModel.Composition.ImportManyAttribute)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(ImportManyAttribute importManyAttribute)
        {
            if ((importManyAttribute != null))
            {
                return Common.ClrUtils.AsClrObject(importManyAttribute._ImportManyAttribute);
            }
            else
            {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public string ContractName
        {
            get
            {
                return _ImportManyAttribute.ContractName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public Type ContractType
        {
            get
            {
                return ((Type)(_ImportManyAttribute.ContractType));
            }
        }
        
        /// <summary>
        /// AllowRecomposition, RequiredCreationPolicy and Source read and write the wrapped
        /// attribute directly, using the MEF enum types unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool AllowRecomposition
        {
            get
            {
                return _ImportManyAttribute.AllowRecomposition;
            }
            set
            {
                _ImportManyAttribute.AllowRecomposition = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public System.ComponentModel.Composition.CreationPolicy RequiredCreationPolicy
        {
            get
            {
                return _ImportManyAttribute.RequiredCreationPolicy;
            }
            set
            {
                _ImportManyAttribute.RequiredCreationPolicy = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public System.ComponentModel.Composition.ImportSource Source
        {
            get
            {
                return _ImportManyAttribute.Source;
            }
            set
            {
                _ImportManyAttribute.Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public object TypeId
        {
            get
            {
                return _ImportManyAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Same key as TypeId, converted with ClrUtils.AsClrObject for callers that work with
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ImportManyAttribute.TypeId);
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _ImportManyAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ImportManyAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _ImportManyAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Unwraps obj first, so Attribute.Match on the wrapped attribute sees the underlying
        /// object rather than a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Match(object obj)
        {
            return _ImportManyAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _ImportManyAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _ImportManyAttribute.IsDefaultAttribute();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _ImportManyAttribute.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_ImportManyAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ImportManyAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            return ((Type)(_ImportManyAttribute.GetType()));
        }
        
        /// <summary>
        /// object.GetType on this instance, which gives the wrapper's type, not the MEF
        /// attribute's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _ImportManyAttribute;
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ImportManyAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ImportManyAttribute);
        }
    }
}
