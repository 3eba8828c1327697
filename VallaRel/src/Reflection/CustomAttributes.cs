/*
 * Wraps two System.Reflection values, the CustomAttributeFormatException exception and the
 * CustomAttributeNamedArgument struct, in classes that implement IClrObject and expose their
 * members under dispatch ids. Each wrapper keeps the real value in one private field, set by a
 * constructor or an implicit conversion, and its properties and methods forward to that field.
 * Implicit operators convert between wrapper, raw value and ClrObject. The exception wrapper maps
 * null to null in both directions, while a null struct wrapper becomes the default struct. Unwrap,
 * AsPointer and AsClrObject hand the held value back out.
 */
using System;
using System.Collections;
using System.Deployment;
using System.Diagnostics;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Web;
using System.Windows.Forms;

using VallaRel;
using VallaRel.Common;


namespace VallaRel.Reflection
{
    /// <summary>
    /// The exception is held by reference, so setting HelpLink or Source here changes the same
    /// object that Unwrap returns.
    /// </summary>
    public class CustomAttributeFormatException: IClrObject
    {
        #region Wrapper and conversions
        /// <summary>
        /// Set only by constructors; every property and method reads through this field.
        /// </summary>
        System.Reflection.CustomAttributeFormatException _CustomAttributeFormatException;

        public CustomAttributeFormatException(System.Reflection.CustomAttributeFormatException customAttributeFormatException)
        {
            this._CustomAttributeFormatException = customAttributeFormatException;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around nothing, so callers can still test for
        /// a missing exception.
        /// </summary>
        public static implicit operator CustomAttributeFormatException(System.Reflection.CustomAttributeFormatException customAttributeFormatException)
        {
            if (customAttributeFormatException != null)
                return (new CustomAttributeFormatException(customAttributeFormatException));
            else
                return null;
        }

        public static implicit operator System.Reflection.CustomAttributeFormatException(CustomAttributeFormatException customAttributeFormatException)
        {
            if (customAttributeFormatException != null)
                return customAttributeFormatException._CustomAttributeFormatException;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than this
        /// exception type.
        /// </summary>
        public static implicit operator CustomAttributeFormatException(ClrObject rObject)
        {
            if (rObject != null)
                return (new CustomAttributeFormatException((System.Reflection.CustomAttributeFormatException)rObject.UnwrapObject()));
            else
                return null;
        }

        /// <summary>
        /// A null wrapper gives a null ClrObject; otherwise the held exception is converted through
        /// its own AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(CustomAttributeFormatException customAttributeFormatException)
        {
            if (customAttributeFormatException != null)
                return customAttributeFormatException._CustomAttributeFormatException.AsClrObject();
            else
                return null;
        }
        #endregion


        #region Constructors

        public CustomAttributeFormatException()
        {
            this._CustomAttributeFormatException = new System.Reflection.CustomAttributeFormatException();
        }

        public CustomAttributeFormatException(string message)
        {
            this._CustomAttributeFormatException = new System.Reflection.CustomAttributeFormatException(message);
        }

        public CustomAttributeFormatException(string message, Exception inner)
        {
            this._CustomAttributeFormatException = new System.Reflection.CustomAttributeFormatException(message, inner);
        }

        /// <summary>
        /// Unwraps the FormatException wrapper as the specific exception type and chains to the
        /// wrapping constructor, so the new wrapper shares that same exception object.
        /// </summary>
        public CustomAttributeFormatException(FormatException formatexception) : this(ClrUtils.UnWrap<System.Reflection.CustomAttributeFormatException>(formatexception))
        {
        }

        #endregion


        #region Properties

        [DispId(0)]
        public string Message
        {
            get
            {
                return _CustomAttributeFormatException.Message;
            }
        }

        /// <summary>
        /// The exception's Data dictionary is handed out through Wrap rather than as the raw
        /// IDictionary.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return _CustomAttributeFormatException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        /// <summary>
        /// The inner exception is cast to the return type; it is null when the exception was built
        /// without one.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_CustomAttributeFormatException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)_CustomAttributeFormatException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _CustomAttributeFormatException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _CustomAttributeFormatException.HelpLink;
            }
            // Writes through to the held exception, so the change shows on the raw object as well.
            set
            {
                _CustomAttributeFormatException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _CustomAttributeFormatException.Source;
            }
            set
            {
                _CustomAttributeFormatException.Source = value;
            }
        }

        /// <summary>
        /// Read-only here, although the wrapped exception sets its own value.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _CustomAttributeFormatException.HResult;
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Follows the InnerException chain to its innermost exception, or returns the held
        /// exception itself when it has no inner one.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_CustomAttributeFormatException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _CustomAttributeFormatException.ToString();
        }

