/*
 * Wraps .NET GacInstalled evidence, which marks an assembly as installed in the global assembly
 * cache, and forwards each call to the held instance. Implicit conversions link the wrapper, the
 * raw object and ClrObject, mapping null to null. AsEvidenceBase and the EvidenceBase constructor
 * move between this type and the general evidence wrapper. AsIIdentityPermissionFactory exposes
 * the same object through the factory wrapper declared alongside.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Reflection;
using RObject = VallaRel.ClrObject;

namespace VallaRel.Security.Policy
{
    public class GacInstalled : IClrObject
    {
        private System.Security.Policy.GacInstalled _GacInstalled;
        public GacInstalled(System.Security.Policy.GacInstalled gacInstalled) { this._GacInstalled = gacInstalled; }
        public GacInstalled() { this._GacInstalled = new System.Security.Policy.GacInstalled(); }
        /// <summary>
        /// Narrows a general EvidenceBase wrapper back to this type by unwrapping it through
        /// ClrUtils and chaining to the first constructor.
        /// </summary>
        public GacInstalled(EvidenceBase evidencebase) : this(ClrUtils.UnWrap<System.Security.Policy.GacInstalled>(evidencebase)) { }
        public static implicit operator GacInstalled(System.Security.Policy.GacInstalled gacInstalled)
        {
            return ((gacInstalled != null)
                      ? new VallaRel.Security.Policy.GacInstalled(gacInstalled)
                      : null);
        }
        public static implicit operator System.Security.Policy.GacInstalled(VallaRel.Security.Policy.GacInstalled gacInstalled)
        {
            return ((gacInstalled != null) 
                      ? gacInstalled._GacInstalled 
                      : null);
        }
        public static implicit operator GacInstalled(RObject rObject)
        {
            return (!(rObject == null))
                      ? new GacInstalled((System.Security.Policy.GacInstalled)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(GacInstalled gacInstalled)
        {
            return ((gacInstalled != null) 
                      ? ClrUtils.AsClrObject(gacInstalled._GacInstalled) 
                      : null);
        }
        /// <summary>
        /// Asks the .NET object for the identity permission matching the evidence and wraps the
        /// result through ClrUtils.
        /// </summary>
        [DispId(0)]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            return ClrUtils.Wrap<IPermission>(_GacInstalled.CreateIdentityPermission((System.Security.Policy.Evidence)evidence));
        }
        [DispId(1)]
        public override bool Equals(object o)
        {
            return _GacInstalled.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(2)]
        public bool Equals(RObject o)
        {
            return _GacInstalled.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(3)]
        public override int GetHashCode()
        {
            return _GacInstalled.GetHashCode();
        }
        /// <summary>
        /// Clone returns an EvidenceBase wrapper, Copy returns the raw .NET copy as object, and
        /// Copy_ returns the same kind of copy as a ClrObject.
        /// </summary>
        [DispId(4)]
        public VallaRel.Security.Policy.EvidenceBase Clone()
        {
            return (EvidenceBase)_GacInstalled.Clone();
        }
        [DispId(5)]
        public object Copy()
        {
            return _GacInstalled.Copy();
        }
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload Copy by return type alone.
        /// </summary>
        [DispId(6)]
        public RObject Copy_()
        {
            return ClrUtils.AsClrObject(_GacInstalled.Copy());
        }
        [DispId(7)]
        public override string ToString()
        {
            return _GacInstalled.ToString();
        }
        [DispId(8)]
        public VallaRel.Security.Policy.EvidenceBase AsEvidenceBase()
        {
            return ClrUtils.Wrap<VallaRel.Security.Policy.EvidenceBase>(_GacInstalled);
        }
        [DispId(9)]
        public VallaRel.Security.Policy.IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return ClrUtils.Wrap<VallaRel.Security.Policy.IIdentityPermissionFactory>(_GacInstalled);
        }
        [DispId(10)]
        public Type GetType()
        {
            return _GacInstalled.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type, unlike GetType, which reports the wrapped
        /// object's type.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _GacInstalled;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GacInstalled);
        }
        [DispId(14)]
        public RObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GacInstalled);
        }
    }
}
