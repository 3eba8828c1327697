/*
 * Wraps the framework's StrongName evidence and StrongNamePublicKeyBlob in classes that implement
 * IClrObject. Each class holds one framework instance in a private field and forwards every
 * property and method to it. Implicit operators convert in both directions between each wrapper,
 * its framework type and ClrObject, and map null to null, so callers can pass any of these forms.
 * StrongName takes and returns wrapper blobs: the blob's implicit operators turn them into
 * framework blobs on the way in and into new wrappers on the way out. DispId attributes give each
 * public member a fixed dispatch number for late-bound COM callers.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Permissions;

namespace VallaRel.Security.Policy
{
    public class StrongName : IClrObject
    {
        /// <summary>
        /// Stores the reference as given, without copying it, so this wrapper and any other holder
        /// of the framework object share one instance. A null argument is accepted here and only
        /// fails later, with a NullReferenceException, when a member reads the field.
        /// </summary>
        public StrongName(System.Security.Policy.StrongName strongName)
        {
            _StrongName = strongName;
        }
        
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a missing value can still be
        /// detected on both sides of the conversion.
        /// </summary>
        public static implicit operator StrongName(System.Security.Policy.StrongName strongName)
        {
            if(strongName != null)
                return new StrongName(strongName);
        
            return null;
        }
        /// <summary>
        /// Returns the stored reference itself, not a copy, so changes made through either side
        /// show on the other.
        /// </summary>
        public static implicit operator System.Security.Policy.StrongName(StrongName strongName)
        {
            if (strongName != null)
                return strongName._StrongName;
        
            return null;
        }
        /// <summary>
        /// The null test is written as a negated ==, so any == overload that ClrObject defines
        /// decides what counts as null. The explicit cast throws InvalidCastException when
        /// ClrUtils.UnwrapObject yields a non-null object that is not a framework StrongName.
        /// </summary>
        public static implicit operator StrongName(ClrObject rObject)
        {
            if (!(rObject == null))
                return new StrongName((System.Security.Policy.StrongName)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(StrongName strongName)
        {
            if (strongName != null)
                return ClrUtils.AsClrObject(strongName._StrongName);
        
            return null;
        }

        System.Security.Policy.StrongName _StrongName;

        /// <summary>
        /// The wrapper blob reaches the framework constructor through the blob's implicit operator,
        /// which turns a null wrapper into null. The framework constructor rejects a null blob or a
        /// null name with ArgumentNullException.
        /// </summary>
        public StrongName(VallaRel.Security.Permissions.StrongNamePublicKeyBlob blob, string name, Version version)
        {
            _StrongName = new System.Security.Policy.StrongName(blob, name, version);
        }

        /// <summary>
        /// Each read converts the framework blob into a new wrapper through the implicit operator,
        /// so two reads give distinct wrapper objects unless the key is null. Compare blobs with
        /// Equals, not by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Permissions.StrongNamePublicKeyBlob PublicKey
        {
            get
            {
                return _StrongName.PublicKey;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return _StrongName.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Version Version
        {
            get
            {
                return _StrongName.Version;
            }
        }

        /// <summary>
        /// The evidence goes to the framework unchanged, and the identity permission it returns
        /// comes back through ClrUtils.Wrap&lt;IPermission&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            return ClrUtils.Wrap<IPermission>(_StrongName.CreateIdentityPermission(evidence));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public EvidenceBase Clone()
        {
            return _StrongName.Clone();
        }

        /// <summary>
        /// Copy returns the framework copy as a plain object, and Copy_ returns a copy passed
        /// through ClrUtils.AsClrObject. C# cannot overload on return type alone, so the second
        /// method needs a different name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object Copy()
        {
            return _StrongName.Copy();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Copy_()
        {
            return ClrUtils.AsClrObject(_StrongName.Copy());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _StrongName.ToString();
        }

        /// <summary>
        /// The framework object decides equality against whatever ClrUtils.UnwrapObject returns for
        /// the argument. GetHashCode below delegates the same way, so wrappers that compare equal
        /// also hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object o)
        {
            return _StrongName.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject o)
        {
            return _StrongName.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _StrongName.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public EvidenceBase AsEvidenceBase()
        {
            return ClrUtils.Wrap<EvidenceBase>(this._StrongName);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return ClrUtils.Wrap<IIdentityPermissionFactory>(this._StrongName);
        }

        /// <summary>
        /// This hides object.GetType and returns the framework object's type, while GetWrappedType
        /// returns the wrapper's own type through base.GetType. A call made through an object-typed
        /// reference still reaches object.GetType, because hiding a method is not virtual.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return _StrongName.GetType();
        }

    	[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        /// <summary>
        /// Returns the same stored reference that the implicit operator to the framework type
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._StrongName;
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StrongName);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StrongName);
        }

        /// <summary>
        /// Extracts the framework StrongName from the EvidenceBase with ClrUtils.UnWrap and passes
        /// it to the storing constructor. This constructor itself creates no framework object.
        /// </summary>
        public StrongName(EvidenceBase evidencebase)
            : this(ClrUtils.UnWrap<System.Security.Policy.StrongName>(evidencebase))
        {
        }
    }
}

namespace VallaRel.Security.Permissions
{
    /// <summary>
    /// Uses the same wrapper pattern for the public key blob. StrongName and
    /// StrongNameMembershipCondition expose this type as PublicKey, and its implicit operators
    /// carry it to and from the framework blob that those classes need.
    /// </summary>
    public class StrongNamePublicKeyBlob : IClrObject
    {
        public StrongNamePublicKeyBlob(System.Security.Permissions.StrongNamePublicKeyBlob strongNamePublicKeyBlob)
        {
            _StrongNamePublicKeyBlob = strongNamePublicKeyBlob;
        }

        public static implicit operator StrongNamePublicKeyBlob(System.Security.Permissions.StrongNamePublicKeyBlob strongNamePublicKeyBlob)
        {
            if(strongNamePublicKeyBlob != null)
                return new StrongNamePublicKeyBlob(strongNamePublicKeyBlob);
        
            return null;
        }
        public static implicit operator System.Security.Permissions.StrongNamePublicKeyBlob(StrongNamePublicKeyBlob strongNamePublicKeyBlob)
        {
            if (strongNamePublicKeyBlob != null)
                return strongNamePublicKeyBlob._StrongNamePublicKeyBlob;
        
            return null;
        }
        public static implicit operator StrongNamePublicKeyBlob(ClrObject rObject)
        {
            if (!(rObject == null))
                return new StrongNamePublicKeyBlob((System.Security.Permissions.StrongNamePublicKeyBlob)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(StrongNamePublicKeyBlob strongNamePublicKeyBlob)
        {
            if (strongNamePublicKeyBlob != null)
                return ClrUtils.AsClrObject(strongNamePublicKeyBlob._StrongNamePublicKeyBlob);
        
            return null;
        }

        System.Security.Permissions.StrongNamePublicKeyBlob _StrongNamePublicKeyBlob;

        /// <summary>
        /// The (byte[]) cast relies on a conversion that the ByteArray type supplies. The framework
        /// constructor rejects a null array with ArgumentNullException.
        /// </summary>
        public StrongNamePublicKeyBlob(ByteArray publicKey)
        {
            _StrongNamePublicKeyBlob = new System.Security.Permissions.StrongNamePublicKeyBlob((byte[])publicKey);
        }

        /// <summary>
        /// Equality is the framework blob's comparison of key bytes against whatever
        /// ClrUtils.UnwrapObject returns for the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override bool Equals(object obj)
        {
            return _StrongNamePublicKeyBlob.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Equals(ClrObject obj)
        {
            return _StrongNamePublicKeyBlob.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override int GetHashCode()
        {
            return _StrongNamePublicKeyBlob.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _StrongNamePublicKeyBlob.ToString();
        }

        /// <summary>
        /// As in StrongName, GetType reports the framework type and GetWrappedType reports the
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return _StrongNamePublicKeyBlob.GetType();
        }

    	[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return this._StrongNamePublicKeyBlob;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StrongNamePublicKeyBlob);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StrongNamePublicKeyBlob);
        }

    }
}
