/*
 * Wraps a System.Windows.Markup.NameScopePropertyAttribute for the VallaRel type layer, forwarding
 * property reads and calls to the one held attribute and converting arguments and results with
 * ClrUtils helpers or explicit casts. As with NameReferenceConverter, implicit operators map null
 * to null between the wrapper, the System attribute and ClrObject, and consecutive DispId values
 * from 0 to 17 fix the dispatch identifiers.
 */
namespace VallaRel.Windows.Markup {
    public class NameScopePropertyAttribute:
      IClrObject
    {
        /// <summary>
        /// The one held attribute. Only the constructors set it, and members that read it throw
        /// NullReferenceException if the wrapper was built around null.
        /// </summary>
        private System.Windows.Markup.NameScopePropertyAttribute _NameScopePropertyAttribute;

        public NameScopePropertyAttribute (System.Windows.Markup.NameScopePropertyAttribute nameScopePropertyAttribute)
        {
            this._NameScopePropertyAttribute = nameScopePropertyAttribute;
        }

        /// <summary>
        /// The name, and in the next overload the type converted to System.Type, go straight to the
        /// System constructor.
        /// </summary>
        public NameScopePropertyAttribute (string name)
        {
            this._NameScopePropertyAttribute = new System.Windows.Markup.NameScopePropertyAttribute (name);
        }

        public NameScopePropertyAttribute (string name, VallaRel.Type type)
        {
            this._NameScopePropertyAttribute = new System.Windows.Markup.NameScopePropertyAttribute (name, (System.Type) type);
        }

        /// <summary>
        /// Recovers the System attribute from a generic VallaRel Attribute through ClrUtils.UnWrap;
        /// AsAttribute hands the same attribute back out in that form.
        /// </summary>
        public NameScopePropertyAttribute (VallaRel.Attribute attribute): this (VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.NameScopePropertyAttribute> (attribute))
        {
        }

        public static implicit operator NameScopePropertyAttribute (System.Windows.Markup.NameScopePropertyAttribute nameScopePropertyAttribute)
        {
            if (nameScopePropertyAttribute != null)
                return new NameScopePropertyAttribute (nameScopePropertyAttribute);
            return null;
        }

        public static implicit operator System.Windows.Markup.NameScopePropertyAttribute (NameScopePropertyAttribute nameScopePropertyAttribute)
        {
            if (nameScopePropertyAttribute != null)
                return nameScopePropertyAttribute._NameScopePropertyAttribute;
            return null;
        }

        public static implicit operator NameScopePropertyAttribute (ClrObject rObject)
        {
            // The unwrapped object is cast to the System attribute type, so a ClrObject holding
            // any other kind of object throws InvalidCastException.
            if (rObject != (ClrObject) null)
                return new NameScopePropertyAttribute ((System.Windows.Markup.NameScopePropertyAttribute) VallaRel.Common.ClrUtils.UnwrapObject (rObject));
            return null;
        }

        public static implicit operator ClrObject (NameScopePropertyAttribute nameScopePropertyAttribute)
        {
            if (nameScopePropertyAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject (nameScopePropertyAttribute._NameScopePropertyAttribute);
            return null;
        }

        [System.Runtime.InteropServices.DispId (0)]
        public string Name {
            get
            {
                return this._NameScopePropertyAttribute.Name;
            }
        }

        [System.Runtime.InteropServices.DispId (1)]
        public VallaRel.Type Type {
            get
            {
                // The System.Type is turned into a VallaRel.Type by explicit conversion.
                return (VallaRel.Type) this._NameScopePropertyAttribute.Type;
            }
        }

        [System.Runtime.InteropServices.DispId (2)]
        public object TypeId {
            get
            {
                return this._NameScopePropertyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Properties cannot differ only in type, so the ClrObject form of TypeId takes a trailing
        /// underscore and repackages the same value with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId (3)]
        public ClrObject TypeId_ {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject (this._NameScopePropertyAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId (4)]
        public override bool Equals (object obj)
        {
            // Equality and the hash code below both come from the held attribute, with obj
            // unwrapped first.
            return this._NameScopePropertyAttribute.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [System.Runtime.InteropServices.DispId (5)]
        public bool Equals (ClrObject obj)
        {
            return this._NameScopePropertyAttribute.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [System.Runtime.InteropServices.DispId (6)]
        public override int GetHashCode ()
        {
            return this._NameScopePropertyAttribute.GetHashCode ();
        }

        [System.Runtime.InteropServices.DispId (7)]
        public bool Match (object obj)
        {
            // Match is the System attribute's own test, run against the unwrapped argument.
            return this._NameScopePropertyAttribute.Match (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [System.Runtime.InteropServices.DispId (8)]
        public bool Match (ClrObject obj)
        {
            return this._NameScopePropertyAttribute.Match (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [System.Runtime.InteropServices.DispId (9)]
        public bool IsDefaultAttribute ()
        {
            return this._NameScopePropertyAttribute.IsDefaultAttribute ();
        }

        [System.Runtime.InteropServices.DispId (10)]
        public override string ToString ()
        {
            return this._NameScopePropertyAttribute.ToString ();
        }

        [System.Runtime.InteropServices.DispId (11)]
        public VallaRel.Attribute AsAttribute ()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute> (this._NameScopePropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId (12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ()
        {
            // Exposes the held attribute through the VallaRel _Attribute interface wrapper rather
            // than the Attribute class.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute> (this._NameScopePropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId (13)]
        public VallaRel.Type GetType ()
        {
            return (VallaRel.Type) this._NameScopePropertyAttribute.GetType ();
        }

        [System.Runtime.InteropServices.DispId (14)]
        public VallaRel.Type GetWrappedType ()
        {
            // base.GetType returns this wrapper class's runtime type, while GetType above reports
            // the held attribute's type.
            return (VallaRel.Type) base.GetType ();
        }

        [System.Runtime.InteropServices.DispId (15)]
        public object Unwrap ()
        {
            // Returns the held attribute without dereferencing it, so a wrapper around null yields
            // null here instead of throwing.
            return this._NameScopePropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId (16)]
        public VallaRel.IntPtr AsPointer ()
        {
            return VallaRel.Common.ClrUtils.AsPointer (this._NameScopePropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId (17)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameScopePropertyAttribute);
        }
    }
}
