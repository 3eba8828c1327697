/*
 * Wraps a .NET security descriptor for ClrObject and dispatch-id callers. It forwards owner,
 * group, control flags and the binary and SDDL renderings to one held
 * System.Security.AccessControl.GenericSecurityDescriptor. The .NET class is abstract, so the
 * single constructor wraps an existing concrete descriptor. Implicit operators convert among this
 * class, the .NET type and ClrObject, handing over the inner reference to and from the .NET type
 * instead of a copy.
 */
namespace VallaRel.Security.AccessControl
{
    #region Using Directives
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using _GenericSecurityDescriptor = System.Security.AccessControl.GenericSecurityDescriptor;
    #endregion
    public class GenericSecurityDescriptor : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// Every member dereferences this field, so a null here makes each member throw
        /// NullReferenceException.
        /// </summary>
        private _GenericSecurityDescriptor _GenericSecurityDescriptor;
        #endregion
        #region Constructors
        public GenericSecurityDescriptor(_GenericSecurityDescriptor genericSecurityDescriptor)
        {
            _GenericSecurityDescriptor = genericSecurityDescriptor;
        }
        #endregion
        #region Operator Overloads
        public static implicit operator GenericSecurityDescriptor(_GenericSecurityDescriptor genericSecurityDescriptor)
        {
            return genericSecurityDescriptor == null ? null : new GenericSecurityDescriptor(genericSecurityDescriptor);
        }

        public static implicit operator _GenericSecurityDescriptor(GenericSecurityDescriptor genericSecurityDescriptor)
        {
            return genericSecurityDescriptor == null ? null : genericSecurityDescriptor._GenericSecurityDescriptor;
        }

        public static implicit operator GenericSecurityDescriptor(ClrObject rObject)
        {
            // Null maps to null; an unwrapped object that is not a .NET security descriptor fails
            // the cast with InvalidCastException.
            return rObject == null ? null : new GenericSecurityDescriptor((_GenericSecurityDescriptor)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GenericSecurityDescriptor genericSecurityDescriptor)
        {
            return genericSecurityDescriptor == null ? null : ClrUtils.AsClrObject(genericSecurityDescriptor._GenericSecurityDescriptor);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Dispatch ids number members from 0 upward, and late-bound callers address members by
        /// them.
        /// </summary>
        [DispId(0)]
        public ControlFlags ControlFlags
        {
            get { return _GenericSecurityDescriptor.ControlFlags; }
        }

        [DispId(1)]
        public SecurityIdentifier Owner
        {
            get { return (SecurityIdentifier)_GenericSecurityDescriptor.Owner; }
            // Writes straight into the inner descriptor, so other holders of that .NET object see
            // the new owner, and BinaryLength and both renderings change with it.
            set { _GenericSecurityDescriptor.Owner = (System.Security.Principal.SecurityIdentifier)value; }
        }

        [DispId(2)]
        public SecurityIdentifier Group
        {
            get { return (SecurityIdentifier)_GenericSecurityDescriptor.Group; }
            set { _GenericSecurityDescriptor.Group = (System.Security.Principal.SecurityIdentifier)value; }
        }

        [DispId(3)]
        public int BinaryLength
        {
            get { return _GenericSecurityDescriptor.BinaryLength; }
        }
        #endregion
        #region Public Methods
        [DispId(4)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            // Fills BinaryLength bytes from offset; with BinaryLength 60 and offset 8 the
            // converted array must hold at least 68 bytes, or the .NET method throws.
            _GenericSecurityDescriptor.GetBinaryForm((byte[])binaryForm, offset);
        }

        [DispId(5)]
        public string GetSddlForm(AccessControlSections includeSections)
        {
            // The sections choose what enters the string; for example Owner | Group yields only
            // the O: and G: parts, leaving out both ACLs.
            return _GenericSecurityDescriptor.GetSddlForm(includeSections);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _GenericSecurityDescriptor.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first; GetHashCode uses the same
            // inner descriptor, so equality and hashing agree.
            return _GenericSecurityDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _GenericSecurityDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _GenericSecurityDescriptor.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType to report the concrete .NET descriptor type, while
            // GetWrappedType reports this wrapper's type.
            return (Type)_GenericSecurityDescriptor.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _GenericSecurityDescriptor;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GenericSecurityDescriptor);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GenericSecurityDescriptor);
        }
        #endregion
    }
}
