/*
 * Wraps a .NET EditorBrowsableAttribute so it can be used through a COM dual interface. Every
 * constructor stores one inner attribute, and each property and method forwards to it. Implicit
 * operators convert between the wrapper, the .NET attribute and ClrObject, and map null to null in
 * each direction. Arguments typed object or ClrObject pass through UnwrapObject before they reach
 * the inner attribute. Results come back raw, as ClrObject, or through Wrap.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// AutoDual exposes the public members as a dual interface, and the DispId on each member pins
    /// its dispatch ID, so renumbering them breaks late-bound callers that cached IDs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EditorBrowsableAttribute : IClrObject
    {
        #region constructor
        public EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableAttribute editorBrowsableAttribute)
        {
            this._EditorBrowsableAttribute = editorBrowsableAttribute;
        }
        public EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState state)
        {
            this._EditorBrowsableAttribute = new global::System.ComponentModel.EditorBrowsableAttribute(state);
        }
        /// <summary>
        /// Builds an inner attribute with the .NET default state, EditorBrowsableState.Always.
        /// </summary>
        public EditorBrowsableAttribute()
        {
            this._EditorBrowsableAttribute = new global::System.ComponentModel.EditorBrowsableAttribute();
        }
        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap returns for the given
        /// attribute, so it stores that value the same way.
        /// </summary>
        public EditorBrowsableAttribute(Attribute attribute)
            :this(ClrUtils.UnWrap<global::System.ComponentModel.EditorBrowsableAttribute>(attribute))
        {

        }
        #endregion

        #region values
        /// <summary>
        /// Set once by each constructor and never reassigned; members dereference it without a null
        /// check, so it must be non-null for them to work.
        /// </summary>
        private global::System.ComponentModel.EditorBrowsableAttribute _EditorBrowsableAttribute;
        #endregion

        #region operators
        public static implicit operator EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableAttribute editorBrowsableAttribute)
        {
            if (editorBrowsableAttribute != null)
            {
                return new EditorBrowsableAttribute(editorBrowsableAttribute);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableAttribute editorBrowsableAttribute)
        {
            if (editorBrowsableAttribute != null)
            {
                return editorBrowsableAttribute._EditorBrowsableAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The result of UnwrapObject is cast directly, so an object that is not a .NET
        /// EditorBrowsableAttribute throws InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator EditorBrowsableAttribute(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new VallaRel.ComponentModel.EditorBrowsableAttribute((global::System.ComponentModel.EditorBrowsableAttribute)rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(EditorBrowsableAttribute editorBrowsableAttribute)
        {
            if (editorBrowsableAttribute != null)
            {
                return editorBrowsableAttribute._EditorBrowsableAttribute.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region properties
        [DispId(0)]
        public global::System.ComponentModel.EditorBrowsableState State
        {
            get
            {
                return this._EditorBrowsableAttribute.State;
            }
        }
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return this._EditorBrowsableAttribute.TypeId;
            }
        }
        /// <summary>
        /// Returns the same TypeId as the property above, converted with AsClrObject for callers
        /// that work with ClrObject values.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return this._EditorBrowsableAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The argument goes through UnwrapObject first, and the .NET Equals then reports true for
        /// another EditorBrowsableAttribute with an equal State.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return this._EditorBrowsableAttribute.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._EditorBrowsableAttribute.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Delegates to the inner attribute so the hash stays consistent with Equals, which also
        /// delegates.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return this._EditorBrowsableAttribute.GetHashCode();
        }
        [DispId(6)]
        public bool Match(object obj)
        {
            return this._EditorBrowsableAttribute.Match(obj.UnwrapObject());
        }
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return this._EditorBrowsableAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return this._EditorBrowsableAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._EditorBrowsableAttribute.ToString();
        }
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return this._EditorBrowsableAttribute.Wrap<Attribute>();
        }
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return this._EditorBrowsableAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Hides Object.GetType with new and returns the inner .NET attribute's type, while
        /// GetWrappedType returns this wrapper's own runtime type; calls through an object-typed
        /// reference still reach Object.GetType.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return this._EditorBrowsableAttribute.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner attribute itself, the same reference the conversion to the .NET type
        /// gives.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return this._EditorBrowsableAttribute;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return this._EditorBrowsableAttribute.AsPointer();
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return this._EditorBrowsableAttribute.AsClrObject();
        }
        #endregion
    }
}
