/*
 * Wraps a .NET compound ACE so callers working through ClrObject and dispatch ids can read and
 * change it. It forwards every property and method to one held
 * System.Security.AccessControl.CompoundAce. A wrapper comes from an existing .NET ACE, from the
 * four .NET constructor arguments, or from a KnownAce wrapper. Implicit operators convert in both
 * directions between this class, the .NET type and ClrObject. Conversions to and from the .NET
 * type hand over the same reference, so a change made through a setter is seen by every holder of
 * that inner object.
 */
namespace VallaRel.Security.AccessControl
{
    #region Using Directives
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using _CompoundAce = System.Security.AccessControl.CompoundAce;
    #endregion
    public class CompoundAce : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// This is the sole state, and every member goes through it, so a wrapper built around null
        /// throws NullReferenceException on first use.
        /// </summary>
        private _CompoundAce _CompoundAce;
        #endregion
        #region Constructors
        public CompoundAce(_CompoundAce compoundAce)
        {
            _CompoundAce = compoundAce;
        }

        public CompoundAce(AceFlags flags, int accessMask, CompoundAceType compoundAceType, SecurityIdentifier sid)
            : this(new _CompoundAce(flags, accessMask, compoundAceType, (System.Security.Principal.SecurityIdentifier)sid))
        {
        }
        /// <summary>
        /// Pulls the inner object out of a KnownAce wrapper, relying on ClrUtils.UnWrap to yield it
        /// as the .NET compound ACE type.
        /// </summary>
        public CompoundAce(KnownAce knownace)
            : this(ClrUtils.UnWrap<_CompoundAce>(knownace))
        {
        }
        #endregion
        #region Operator Overloads
        public static implicit operator CompoundAce(_CompoundAce compoundAce)
        {
            return compoundAce == null ? null : new CompoundAce(compoundAce);
        }

        public static implicit operator _CompoundAce(CompoundAce compoundAce)
        {
            return compoundAce == null ? null : compoundAce._CompoundAce;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object is cast, so any other type
        /// throws InvalidCastException, while a null result yields a wrapper around null.
        /// </summary>
        public static implicit operator CompoundAce(ClrObject rObject)
        {
            return rObject == null ? null : new CompoundAce((_CompoundAce)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CompoundAce compoundAce)
        {
            return compoundAce == null ? null : ClrUtils.AsClrObject(compoundAce._CompoundAce);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Dispatch ids number the members from 0 upward in this class, and late-bound callers
        /// reach members by these ids, so renumbering changes what existing callers call.
        /// </summary>
        [DispId(0)]
        public CompoundAceType CompoundAceType
        {
            get { return _CompoundAce.CompoundAceType; }
            set { _CompoundAce.CompoundAceType = value; }
        }

        [DispId(1)]
        public int BinaryLength
        {
            get { return _CompoundAce.BinaryLength; }
        }

        [DispId(2)]
        public int AccessMask
        {
            get { return _CompoundAce.AccessMask; }
            set { _CompoundAce.AccessMask = value; }
        }

        [DispId(3)]
        public SecurityIdentifier SecurityIdentifier
        {
            get { return (SecurityIdentifier)_CompoundAce.SecurityIdentifier; }
            set { _CompoundAce.SecurityIdentifier = (System.Security.Principal.SecurityIdentifier)value; }
        }

        [DispId(4)]
        public AceType AceType
        {
            get { return _CompoundAce.AceType; }
        }

        [DispId(5)]
        public AceFlags AceFlags
        {
            get { return _CompoundAce.AceFlags; }
            // Setting the flags also changes what IsInherited, InheritanceFlags, PropagationFlags
            // and AuditFlags read back, since the .NET ACE derives them from these bits; for
            // example ContainerInherit | InheritOnly reads back as InheritanceFlags
            // ContainerInherit and PropagationFlags InheritOnly.
            set { _CompoundAce.AceFlags = value; }
        }

        [DispId(6)]
        public bool IsInherited
        {
            get { return _CompoundAce.IsInherited; }
        }

        [DispId(7)]
        public InheritanceFlags InheritanceFlags
        {
            get { return _CompoundAce.InheritanceFlags; }
        }

        [DispId(8)]
        public PropagationFlags PropagationFlags
        {
            get { return _CompoundAce.PropagationFlags; }
        }

        [DispId(9)]
        public AuditFlags AuditFlags
        {
            get { return _CompoundAce.AuditFlags; }
        }
        #endregion
        #region Public Methods
        [DispId(10)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            // Writes BinaryLength bytes into the converted array starting at offset; with
            // BinaryLength 20 and offset 4 the array needs at least 24 bytes, or the .NET method
            // throws.
            _CompoundAce.GetBinaryForm((byte[])binaryForm, offset);
        }

        [DispId(11)]
        public GenericAce Copy()
        {
            // The .NET copy is a separate ACE, so changes to it leave this one untouched; the
            // result becomes a GenericAce wrapper through a conversion on that type.
            return _CompoundAce.Copy();
        }

        [DispId(12)]
        public override bool Equals(object o)
        {
            // The argument is unwrapped first, so the .NET ACE's own Equals decides the result;
            // GetHashCode forwards to the same object, which keeps the two consistent.
            return _CompoundAce.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(13)]
        public bool Equals(ClrObject o)
        {
            return _CompoundAce.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _CompoundAce.GetHashCode();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _CompoundAce.ToString();
        }

        [DispId(16)]
        public KnownAce AsKnownAce()
        {
            return ClrUtils.Wrap<KnownAce>(_CompoundAce);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the inner .NET ACE, whereas
            // GetWrappedType reports this wrapper's own type.
            return (Type)_CompoundAce.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _CompoundAce;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompoundAce);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompoundAce);
        }
        #endregion
    }
}
