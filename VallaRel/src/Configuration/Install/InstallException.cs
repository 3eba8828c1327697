/*
 * Wraps one System.Configuration.Install.InstallException and exposes its members under sequential
 * DispIds, forwarding each call to the held instance. A constructor sets the held exception once
 * and nothing reassigns it, so every getter, setter and method reads or changes that one object.
 * It is either adopted as passed or newly created from a message and an inner exception. Four
 * implicit conversions move between this wrapper, the system exception and ClrObject, and each
 * maps null to null. The constructors, by contrast, store whatever they are given. The As...
 * methods and Unwrap pass the same held instance to other views rather than a copy.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.Configuration.Install;
using System.Runtime.Serialization;
namespace VallaRel.Configuration.Install
{
    public class InstallException : IClrObject
    {
        /// <summary>
        /// Every member dereferences this without a null check, so it must be non-null before any
        /// member is used.
        /// </summary>
        private System.Configuration.Install.InstallException _InstallException;

        /// <summary>
        /// Adopts the given exception without copying it. Changes made through HelpLink or Source
        /// here are therefore visible to every other holder of that same object.
        /// </summary>
        public InstallException(System.Configuration.Install.InstallException installException)
        {
            _InstallException = installException;
        }

        public InstallException()
        {
            _InstallException = new System.Configuration.Install.InstallException();
        }

        public InstallException(string message)
        {
            _InstallException = new System.Configuration.Install.InstallException(message);
        }

        /// <summary>
        /// innerException becomes the new exception's InnerException, which is the chain
        /// GetBaseException later walks.
        /// </summary>
        public InstallException(string message, Exception innerException)
        {
            _InstallException = new System.Configuration.Install.InstallException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap&lt;InstallException&gt;
        /// returns for the SystemException, so the wrapper holds that result as is.
        /// </summary>
        public InstallException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.Install.InstallException>(systemexception))
        {

        }

        public static implicit operator InstallException(System.Configuration.Install.InstallException installException)
        {
            // Null maps to null instead of to a wrapper around null, which keeps the held field
            // non-null for values produced by this conversion.
            return installException == null ? null : new InstallException(installException);
        }

        public static implicit operator InstallException(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The explicit cast throws InvalidCastException when the unwrapped object is neither
            // an InstallException nor a subclass of it. Only a null ClrObject is screened out
            // beforehand.
            return new InstallException((System.Configuration.Install.InstallException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator System.Configuration.Install.InstallException(InstallException installException)
        {
            // Returns the held instance itself, the same reference that Unwrap gives.
            return installException?._InstallException;
        }

        public static implicit operator ClrObject(InstallException installException)
        {
            return installException == null ? null : VallaRel.Common.ClrUtils.AsClrObject(installException._InstallException);
        }

        /// <summary />
        /// <returns>DispId: 0</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        {
            get
            {
                return _InstallException.Message;
            }
        }

        /// <summary />
        /// <returns>DispId: 1</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Unlike InnerException and TargetSite below, which use casts, this value is
                // passed through ClrUtils.Wrap.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InstallException.Data);
            }
        }

        /// <summary />
        /// <returns>DispId: 2</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException
        {
            get
            {
                // The underlying InnerException is null for exceptions made by the parameterless
                // or message-only constructors.
                return (Exception)_InstallException.InnerException;
            }
        }

        /// <summary />
        /// <returns>DispId: 3</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // TargetSite and StackTrace come from a throw. For an exception created here and
                // never thrown, the underlying values are null.
                return (VallaRel.Reflection.MethodBase)_InstallException.TargetSite;
            }
        }

        /// <summary />
        /// <returns>DispId: 4</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        {
            get
            {
                return _InstallException.StackTrace;
            }
        }

        /// <summary />
        /// <returns>DispId: 5</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        {
            get
            {
                return _InstallException.HelpLink;
            }

            set
            {
                // HelpLink and Source are the only writable members, and setting them changes the
                // shared exception itself.
                _InstallException.HelpLink = value;
            }
        }

        /// <summary />
        /// <returns>DispId: 6</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        {
            get
            {
                return _InstallException.Source;
            }

            set
            {
                _InstallException.Source = value;
            }
        }

        /// <summary />
        /// <returns>DispId: 7</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult
        {
            get
            {
                return _InstallException.HResult;
            }
        }

        /// <summary />
        /// <returns>DispId: 8</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException()
        {
            // Follows InnerException links down to the innermost exception. For example, A
            // wrapping B wrapping C yields C, and with no inner exception the result is the held
            // exception itself.
            return (Exception)_InstallException.GetBaseException();
        }

        /// <summary />
        /// <returns>DispId: 9</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return _InstallException.ToString();

        }

        /// <summary />
        /// <returns>DispId: 10</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted by explicit casts to the System.Runtime.Serialization
            // types before the call. The data written is that of the held exception.
            _InstallException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary />
        /// <returns>DispId: 11</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            // Exception does not override Equals, so the result is reference identity between the
            // held exception and whatever ClrUtils.UnwrapObject returns for obj. GetHashCode below
            // hashes the same instance, so equal pairs keep equal hashes.
            return _InstallException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary />
        /// <returns>DispId: 12</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            // Makes the same comparison as the object overload; the compiler picks this one when
            // the argument is typed as ClrObject.
            return _InstallException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary />
        /// <returns>DispId: 13</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            return _InstallException.GetHashCode();

        }
        /// <summary />
        /// <returns>DispId: 14</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SystemException AsSystemException()
        {
            // AsSystemException, AsISerializable and AsIException each wrap the same held
            // exception under another wrapper type, and none of them copies it.
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(_InstallException);
        }

        /// <summary />
        /// <returns>DispId: 15</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InstallException);
        }

        /// <summary />
        /// <returns>DispId: 16</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstallException);
        }

        /// <summary />
        /// <returns>DispId: 17</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetType()
        {
            // Reports the held exception's runtime type, whereas GetWrappedType below reports the
            // type of this wrapper.
            return (Type)_InstallException.GetType();
        }

        /// <summary />
        /// <returns>DispId: 18</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above and calls Object.GetType on the
            // wrapper, so this yields the wrapper's own class.
            return (Type)base.GetType();
        }

        /// <summary />
        /// <returns>DispId: 19</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        {
            return _InstallException;
        }

        /// <summary />
        /// <returns>DispId: 20</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_InstallException);
        }

        /// <summary />
        /// <returns>DispId: 21</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InstallException);
        }
    }
}