        /// <summary>
        /// Passes info and context to the held exception, which fills info with its serialized
        /// state.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _CustomAttributeFormatException.GetObjectData(info, context);
        }

        /// <summary>
        /// obj goes through UnwrapObject first, and the result is compared using the held
        /// exception's own Equals.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _CustomAttributeFormatException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CustomAttributeFormatException.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards so that the hash agrees with the held exception, matching the comparison in
        /// Equals.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _CustomAttributeFormatException.GetHashCode();
        }

        /// <summary>
        /// Wraps the held exception as its base class FormatException.
        /// </summary>
        [DispId(14)]
        public FormatException AsFormatException()
        {
            return _CustomAttributeFormatException.Wrap<FormatException>();
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _CustomAttributeFormatException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _CustomAttributeFormatException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Reports the type of the held exception. GetWrappedType instead calls base.GetType, which
        /// gives the runtime type of this wrapper object.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_CustomAttributeFormatException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held exception reference itself, the same object every member forwards to.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _CustomAttributeFormatException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _CustomAttributeFormatException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _CustomAttributeFormatException.AsClrObject();
        }

        #endregion

    }

    /// <summary>
    /// The wrapped value is a struct, so the field holds its own copy. Nothing done through this
    /// wrapper reaches the value it was built from.
    /// </summary>
    public class CustomAttributeNamedArgument: IClrObject
    {
        #region Wrapper and conversions
        System.Reflection.CustomAttributeNamedArgument _CustomAttributeNamedArgument;

        public CustomAttributeNamedArgument(System.Reflection.CustomAttributeNamedArgument customAttributeNamedArgument)
        {
            this._CustomAttributeNamedArgument = customAttributeNamedArgument;
        }

        /// <summary>
        /// A struct is never null, so this conversion always builds a wrapper, unlike the exception
        /// wrapper's.
        /// </summary>
        public static implicit operator CustomAttributeNamedArgument(System.Reflection.CustomAttributeNamedArgument customAttributeNamedArgument)
        {
            return new CustomAttributeNamedArgument(customAttributeNamedArgument);
        }

        /// <summary>
        /// A null wrapper becomes default(CustomAttributeNamedArgument) instead of throwing.
        /// </summary>
        public static implicit operator System.Reflection.CustomAttributeNamedArgument(CustomAttributeNamedArgument customAttributeNamedArgument)
        {
            if (customAttributeNamedArgument != null)
                return customAttributeNamedArgument._CustomAttributeNamedArgument;
            else
                return default(System.Reflection.CustomAttributeNamedArgument);
        }

        /// <summary>
        /// Unboxes the unwrapped object. This throws InvalidCastException for any other type, and
        /// NullReferenceException if UnwrapObject returns null.
        /// </summary>
        public static implicit operator CustomAttributeNamedArgument(ClrObject rObject)
        {
            if (rObject != null)
                return (new CustomAttributeNamedArgument((System.Reflection.CustomAttributeNamedArgument)rObject.UnwrapObject()));
            else
                return null;
        }

        public static implicit operator ClrObject(CustomAttributeNamedArgument customAttributeNamedArgument)
        {
            if (customAttributeNamedArgument != null)
                return customAttributeNamedArgument._CustomAttributeNamedArgument.AsClrObject();
            else
                return null;
        }
        #endregion


        #region Constructors
        public CustomAttributeNamedArgument(MemberInfo memberInfo, object value)
        {
            this._CustomAttributeNamedArgument = new System.Reflection.CustomAttributeNamedArgument(memberInfo, value);
        }

        /// <summary>
        /// Hands the struct value.UnwrapObject() instead of the ClrObject itself.
        /// </summary>
        public CustomAttributeNamedArgument(MemberInfo memberInfo, ClrObject value)
        {
            this._CustomAttributeNamedArgument = new System.Reflection.CustomAttributeNamedArgument(memberInfo, value.UnwrapObject());
        }

        /// <summary>
        /// The typed argument goes in as given, so the named argument keeps its declared argument
        /// type.
        /// </summary>
        public CustomAttributeNamedArgument(MemberInfo memberInfo, CustomAttributeTypedArgument typedArgument)
        {
            this._CustomAttributeNamedArgument = new System.Reflection.CustomAttributeNamedArgument(memberInfo, typedArgument);
        }

        #endregion


        #region Properties

        [DispId(0)]
        public MemberInfo MemberInfo
        {
            get
            {
                return (MemberInfo)_CustomAttributeNamedArgument.MemberInfo;
            }
        }

        /// <summary>
        /// Gives the argument's declared type together with its value, cast to the return type.
        /// </summary>
        [DispId(1)]
        public CustomAttributeTypedArgument TypedValue
        {
            get
            {
                return (CustomAttributeTypedArgument)_CustomAttributeNamedArgument.TypedValue;
            }
        }

        [DispId(2)]
        public string MemberName
        {
            get
            {
                return _CustomAttributeNamedArgument.MemberName;
            }
        }

        /// <summary>
        /// True when the named member is a field, false when it is a property.
        /// </summary>
        [DispId(3)]
        public bool IsField
        {
            get
            {
                return _CustomAttributeNamedArgument.IsField;
            }
        }
        #endregion


        #region Methods

        [DispId(4)]
        public override string ToString()
        {
            return _CustomAttributeNamedArgument.ToString();
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _CustomAttributeNamedArgument.GetHashCode();
        }

        /// <summary>
        /// obj goes through UnwrapObject before the held struct compares itself with the result.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _CustomAttributeNamedArgument.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CustomAttributeNamedArgument.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Boxes the held struct and wraps it as ValueType.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType()
        {
            return _CustomAttributeNamedArgument.Wrap<ValueType>();
        }

        [DispId(9)]
        public Type GetType()
        {
            return (Type)_CustomAttributeNamedArgument.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a copy, so changes to the returned box don't affect
        /// this wrapper.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _CustomAttributeNamedArgument;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _CustomAttributeNamedArgument.AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _CustomAttributeNamedArgument.AsClrObject();
        }

        #endregion

    }
}
