/*
 * Wraps .NET Hash evidence, which carries digests of an assembly, and forwards each call to the
 * held instance. It can be built from an assembly wrapper or a general EvidenceBase wrapper, or by
 * HashHelper from a known digest. Implicit conversions join the wrapper, the raw Hash and
 * ClrObject, with null mapping to null. GenerateHash accepts the HashAlgorithm wrapper, whose
 * implicit conversion hands the .NET algorithm to the framework.
 */
using VallaRel.IO;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Reflection;
using RObject = VallaRel.ClrObject;

namespace VallaRel.Security.Policy
{
    public class Hash : IClrObject
    {
        private System.Security.Policy.Hash _Hash;
        public Hash(System.Security.Policy.Hash hash) { _Hash = hash; }
        /// <summary>
        /// Casts the assembly wrapper to System.Reflection.Assembly, and the .NET Hash reads its
        /// digests from that assembly.
        /// </summary>
        public Hash(VallaRel.Reflection.Assembly assembly) { _Hash = new System.Security.Policy.Hash((System.Reflection.Assembly)assembly); }
        /// <summary>
        /// Narrows a general EvidenceBase wrapper back to this type by unwrapping through ClrUtils
        /// and chaining to the first constructor.
        /// </summary>
        public Hash(EvidenceBase evidencebase) : this(ClrUtils.UnWrap<System.Security.Policy.Hash>(evidencebase)) { }
        public static implicit operator Hash(System.Security.Policy.Hash hash)
        {
            return ((hash != null)
                      ? new VallaRel.Security.Policy.Hash(hash)
                      : null);
        }
        public static implicit operator System.Security.Policy.Hash(VallaRel.Security.Policy.Hash hash)
        {
            return ((!object.ReferenceEquals(hash, null)) 
                      ? hash._Hash 
                      : null);
        }
        public static implicit operator Hash(RObject rObject)
        {
            return (!(rObject == null))
                      ? new Hash((System.Security.Policy.Hash)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(Hash hash)
        {
            return ((hash != null) 
                      ? ClrUtils.AsClrObject(hash._Hash) 
                      : null);
        }
        /// <summary>
        /// Each digest property gives the value for one fixed algorithm: 20 bytes for SHA1, 32 for
        /// SHA256 and 16 for MD5.
        /// </summary>
        [ DispId(0) ] public VallaRel.ByteArray SHA1 { get { return (ByteArray)_Hash.SHA1; } }
        [ DispId(1) ] public VallaRel.ByteArray SHA256 { get { return (ByteArray)_Hash.SHA256; } }
        [ DispId(2) ] public VallaRel.ByteArray MD5 { get { return (ByteArray)_Hash.MD5; } }
        [ DispId(3) ] public VallaRel.Security.Policy.EvidenceBase Clone() { return (EvidenceBase)_Hash.Clone(); }
        /// <summary>
        /// The serialisation info and context are cast to their .NET types and then filled by the
        /// wrapped Hash.
        /// </summary>
        [ DispId(4) ] public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context) { _Hash.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,(System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// The wrapper algorithm converts through its implicit operator, so a null argument reaches
        /// .NET as null.
        /// </summary>
        [ DispId(5) ] public VallaRel.ByteArray GenerateHash(VallaRel.Security.Cryptography.HashAlgorithm hashAlg) { return (ByteArray)_Hash.GenerateHash((System.Security.Cryptography.HashAlgorithm)hashAlg); }
        [ DispId(6) ] public override string ToString() { return _Hash.ToString(); }
        [ DispId(7) ] public override bool Equals(object obj) { return _Hash.Equals(ClrUtils.UnwrapObject(obj)); }
        [ DispId(8) ] public bool Equals(RObject obj) { return _Hash.Equals(ClrUtils.UnwrapObject(obj)); }
        [ DispId(9) ] public override int GetHashCode() { return _Hash.GetHashCode(); }
        [ DispId(10) ] public VallaRel.Security.Policy.EvidenceBase AsEvidenceBase() { return ClrUtils.Wrap<VallaRel.Security.Policy.EvidenceBase>(_Hash); }
        [ DispId(11) ] public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Hash); }
        [ DispId(12) ] public VallaRel.Type GetType() { return (System.Type)_Hash.GetType(); }
        /// <summary>
        /// Returns the wrapper's own type, whereas GetType reports the wrapped Hash's type.
        /// </summary>
        [ DispId(13) ] public Type GetWrappedType() { return base.GetType(); }
        [ DispId(14) ] public object Unwrap() { return _Hash; }
        [ DispId(15) ] public IntPtr AsPointer() { return ClrUtils.AsPointer(_Hash); }
        [ DispId(16) ] public RObject AsClrObject() { return ClrUtils.AsClrObject(_Hash); }
    }
}
