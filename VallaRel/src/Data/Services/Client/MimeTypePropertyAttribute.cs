/*
 * Wraps one framework MimeTypePropertyAttribute, which holds two property names, behind a VallaRel
 * object. Its properties and methods forward to the wrapped instance. They unwrap object or
 * ClrObject arguments through ClrUtils before the call, and wrap results where a ClrObject or a
 * base wrapper is asked for. The implicit operators move between the wrapper, the raw attribute
 * and ClrObject, mapping null to null.
 */
using System;
using System.Data.Services;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
    public class MimeTypePropertyAttribute : IClrObject
    {

        #region Public declarations

        /// <summary>
        /// Holds the only state of the wrapper. Members read it without a null check, so a wrapper
        /// built around null throws NullReferenceException from any member.
        /// </summary>
        private System.Data.Services.Client.MimeTypePropertyAttribute _MimeTypePropertyAttribute = null;

        #endregion

        #region Constructors

        public MimeTypePropertyAttribute(System.Data.Services.Client.MimeTypePropertyAttribute mimeTypePropertyAttribute)
        {
            _MimeTypePropertyAttribute = mimeTypePropertyAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute from the two names; the wrapper adds no checks of its
        /// own on empty or null names.
        /// </summary>
        public MimeTypePropertyAttribute(string dataPropertyName, string mimeTypePropertyName)
        {
            _MimeTypePropertyAttribute = new System.Data.Services.Client.MimeTypePropertyAttribute(dataPropertyName, mimeTypePropertyName);
        }

        /// <summary>
        /// Accepts a base Attribute wrapper and narrows it through ClrUtils.UnWrap to the concrete
        /// framework attribute. AsAttribute performs the opposite step.
        /// </summary>
        public MimeTypePropertyAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.MimeTypePropertyAttribute>(attribute)) { }

        #endregion

        #region Conversion functions

        public static implicit operator MimeTypePropertyAttribute(System.Data.Services.Client.MimeTypePropertyAttribute mimeTypePropertyAttribute)
        {
            if (mimeTypePropertyAttribute != null) return new MimeTypePropertyAttribute(mimeTypePropertyAttribute);
            else return null;
        }

        public static implicit operator System.Data.Services.Client.MimeTypePropertyAttribute(MimeTypePropertyAttribute mimeTypePropertyAttribute)
        {
            if (mimeTypePropertyAttribute != null) return mimeTypePropertyAttribute._MimeTypePropertyAttribute;
            else return null;
        }

        public static implicit operator MimeTypePropertyAttribute(ClrObject rObject)
        {
            // The explicit cast means a ClrObject whose unwrapped value is some other non-null
            // type throws InvalidCastException here, before any wrapper is created.
            if (rObject != null) return new MimeTypePropertyAttribute((System.Data.Services.Client.MimeTypePropertyAttribute)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        public static implicit operator ClrObject(MimeTypePropertyAttribute mimeTypePropertyAttribute)
        {
            if (mimeTypePropertyAttribute != null) return VallaRel.Common.ClrUtils.AsClrObject(mimeTypePropertyAttribute._MimeTypePropertyAttribute);
            else return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// These DispId values give late-bound COM callers fixed member numbers from 0 to 17. They
        /// must stay unchanged when members are added, or existing callers dispatch to the wrong
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string DataPropertyName { get { return _MimeTypePropertyAttribute.DataPropertyName; } }

        [System.Runtime.InteropServices.DispId(1)]
        public string MimeTypePropertyName { get { return _MimeTypePropertyAttribute.MimeTypePropertyName; } }

        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId { get { return _MimeTypePropertyAttribute.TypeId; } }

        /// <summary>
        /// Returns the same TypeId value, but passed through ClrUtils.AsClrObject for callers that
        /// take a ClrObject rather than a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_MimeTypePropertyAttribute.TypeId); } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Unwraps the argument first, so comparing two wrappers compares their inner attributes.
        /// GetHashCode also forwards, so equal results and hash codes come from the same inner
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) { return _MimeTypePropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return _MimeTypePropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return _MimeTypePropertyAttribute.GetHashCode(); }

        /// <summary>
        /// The two Match overloads, like the Equals pair, send their argument through
        /// ClrUtils.UnwrapObject before the framework call, whether it arrives as object or as
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj) { return _MimeTypePropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj) { return _MimeTypePropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute() { return _MimeTypePropertyAttribute.IsDefaultAttribute(); }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() { return _MimeTypePropertyAttribute.ToString(); }

        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute() { return VallaRel.Common.ClrUtils.Wrap<Attribute>(_MimeTypePropertyAttribute); }

        [System.Runtime.InteropServices.DispId(12)]
        public Runtime.InteropServices._Attribute AsIAttribute() { return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_MimeTypePropertyAttribute); }

        /// <summary>
        /// Hides the inherited GetType and reports the inner attribute's type. GetWrappedType
        /// returns the wrapper's own type, and so does a GetType call made through an object-typed
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() { return _MimeTypePropertyAttribute.GetType(); }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _MimeTypePropertyAttribute; }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_MimeTypePropertyAttribute); }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_MimeTypePropertyAttribute); }
        #endregion

    }
}
