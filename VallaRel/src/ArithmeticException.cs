/*
 * Exposes a System.ArithmeticException to COM clients through a wrapper that holds one underlying
 * exception and forwards every property and method to it. Constructors either adopt an existing
 * exception or build a new one from the usual message and inner-exception arguments. Implicit
 * conversions move between the wrapper, the raw exception and ClrObject, and each maps null to
 * null. The As... methods hand out other wrapper views built over the same exception. Setters
 * write through to the field, so a change made here is seen by anyone holding the raw exception.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.IO;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Threading.Tasks;
using VallaRel.Windows.Forms;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.IO.Ports;
using VallaRel.Media;
using VallaRel.Globalization;
using VallaRel.Data.Common;
using VallaRel.Net.NetworkInformation;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Diagnostics.Tracing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.ServiceProcess;
using VallaRel.Threading;
using VallaRel.Reflection;
using VallaRel.Text;
using VallaRel.Windows;
using Microsoft.Win32;
using System.Speech.Synthesis;

namespace VallaRel
{
    /// <summary>
    /// AutoDual with the fixed Guid and the DispId on each member form the COM contract, so
    /// renumbering or reordering the DispIds changes what late-bound clients reach.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.Guid("8CEE527B-ADE5-3891-9570-2D8F0B4CFE0A")]
    public class ArithmeticException : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so the chosen constructor
        /// must leave it holding a non-null exception.
        /// </summary>
        private System.ArithmeticException _ArithmeticException;
        
        /// <summary>
        /// Adopts the given instance rather than copying it, so callers must pass a non-null
        /// exception.
        /// </summary>
        public ArithmeticException(System.ArithmeticException arithmeticException)
        {
            _ArithmeticException = arithmeticException;
        }
        
        public ArithmeticException()
        {
            // Creates a fresh exception whose Message is the framework's default text.
            _ArithmeticException = new System.ArithmeticException();
        }
        
        public ArithmeticException(string message)
        {
            _ArithmeticException = new System.ArithmeticException(message);
        }
        
        public ArithmeticException(string message, Exception innerException)
        {
            // Both arguments go straight to the framework constructor, so InnerException and
            // GetBaseException later reflect innerException.
            _ArithmeticException = new System.ArithmeticException(message, innerException);
        }
        
        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap returns for the given
        /// object as a System.ArithmeticException.
        /// </summary>
        public ArithmeticException(SystemException systemexception): this(ClrUtils.UnWrap<System.ArithmeticException>(systemexception))
        {}
        
        public static implicit operator ArithmeticException(System.ArithmeticException arithmeticException)
        {
            // Each conversion allocates a new wrapper around the same exception instance.
            return arithmeticException == null ? null : new ArithmeticException(arithmeticException);
        }
        
        public static implicit operator System.ArithmeticException(ArithmeticException arithmeticException)
        {
            // Returns the wrapped instance itself, so changes made through either side are shared.
            return arithmeticException == null ? null : arithmeticException._ArithmeticException;
        }
        
        public static implicit operator ArithmeticException(ClrObject rObject)
        {
            // The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
            // object is not a System.ArithmeticException or a subclass of it.
            return rObject == null ? null : new ArithmeticException((System.ArithmeticException) ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ArithmeticException arithmeticException)
        {
            return arithmeticException == null ? null : ClrUtils.AsClrObject(arithmeticException._ArithmeticException);
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _ArithmeticException.Message; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return _ArithmeticException.Data.Wrap<VallaRel.Collections.IDictionary>(); } }
        
        /// <summary>
        /// The explicit cast relies on a conversion from System.Exception to the VallaRel.Exception
        /// wrapper; a null inner exception is passed through that conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException { get { return (VallaRel.Exception) _ArithmeticException.InnerException; } }
        
        /// <summary>
        /// This relies on an explicit conversion from System.Reflection.MethodBase, and TargetSite
        /// stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase) _ArithmeticException.TargetSite; } }
        
        /// <summary>
        /// Null until the exception has been thrown, because the runtime fills the stack trace at
        /// throw time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _ArithmeticException.StackTrace; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get { return _ArithmeticException.HelpLink; }
            // Writes through to the wrapped exception, so the raw exception obtained by implicit
            // conversion sees the new link.
            set { _ArithmeticException.HelpLink = value; }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get { return _ArithmeticException.Source; }
            set { _ArithmeticException.Source = value; }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _ArithmeticException.HResult; } }
        
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            // The framework walks the InnerException chain to its innermost entry; with no inner
            // exception the result is the wrapped exception itself, then converted by the explicit
            // cast.
            return (VallaRel.Exception) _ArithmeticException.GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ArithmeticException.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted to the framework types by explicit casts, so
            // serialization records the wrapped exception's fields rather than anything held by
            // this wrapper.
            _ArithmeticException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first; System.Exception keeps reference
            // equality, so the result is true only when that call yields this very exception
            // instance.
            return _ArithmeticException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ArithmeticException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Taken from the wrapped exception, matching the instance that Equals compares
            // against.
            return _ArithmeticException.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.SystemException AsSystemException()
        {
            // Views the same exception through another wrapper type built by Wrap.
            return _ArithmeticException.Wrap<VallaRel.SystemException>();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _ArithmeticException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _ArithmeticException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped exception, which
            // can be a subclass such as DivideByZeroException.
            return _ArithmeticException.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper's own class.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Hands back the stored exception instance itself.
            return _ArithmeticException;
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return _ArithmeticException.AsPointer();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return _ArithmeticException.AsClrObject();
        }
    }
}
