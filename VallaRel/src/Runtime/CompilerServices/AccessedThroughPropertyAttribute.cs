/*
 * Wraps a framework AccessedThroughPropertyAttribute so it can be exposed through IClrObject and
 * reached by dispatch id. The private field holds the wrapped attribute, and every property and
 * method forwards to it. Incoming arguments are unwrapped with UnwrapObject, and outgoing objects
 * are rewrapped with AsClrObject or Wrap. Implicit operators let callers pass the wrapper, the
 * framework attribute or a ClrObject interchangeably. Each operator maps null to null rather than
 * building a wrapper around null.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class AccessedThroughPropertyAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped instance is set once by a constructor and never reassigned, so every member
        /// reads the same object. Nothing here checks it for null, so a wrapper built around null
        /// throws NullReferenceException from its first member call.
        /// </summary>
        private System.Runtime.CompilerServices.AccessedThroughPropertyAttribute _AccessedThroughPropertyAttribute;
        #region Constructors

        /// <summary>
        /// Stores the given attribute as is. The implicit conversions call this constructor only
        /// after their own null check.
        /// </summary>
        public AccessedThroughPropertyAttribute(System.Runtime.CompilerServices.AccessedThroughPropertyAttribute accessedThroughPropertyAttribute)
        {
            _AccessedThroughPropertyAttribute = accessedThroughPropertyAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute from the name, so the wrapper owns an instance that no
        /// other caller holds.
        /// </summary>
        public AccessedThroughPropertyAttribute (string propertyName)
        {
            _AccessedThroughPropertyAttribute = new System.Runtime.CompilerServices.AccessedThroughPropertyAttribute (propertyName);
        }

        /// <summary>
        /// Takes the library's Attribute wrapper, recovers the framework attribute with UnWrap, and
        /// then hands it to the storing constructor above.
        /// </summary>
        public AccessedThroughPropertyAttribute(Attribute attribute) : this(attribute.UnWrap<System.Runtime.CompilerServices.AccessedThroughPropertyAttribute>()) { }

        #endregion

        #region Static Cast Methods
        public static implicit operator AccessedThroughPropertyAttribute(System.Runtime.CompilerServices.AccessedThroughPropertyAttribute accessedThroughPropertyAttribute)
        {
            if (accessedThroughPropertyAttribute != null)
            {
                return new AccessedThroughPropertyAttribute(accessedThroughPropertyAttribute);
            }

            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.AccessedThroughPropertyAttribute(AccessedThroughPropertyAttribute accessedThroughPropertyAttribute)
        {
            if (accessedThroughPropertyAttribute != null)
            {
                return accessedThroughPropertyAttribute._AccessedThroughPropertyAttribute;
            }

            return null;
        }

        /// <summary>
        /// The cast is an ordinary reference cast, so a ClrObject that holds some other type throws
        /// InvalidCastException here rather than yielding null.
        /// </summary>
        public static implicit operator AccessedThroughPropertyAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AccessedThroughPropertyAttribute((System.Runtime.CompilerServices.AccessedThroughPropertyAttribute)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Goes straight to the wrapped attribute's AsClrObject, so the result is built from the
        /// framework object, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(AccessedThroughPropertyAttribute accessedThroughPropertyAttribute)
        {
            if (accessedThroughPropertyAttribute != null)
            {
                return accessedThroughPropertyAttribute._AccessedThroughPropertyAttribute.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Dispatch ids run from 0 in declaration order. Late-bound callers reach members by these
        /// numbers, so renumbering or reordering changes which member they call.
        /// </summary>
        [DispId(0)]
        public string PropertyName
        {
            get { return _AccessedThroughPropertyAttribute.PropertyName; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _AccessedThroughPropertyAttribute.TypeId; }
        }

        /// <summary>
        /// Gives the same value as TypeId, passed through AsClrObject for callers that work with
        /// ClrObject rather than object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return _AccessedThroughPropertyAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Public Methods

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject first, so the framework Equals sees the
            // unwrapped object rather than the wrapper passed in.
            return _AccessedThroughPropertyAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AccessedThroughPropertyAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AccessedThroughPropertyAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _AccessedThroughPropertyAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _AccessedThroughPropertyAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _AccessedThroughPropertyAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _AccessedThroughPropertyAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _AccessedThroughPropertyAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AccessedThroughPropertyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the wrapped framework attribute's type. GetWrappedType below instead reports
        /// this wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _AccessedThroughPropertyAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped framework object itself, the same reference that the implicit
        /// conversion to the framework type yields.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _AccessedThroughPropertyAttribute;
        }
        
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _AccessedThroughPropertyAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AccessedThroughPropertyAttribute.AsClrObject();
        }
        #endregion
    }
}
