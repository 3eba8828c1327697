/*
 * Wraps one Microsoft.VisualBasic.ErrObject as an IClrObject, so its error state can be read,
 * changed, cleared and raised through DispId-numbered members. Properties and methods forward to
 * the wrapped object, which holds all of the state. The wrapper keeps only the reference, so
 * several wrappers around the same instance see each other's changes. Implicit conversions to and
 * from the raw object and ClrObject map null to null, and the object members and accessors work as
 * in the DateAndTime wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
    public class ErrObject: IClrObject
    {
        /// <summary>
        /// Every member dereferences this reference, so a wrapper built around null throws
        /// NullReferenceException when used.
        /// </summary>
        private Microsoft.VisualBasic.ErrObject _ErrObject;
        public ErrObject(Microsoft.VisualBasic.ErrObject errObject)
        {
            _ErrObject = errObject;
        }

        public static implicit operator ErrObject(Microsoft.VisualBasic.ErrObject errObject)
        {
            if (errObject != null)
            {
                return new ErrObject(errObject);
            }
            return null;
        }

        public static implicit operator Microsoft.VisualBasic.ErrObject(ErrObject errObject)
        {
            if (errObject != null)
            {
                return errObject._ErrObject;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ErrObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ErrObject((Microsoft.VisualBasic.ErrObject)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ErrObject errObject)
        {
            if (errObject != null)
            {
                return ClrUtils.AsClrObject(errObject._ErrObject);
            }
            return null;
        }

        /// <summary>
        /// Read-only line number recorded for the current error; it is 0 when no line number was
        /// recorded.
        /// </summary>
        [DispId(0)]
        public int Erl
        {
            get
            {
                return _ErrObject.Erl;
            }
        }

        /// <summary>
        /// Number, Source, Description, HelpFile and HelpContext write straight into the wrapped
        /// object, so the values persist until Clear runs or a later error replaces them.
        /// </summary>
        [DispId(1)]
        public int Number
        {
            get
            {
                return _ErrObject.Number;
            }
            set
            {
                _ErrObject.Number = value;
            }
        }

        [DispId(2)]
        public string Source
        {
            get
            {
                return _ErrObject.Source;
            }
            set
            {
                _ErrObject.Source = value;
            }
        }

        [DispId(3)]
        public string Description
        {
            get
            {
                return _ErrObject.Description;
            }
            set
            {
                _ErrObject.Description = value;
            }
        }

        [DispId(4)]
        public string HelpFile
        {
            get
            {
                return _ErrObject.HelpFile;
            }
            set
            {
                _ErrObject.HelpFile = value;
            }
        }

        [DispId(5)]
        public int HelpContext
        {
            get
            {
                return _ErrObject.HelpContext;
            }
            set
            {
                _ErrObject.HelpContext = value;
            }
        }

        /// <summary>
        /// Read-only; reports the system error code left by the most recent native DLL call.
        /// </summary>
        [DispId(6)]
        public int LastDllError
        {
            get
            {
                return _ErrObject.LastDllError;
            }
        }

        /// <summary>
        /// Returns the Exception object behind the current error state of the wrapped object.
        /// </summary>
        [DispId(7)]
        public Exception GetException()
        {
            return _ErrObject.GetException();
        }

        /// <summary>
        /// Resets the wrapped error state, and every wrapper around the same instance then sees the
        /// cleared values.
        /// </summary>
        [DispId(8)]
        public void Clear()
        {
            _ErrObject.Clear();
        }

        /// <summary>
        /// Only Number is typed as int; the other four arguments are unwrapped and passed on as
        /// objects. Raise throws, so control does not return normally to the caller.
        /// </summary>
        [DispId(9)]
        public void Raise(int Number, object Source, object Description, object HelpFile, object HelpContext)
        {
            _ErrObject.Raise(Number, ClrUtils.UnwrapObject(Source), ClrUtils.UnwrapObject(Description), ClrUtils.UnwrapObject(HelpFile), ClrUtils.UnwrapObject(HelpContext) );
        }

        [DispId(10)]
        public void Raise(int Number, ClrObject Source, ClrObject Description, ClrObject HelpFile, ClrObject HelpContext)
        {
            _ErrObject.Raise(Number, ClrUtils.UnwrapObject(Source), ClrUtils.UnwrapObject(Description), ClrUtils.UnwrapObject(HelpFile), ClrUtils.UnwrapObject(HelpContext));
        }        

        [DispId(11)]
        public override string ToString()
        {
            return ((object)_ErrObject).ToString();
        }

        /// <summary>
        /// Equality and the hash code both come from the wrapped object, which keeps them
        /// consistent; the argument is unwrapped before the comparison.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return ((object)_ErrObject).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_ErrObject).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return ((object)_ErrObject).GetHashCode();
        }

        /// <summary>
        /// Reports the type of the wrapped object, whereas GetWrappedType returns this wrapper's
        /// own type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return ((object)_ErrObject).GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _ErrObject;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ErrObject);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ErrObject);
        }
    }
}
