/*
 * Wraps one MEF CompositionError, the record of a single composition failure, so it can be handled
 * as an IClrObject and called late-bound through the DispId members. Constructors either adopt an
 * existing error or build one from a message plus an optional element and exception, converting
 * each from its wrapper form first. The read-only Element, Description and Exception members
 * forward to the held error. The implicit operators map null to null and otherwise wrap the given
 * object or return the held one.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.ComponentModel.Composition.Primitives;

namespace VallaRel.ComponentModel.Composition
{
    public class CompositionError : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and read without null checks by every member.
        /// </summary>
        private global::System.ComponentModel.Composition.CompositionError _CompositionError;
        public CompositionError(global::System.ComponentModel.Composition.CompositionError compositionError)
        {
            _CompositionError = compositionError;
        }
        public CompositionError(string message)
        {
            _CompositionError = new global::System.ComponentModel.Composition.CompositionError(message);
        }
        /// <summary>
        /// The element wrapper is narrowed with ClrUtils.UnWrap to the System ICompositionElement
        /// interface before the MEF constructor takes it.
        /// </summary>
        public CompositionError(string message, ICompositionElement element)
        {
            _CompositionError = new global::System.ComponentModel.Composition.CompositionError(message, ClrUtils.UnWrap<global::System.ComponentModel.Composition.Primitives.ICompositionElement>(element));
        }
        /// <summary>
        /// The exception wrapper is cast to System.Exception before being stored as the error's
        /// cause.
        /// </summary>
        public CompositionError(string message, Exception exception)
        {
            _CompositionError = new global::System.ComponentModel.Composition.CompositionError(message, (global::System.Exception)exception);
        }
        public CompositionError(string message, ICompositionElement element, Exception exception)
        {
            _CompositionError = new global::System.ComponentModel.Composition.CompositionError(message, ClrUtils.UnWrap<global::System.ComponentModel.Composition.Primitives.ICompositionElement>(element), (global::System.Exception)exception);
        }
        public static implicit operator CompositionError(global::System.ComponentModel.Composition.CompositionError compositionError)
        {
            if(compositionError != null)
            {
                return new CompositionError(compositionError);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator global::System.ComponentModel.Composition.CompositionError(CompositionError compositionError)
        {
            if(compositionError != null)
            {
                return compositionError._CompositionError;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Explicit cast after unwrapping; a ClrObject holding another type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator CompositionError(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new CompositionError((global::System.ComponentModel.Composition.CompositionError)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(CompositionError compositionError)
        {
            if(compositionError != null)
            {
                return ClrUtils.AsClrObject(compositionError._CompositionError);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Wraps the inner error's element through ClrUtils.Wrap on each read; the DispId numbers
        /// from 0 are what late-bound callers dispatch on.
        /// </summary>
        [DispId(0)]
        public ICompositionElement Element => ClrUtils.Wrap<ICompositionElement>(_CompositionError.Element);
        [DispId(1)]
        public string Description => _CompositionError.Description;
        [DispId(2)]
        public Exception Exception => (Exception)_CompositionError.Exception;
        [DispId(3)]
        public override string ToString()
        {
            return _CompositionError.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before the inner error's Equals compares, and GetHashCode
        /// likewise comes from the inner error.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _CompositionError.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CompositionError.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return _CompositionError.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType to report the inner error's runtime type; GetWrappedType reports
        /// the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_CompositionError.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _CompositionError;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompositionError);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompositionError);
        }
    }
}
