/*
 * Exposes a System.Runtime.InteropServices.DispIdAttribute, which carries the COM dispatch
 * identifier of a member, through the IClrObject surface under the name DispIdAttributeEx.
 * Constructors store a given attribute, build one from an integer identifier, or recover one from
 * a general System.Attribute with ClrUtils.UnWrap. All properties and methods forward to the
 * single inner attribute, unwrapping arguments through ClrUtils and returning results raw or as
 * ClrObject. Implicit conversions between this class, the system attribute and ClrObject map null
 * to null.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class DispIdAttributeEx : IClrObject
    {
        /// <summary>
        /// The one inner system attribute; only the constructors assign it, and every property and
        /// method reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.DispIdAttribute _DispIdAttributeEx;

        public DispIdAttributeEx(global::System.Runtime.InteropServices.DispIdAttribute dispIdAttribute)
        {
            _DispIdAttributeEx = dispIdAttribute;
        }

        /// <summary>
        /// The integer goes straight to the system constructor with no range check in this class.
        /// </summary>
        public DispIdAttributeEx(int dispId)
        {
            _DispIdAttributeEx = new global::System.Runtime.InteropServices.DispIdAttribute(dispId);
        }

        /// <summary>
        /// Converts the general attribute with ClrUtils.UnWrap, then defers to the first
        /// constructor to store it.
        /// </summary>
        public DispIdAttributeEx(global::System.Attribute attribute)
            :
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.DispIdAttribute>(attribute))
        {
        }

        public static implicit operator DispIdAttributeEx(global::System.Runtime.InteropServices.DispIdAttribute dispIdAttribute)
        {
            if (dispIdAttribute != null)
                return new DispIdAttributeEx(dispIdAttribute);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.DispIdAttribute(DispIdAttributeEx dispIdAttribute)
        {
            if (dispIdAttribute != null)
                return dispIdAttribute._DispIdAttributeEx;
            return null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a system DispIdAttribute fails this cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DispIdAttributeEx(ClrObject rObject)
        {
            if (rObject != null)
                return new DispIdAttributeEx((global::System.Runtime.InteropServices.DispIdAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DispIdAttributeEx dispIdAttribute)
        {
            if (dispIdAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(dispIdAttribute._DispIdAttributeEx);
            return null;
        }

        /// <summary>
        /// Reads back the identifier given at construction; for an instance built with new
        /// DispIdAttributeEx(7), this returns 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public int Value
        {
            get { return this._DispIdAttributeEx.Value; }
        }

        /// <summary>
        /// TypeId and TypeId_ expose one inner value, raw and through ClrUtils.AsClrObject
        /// respectively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return this._DispIdAttributeEx.TypeId; }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DispIdAttributeEx.TypeId); }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return this._DispIdAttributeEx.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DispIdAttributeEx.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._DispIdAttributeEx.GetHashCode();
        }

        /// <summary>
        /// Delegates to the system attribute's Match after the argument passes through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return this._DispIdAttributeEx.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return this._DispIdAttributeEx.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return this._DispIdAttributeEx.IsDefaultAttribute();
        }

        /// <summary>
        /// The DispId numbers on this class's own members run from 0 through 16 and are separate
        /// from the identifier that Value reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._DispIdAttributeEx.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DispIdAttributeEx);
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DispIdAttributeEx);
        }

        /// <summary>
        /// Reports the inner attribute's runtime type converted to VallaRel.Type. GetWrappedType,
        /// via base.GetType, reports DispIdAttributeEx itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)this._DispIdAttributeEx.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored system attribute reference, the same one that the implicit conversion
        /// yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return this._DispIdAttributeEx;
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DispIdAttributeEx);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DispIdAttributeEx);
        }

    }

}
