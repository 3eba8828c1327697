/*
 * Wraps a System.Data.Services.Client.DataServiceRequestArgs instance so that callers can use it
 * through the IClrObject members and through COM dispatch ids. Implicit conversions move between
 * this wrapper, the inner object and ClrObject, and each one maps null to null. Every property and
 * method forwards to the single wrapped instance held in the private field. Changes made through
 * the setters therefore land on the shared inner object that the implicit conversion back to the
 * inner type hands out.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;

namespace VallaRel.Data.Services.Client
{
    public class DataServiceRequestArgs : IClrObject
    {
        /// <summary>
        /// Inner object that every member reads and writes; the conversion operators hand out this
        /// same reference rather than a new one.
        /// </summary>
        private System.Data.Services.Client.DataServiceRequestArgs _DataServiceRequestArgs;

        /// <summary>
        /// Stores the argument without a null check, so a wrapper built here from null throws
        /// NullReferenceException on its first member access; the implicit conversions return null
        /// instead of building such a wrapper.
        /// </summary>
        public DataServiceRequestArgs(System.Data.Services.Client.DataServiceRequestArgs dataServiceRequestArgs)
        {
            _DataServiceRequestArgs = dataServiceRequestArgs;
        }

        public DataServiceRequestArgs()
        {
            _DataServiceRequestArgs = new System.Data.Services.Client.DataServiceRequestArgs();
        }

        /// <summary>
        /// Lets an inner instance be passed wherever this wrapper is expected; a null argument
        /// gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator DataServiceRequestArgs(System.Data.Services.Client.DataServiceRequestArgs dataServiceRequestArgs)
        {
            if (dataServiceRequestArgs != null)
            {
                return new DataServiceRequestArgs(dataServiceRequestArgs);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Data.Services.Client.DataServiceRequestArgs(DataServiceRequestArgs dataServiceRequestArgs)
        {
            if (dataServiceRequestArgs != null)
            {
                return dataServiceRequestArgs._DataServiceRequestArgs;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator DataServiceRequestArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is of
                // another type, so a ClrObject holding anything else cannot become this wrapper.
                return new DataServiceRequestArgs((System.Data.Services.Client.DataServiceRequestArgs)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(DataServiceRequestArgs dataServiceRequestArgs)
        {
            if (dataServiceRequestArgs != null)
            {
                return ClrUtils.AsClrObject(dataServiceRequestArgs._DataServiceRequestArgs);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The DispId numbers fix the dispatch ids that late-bound callers use, so renumbering or
        /// reordering them changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string AcceptContentType
        {
            get
            {
                return _DataServiceRequestArgs.AcceptContentType;
            }
            set
            {
                _DataServiceRequestArgs.AcceptContentType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ContentType
        {
            get
            {
                return _DataServiceRequestArgs.ContentType;
            }
            set
            {
                _DataServiceRequestArgs.ContentType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Slug
        {
            get
            {
                return _DataServiceRequestArgs.Slug;
            }
            set
            {
                _DataServiceRequestArgs.Slug = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public GenericDictionary Headers
        {
            get
            {
                // Wraps the inner Headers dictionary again on each read, so each get returns a new
                // wrapper around the same dictionary.
                return ClrUtils.Wrap<GenericDictionary>(_DataServiceRequestArgs.Headers);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _DataServiceRequestArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner Equals is called,
            // so a wrapper is compared by what UnwrapObject gives back for it rather than by the
            // wrapper reference itself.
            return _DataServiceRequestArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DataServiceRequestArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _DataServiceRequestArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Reports the type of the wrapped object, not of this class; GetWrappedType below does
            // the opposite.
            return (Type)_DataServiceRequestArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper class itself.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _DataServiceRequestArgs;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataServiceRequestArgs);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataServiceRequestArgs);
        }
    }
}
