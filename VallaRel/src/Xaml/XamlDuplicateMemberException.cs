/*
 * Wraps a System.Xaml duplicate-member exception for use as an IClrObject and through COM
 * dispatch. Constructors either adopt an existing inner exception or build a new one from the same
 * argument lists the System.Xaml type accepts, and that inner object then backs every member. The
 * duplicate-member details and the settable HelpLink and Source write through to the inner
 * exception, while the other exception data is read-only. Implicit conversions link the wrapper,
 * the raw exception and ClrObject with null kept as null. The As methods re-wrap the same inner
 * object as its base exception or as an interface view.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Xaml;
using Object = System.Object;
using Type = System.Type;

namespace VallaRel.Xaml
{
    public class XamlDuplicateMemberException : IClrObject
    {
        /// <summary>
        /// Set only in constructors and never reassigned. All members forward to it, so it must not
        /// be null.
        /// </summary>
        private System.Xaml.XamlDuplicateMemberException _XamlDuplicateMemberException;

        public XamlDuplicateMemberException(System.Xaml.XamlDuplicateMemberException xamlDuplicateMemberException)
        {
            _XamlDuplicateMemberException = xamlDuplicateMemberException;
        }

        public XamlDuplicateMemberException()
        {
            _XamlDuplicateMemberException = new System.Xaml.XamlDuplicateMemberException();
        }

        public XamlDuplicateMemberException(XamlMember member, XamlType type)
        {
            _XamlDuplicateMemberException = new System.Xaml.XamlDuplicateMemberException(member, type);
        }

        public XamlDuplicateMemberException(string message)
        {
            _XamlDuplicateMemberException = new System.Xaml.XamlDuplicateMemberException(message);
        }

        public XamlDuplicateMemberException(string message, Exception innerException)
        {
            _XamlDuplicateMemberException = new System.Xaml.XamlDuplicateMemberException(message, innerException);
        }

        /// <summary>
        /// Takes the general XamlException wrapper, pulls out its inner object typed as the
        /// duplicate-member exception through ClrUtils.UnWrap, and chains to the adopting
        /// constructor.
        /// </summary>
        public XamlDuplicateMemberException(XamlException xamlexception) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlDuplicateMemberException>(xamlexception))
        {
        }

        public static implicit operator XamlDuplicateMemberException(
            System.Xaml.XamlDuplicateMemberException xamlDuplicateMemberException)
        {
            return xamlDuplicateMemberException == null
                ? null
                : new XamlDuplicateMemberException(xamlDuplicateMemberException);
        }

        public static implicit operator System.Xaml.XamlDuplicateMemberException(
            XamlDuplicateMemberException xamlDuplicateMemberException)
        {
            return xamlDuplicateMemberException == null
                ? null
                : xamlDuplicateMemberException._XamlDuplicateMemberException;
        }

        /// <summary>
        /// Casts the unwrapped object directly, so anything that is not a System.Xaml
        /// duplicate-member exception throws InvalidCastException.
        /// </summary>
        public static implicit operator XamlDuplicateMemberException(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new XamlDuplicateMemberException((System.Xaml.XamlDuplicateMemberException)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(XamlDuplicateMemberException xamlDuplicateMemberException)
        {
            return xamlDuplicateMemberException == null
                ? null
                : xamlDuplicateMemberException._XamlDuplicateMemberException.AsClrObject();
        }

        /// <summary>
        /// Setting DuplicateMember or ParentType changes the inner exception itself, so every
        /// wrapper or raw reference to it sees the new value.
        /// </summary>
        [DispId(0)]
        public XamlMember DuplicateMember
        {
            get { return _XamlDuplicateMemberException.DuplicateMember; }
            set { _XamlDuplicateMemberException.DuplicateMember = value; }
        }

        [DispId(1)]
        public XamlType ParentType
        {
            get { return _XamlDuplicateMemberException.ParentType; }
            set { _XamlDuplicateMemberException.ParentType = value; }
        }

        [DispId(2)]
        public string Message
        {
            get { return _XamlDuplicateMemberException.Message; }
        }

        /// <summary>
        /// LineNumber and LinePosition come from the inner exception. None of the constructors here
        /// take a position, so these keep whatever the inner exception was given or defaults to.
        /// </summary>
        [DispId(3)]
        public int LineNumber
        {
            get { return _XamlDuplicateMemberException.LineNumber; }
        }

        [DispId(4)]
        public int LinePosition
        {
            get { return _XamlDuplicateMemberException.LinePosition; }
        }

        /// <summary>
        /// Data is handed back through Wrap as this library's dictionary type rather than as the
        /// inner exception's raw dictionary.
        /// </summary>
        [DispId(5)]
        public IDictionary Data
        {
            get { return _XamlDuplicateMemberException.Data.Wrap<IDictionary>(); }
        }

        [DispId(6)]
        public Exception InnerException
        {
            get { return _XamlDuplicateMemberException.InnerException; }
        }

        [DispId(7)]
        public MethodBase TargetSite
        {
            get { return _XamlDuplicateMemberException.TargetSite; }
        }

        [DispId(8)]
        public string StackTrace
        {
            get { return _XamlDuplicateMemberException.StackTrace; }
        }

        [DispId(9)]
        public string HelpLink
        {
            get { return _XamlDuplicateMemberException.HelpLink; }
            set { _XamlDuplicateMemberException.HelpLink = value; }
        }

        [DispId(10)]
        public string Source
        {
            get { return _XamlDuplicateMemberException.Source; }
            set { _XamlDuplicateMemberException.Source = value; }
        }

        [DispId(11)]
        public int HResult
        {
            get { return _XamlDuplicateMemberException.HResult; }
        }

        /// <summary>
        /// Forwards serialization to the inner exception, so the stored state is that of the
        /// System.Xaml type, not of this wrapper.
        /// </summary>
        [DispId(12)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _XamlDuplicateMemberException.GetObjectData(info, context);
        }

        [DispId(13)]
        public Exception GetBaseException()
        {
            return _XamlDuplicateMemberException.GetBaseException();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _XamlDuplicateMemberException.ToString();
        }

        /// <summary>
        /// Equality and hash both come from the inner exception, which keeps them consistent. The
        /// argument is unwrapped first so that a wrapped counterpart can be compared.
        /// </summary>
        [DispId(15)]
        public override bool Equals(Object obj)
        {
            return _XamlDuplicateMemberException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _XamlDuplicateMemberException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return _XamlDuplicateMemberException.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same inner exception as its base exception class; the As methods below do
        /// the same for ISerializable and the exception interface.
        /// </summary>
        [DispId(18)]
        public XamlException AsXamlException()
        {
            return _XamlDuplicateMemberException.Wrap<XamlException>();
        }

        [DispId(19)]
        public ISerializable AsISerializable()
        {
            return _XamlDuplicateMemberException.Wrap<ISerializable>();
        }

        [DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _XamlDuplicateMemberException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// GetType reports the inner exception's runtime type; GetWrappedType reports this
        /// wrapper's type.
        /// </summary>
        [DispId(21)]
        public Type GetType()
        {
            return _XamlDuplicateMemberException.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public Object Unwrap()
        {
            return _XamlDuplicateMemberException;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return _XamlDuplicateMemberException.AsPointer();
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _XamlDuplicateMemberException.AsClrObject();
        }
    }
}
