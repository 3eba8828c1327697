/*
 * Wraps a .NET known ACE, the abstract ACE base carrying an access mask and a SID, and forwards
 * each property and method to one held System.Security.AccessControl.KnownAce. A wrapper comes
 * from an existing .NET ACE or by narrowing a GenericAce wrapper, and AsGenericAce widens it back.
 * Implicit operators convert between this class, the .NET type and ClrObject. Conversions with the
 * .NET type share one reference, so setter changes reach every holder.
 */
namespace VallaRel.Security.AccessControl
{
    #region Using Directives
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using System.Security.AccessControl;
    using System.Runtime.InteropServices;
    using _KnownAce = System.Security.AccessControl.KnownAce;
    #endregion
    public class KnownAce : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// Sole state; any member used on a wrapper built around null throws
        /// NullReferenceException.
        /// </summary>
        private _KnownAce _KnownAce;
        #endregion
        #region Constructors
        public KnownAce(_KnownAce knownAce)
        {
            _KnownAce = knownAce;
        }

        /// <summary>
        /// Narrows a GenericAce wrapper by having ClrUtils.UnWrap return its inner object as the
        /// .NET known ACE.
        /// </summary>
        public KnownAce(GenericAce genericace)
            : this(ClrUtils.UnWrap<_KnownAce>(genericace))
        {
        }
        #endregion
        #region Operator Overloads
        public static implicit operator KnownAce(_KnownAce knownAce)
        {
            return knownAce == null ? null : new KnownAce(knownAce);
        }

        public static implicit operator _KnownAce(KnownAce knownAce)
        {
            return knownAce == null ? null : knownAce._KnownAce;
        }

        public static implicit operator KnownAce(ClrObject rObject)
        {
            // Null gives null; an unwrapped object of another type throws InvalidCastException at
            // the cast.
            return rObject == null ? null : new KnownAce((_KnownAce)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(KnownAce knownAce)
        {
            return knownAce == null ? null : ClrUtils.AsClrObject(knownAce._KnownAce);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Dispatch ids number members from 0 upward for late-bound callers, who depend on these
        /// numbers.
        /// </summary>
        [DispId(0)]
        public int AccessMask
        {
            get { return _KnownAce.AccessMask; }
            // Mutates the inner ACE in place, so any ACL or wrapper sharing that object sees the
            // new mask.
            set { _KnownAce.AccessMask = value; }
        }

        [DispId(1)]
        public SecurityIdentifier SecurityIdentifier
        {
            get { return (SecurityIdentifier)_KnownAce.SecurityIdentifier; }
            set { _KnownAce.SecurityIdentifier = (System.Security.Principal.SecurityIdentifier)value; }
        }

        [DispId(2)]
        public AceType AceType
        {
            get { return _KnownAce.AceType; }
        }

        [DispId(3)]
        public AceFlags AceFlags
        {
            get { return _KnownAce.AceFlags; }
            // The inheritance, propagation and audit properties below are derived from these bits;
            // for example setting ObjectInherit | NoPropagateInherit reads back as
            // InheritanceFlags ObjectInherit and PropagationFlags NoPropagateInherit.
            set { _KnownAce.AceFlags = value; }
        }

        [DispId(4)]
        public bool IsInherited
        {
            get { return _KnownAce.IsInherited; }
        }

        [DispId(5)]
        public InheritanceFlags InheritanceFlags
        {
            get { return _KnownAce.InheritanceFlags; }
        }

        [DispId(6)]
        public PropagationFlags PropagationFlags
        {
            get { return _KnownAce.PropagationFlags; }
        }

        [DispId(7)]
        public AuditFlags AuditFlags
        {
            get { return _KnownAce.AuditFlags; }
        }

        [DispId(8)]
        public int BinaryLength
        {
            get { return _KnownAce.BinaryLength; }
        }
        #endregion
        #region Public Methods
        [DispId(9)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            // Writes BinaryLength bytes from offset into the converted array; with BinaryLength 24
            // and offset 0 the array needs at least 24 bytes, or the .NET method throws.
            _KnownAce.GetBinaryForm((byte[])binaryForm, offset);
        }

        [DispId(10)]
        public GenericAce Copy()
        {
            // Returns a separate .NET ACE, converted to the GenericAce wrapper, so later edits to
            // either leave the other unchanged.
            return _KnownAce.Copy();
        }

        [DispId(11)]
        public override bool Equals(object o)
        {
            // The argument is unwrapped before the .NET Equals compares; GetHashCode forwards to
            // the same ACE, so the two stay consistent.
            return _KnownAce.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(12)]
        public bool Equals(ClrObject o)
        {
            return _KnownAce.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _KnownAce.GetHashCode();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _KnownAce.ToString();
        }

        [DispId(15)]
        public GenericAce AsGenericAce()
        {
            return ClrUtils.Wrap<GenericAce>(_KnownAce);
        }

        [DispId(16)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the concrete .NET ACE type; GetWrappedType gives
            // this wrapper's type.
            return (Type)_KnownAce.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _KnownAce;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KnownAce);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KnownAce);
        }
        #endregion
    }
}
