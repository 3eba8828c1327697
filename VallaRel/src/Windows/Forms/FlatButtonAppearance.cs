/*
 * Wraps one Windows Forms FlatButtonAppearance so it can be passed through COM dispatch and
 * converted to and from the raw instance or a ClrObject. The five appearance properties read and
 * write the held instance directly, so a change made here is the same change made on the wrapped
 * object. The object members forward to the held instance, so equality and hash codes follow it
 * even though a new wrapper is built on each conversion.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public class FlatButtonAppearance : IClrObject
    {
		
        /// <summary>
        /// The constructor sets this field and stores whatever it is given, including null. With
        /// null, the properties, Equals, GetHashCode and GetType then throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.FlatButtonAppearance _FlatButtonAppearance;
        #region COM-friendly members

        public FlatButtonAppearance(System.Windows.Forms.FlatButtonAppearance flatButtonAppearance)
        {
            _FlatButtonAppearance = flatButtonAppearance;
        }
        
        /// <summary>
        /// Every conversion here turns null into null. Otherwise each call builds a new wrapper, so
        /// two conversions of one instance give distinct wrapper objects that still compare equal
        /// through Equals.
        /// </summary>
        public static implicit operator FlatButtonAppearance(System.Windows.Forms.FlatButtonAppearance flatButtonAppearance)
        {
            if (flatButtonAppearance != null) return new VallaRel.Windows.Forms.FlatButtonAppearance(flatButtonAppearance);
            return null;
        }

        public static implicit operator System.Windows.Forms.FlatButtonAppearance(FlatButtonAppearance flatButtonAppearance)
        {
            if (flatButtonAppearance != null) return flatButtonAppearance._FlatButtonAppearance;
            return null;
        }

        public static implicit operator FlatButtonAppearance(ClrObject rObject)
        {
            // The unwrapped object is cast to FlatButtonAppearance, so a ClrObject holding any
            // other type throws InvalidCastException here.
            if (rObject != null) return new VallaRel.Windows.Forms.FlatButtonAppearance((System.Windows.Forms.FlatButtonAppearance)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(FlatButtonAppearance flatButtonAppearance)
        {
            if (flatButtonAppearance != null) return ClrUtils.AsClrObject(flatButtonAppearance._FlatButtonAppearance);
            return null;
        }
        
        #endregion COM-friendly members

        [DispId(0)]
        public int BorderSize 
        {
            get { return _FlatButtonAppearance.BorderSize; }
            set { _FlatButtonAppearance.BorderSize = value; }
        }

        [DispId(1)]
        public VallaRel.Drawing.Color BorderColor 
        {
            get { return _FlatButtonAppearance.BorderColor; }
            set { _FlatButtonAppearance.BorderColor = value; }
        }

        [DispId(2)]
        public VallaRel.Drawing.Color CheckedBackColor 
        {
            get { return _FlatButtonAppearance.CheckedBackColor; }
            set { _FlatButtonAppearance.CheckedBackColor = value; }
        }

        [DispId(3)]
        public VallaRel.Drawing.Color MouseDownBackColor 
        {
            get { return _FlatButtonAppearance.MouseDownBackColor; }
            set { _FlatButtonAppearance.MouseDownBackColor = value; }
        }

        [DispId(4)]
        public VallaRel.Drawing.Color MouseOverBackColor 
        {
            get { return _FlatButtonAppearance.MouseOverBackColor; }
            set { _FlatButtonAppearance.MouseOverBackColor = value; }
        }
        
        [DispId(5)]
        public override string ToString()
        {
            return base.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the held instance's Equals
            // runs, so the comparison is made against what that call returns rather than against
            // the wrapper itself. GetHashCode below comes from the same held instance.
            return _FlatButtonAppearance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _FlatButtonAppearance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _FlatButtonAppearance.GetHashCode();
        }

        [DispId(9)]
        public new Type GetType()
        {
            return _FlatButtonAppearance.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(11)]
        public object Unwrap()
        {
            return _FlatButtonAppearance;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FlatButtonAppearance);
        }
        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FlatButtonAppearance);
        }
    }
}
