/*
 * Wraps a Microsoft.VisualBasic.ControlChars instance in a class that implements IClrObject. A
 * separate helper returns the library's control characters by property. The wrapper converts
 * implicitly to and from both the library type and ClrObject, mapping null to null in each
 * direction, and forwards ToString, Equals and GetHashCode to the wrapped object.
 */
using VallaRel.Common;
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
    #region "ControlChars Wrapper"

    public class ControlChars : IClrObject
    {
        private Microsoft.VisualBasic.ControlChars _ControlChars;

        /// <summary>
        /// Stores the argument as is; a null argument yields a wrapper whose forwarded members
        /// throw, which the implicit conversions avoid by returning null.
        /// </summary>
        public ControlChars(Microsoft.VisualBasic.ControlChars controlChars)
        {
            _ControlChars = controlChars;
        }

        /// <summary>
        /// Creates its own library instance, so a wrapper built this way has a non-null inner
        /// object.
        /// </summary>
        public ControlChars()
        {
            _ControlChars = new Microsoft.VisualBasic.ControlChars();
        }

        public static implicit operator ControlChars(Microsoft.VisualBasic.ControlChars controlChars)
        {
            if (controlChars != null)
                return new ControlChars(controlChars);
            else
                return null;
        }

        public static implicit operator Microsoft.VisualBasic.ControlChars(ControlChars controlChars)
        {
            if (controlChars != null)
                return controlChars._ControlChars;
            else
                return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the library type, so a ClrObject holding
        /// any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ControlChars(ClrObject rObject)
        {
            if (rObject != null)
                return new ControlChars((Microsoft.VisualBasic.ControlChars)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ControlChars controlChars)
        {
            if (controlChars != null)
                return ClrUtils.AsClrObject(controlChars._ControlChars);
            else
                return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ControlChars.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _ControlChars.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _ControlChars.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _ControlChars.GetHashCode();
        }

        /// <summary>
        /// GetType is hidden with new and reports the wrapped type; GetWrappedType returns this
        /// wrapper's own type. Because new does not override, a call through an object-typed
        /// reference still gets the wrapper's type.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _ControlChars.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _ControlChars;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ControlChars);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ControlChars);
        }
    }
    #endregion

    /// <summary>
    /// Most getters return char, not string; only CrLf and NewLine are two-character strings.
    /// </summary>
    public class ControlCharsHelper
    {
        [DispId(0)]
        public string CrLf
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.CrLf;
            }
        }

        [DispId(1)]
        public string NewLine
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.NewLine;
            }
        }

        [DispId(2)]
        public char Cr
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.Cr;
            }
        }

        [DispId(3)]
        public char Lf
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.Lf;
            }
        }

        [DispId(4)]
        public char Back
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.Back;
            }
        }

        [DispId(5)]
        public char FormFeed
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.FormFeed;
            }
        }

        [DispId(6)]
        public char Tab
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.Tab;
            }
        }

        [DispId(7)]
        public char VerticalTab
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.VerticalTab;
            }
        }

        [DispId(8)]
        public char NullChar
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.NullChar;
            }
        }

        [DispId(9)]
        public char Quote
        {
            get
            {
                return Microsoft.VisualBasic.ControlChars.Quote;
            }
        }
    }
}
