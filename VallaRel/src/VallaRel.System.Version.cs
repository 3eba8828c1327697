/*
 * Wraps a System.Version in an IClrObject class with DispId-numbered members that forward to the
 * single stored _Version. The constructors mirror those of System.Version, so parsing and range
 * checks happen there. Implicit operators convert between the wrapper, System.Version and
 * ClrObject, mapping null to null. The comparison and equality overloads unwrap their argument
 * before handing it to System.Version, so a wrapper, a ClrObject or a raw version can each be
 * compared against this one.
 */
namespace VallaRel {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;




    public class Version : IClrObject {
        private System.Version _Version;

        /// <summary>
        /// Stores the reference as given. System.Version is immutable, so sharing it with other
        /// holders cannot change what this wrapper reports.
        /// </summary>
        public Version(System.Version version) {
          _Version = version;
        }

        public Version(int major, int minor, int build, int revision) {
          _Version = new System.Version(major, minor, build, revision);
        }

        public Version(int major, int minor, int build) {
          _Version = new System.Version(major, minor, build);
        }

        /// <summary>
        /// Build and Revision are left undefined, so the Build and Revision properties return -1.
        /// For example, new Version(1, 2) reports Major 1, Minor 2, Build -1, Revision -1.
        /// </summary>
        public Version(int major, int minor) {
          _Version = new System.Version(major, minor);
        }

        /// <summary>
        /// The string is parsed by System.Version, which throws on text it cannot read, such as a
        /// single component, a non-numeric part or a number too large for an int.
        /// </summary>
        public Version(string version) {
          _Version = new System.Version(version);
        }

        /// <summary>
        /// Creates version 0.0, with Build and Revision both -1.
        /// </summary>
        public Version() {
          _Version = new System.Version();
        }


        public static implicit operator Version(System.Version version) {
          if (version != null) return new Version(version);
          return null;
        }

        public static implicit operator System.Version(Version version) {
          if (version != null) return version._Version;
          return null;
        }


        public static implicit operator Version(ClrObject rObject) {
          // A ClrObject that unwraps to anything other than a System.Version throws
          // InvalidCastException at this cast.
          if (rObject != null) return new Version((System.Version)(ClrUtils.UnwrapObject(rObject)));
          return null;
        }

        public static implicit operator ClrObject(Version version) {
          if (version != null) return ClrUtils.AsClrObject(version._Version);
          return null;
        }


        // Properties

        [DispId(0)]
        public int Major {
          get { return _Version.Major; }
        }

        [DispId(1)]
        public int Minor {
          get { return _Version.Minor; }
        }

        [DispId(2)]
        public int Build {
          get { return _Version.Build; }
        }

        [DispId(3)]
        public int Revision {
          get { return _Version.Revision; }
        }

        [DispId(4)]
        public short MajorRevision {
          // MajorRevision is the high 16 bits of Revision, and MinorRevision is the low 16. For
          // example, Revision 65539 (0x10003) gives MajorRevision 1 and MinorRevision 3.
          get { return _Version.MajorRevision; }
        }

        [DispId(5)]
        public short MinorRevision {
          get { return _Version.MinorRevision; }
        }


        // Member Methods

        [DispId(6)]
        public object Clone() {
          // Returns the raw System.Version copy, not a wrapper. Clone_ below returns the same copy
          // as a ClrObject instead.
          return _Version.Clone();
        }

        [DispId(7)]
        public ClrObject Clone_() {
          return ClrUtils.AsClrObject(_Version.Clone());
        }

        [DispId(8)]
        public int CompareTo(object version) {
          // After unwrapping, System.Version returns 1 for null and throws ArgumentException when
          // the argument is not a Version.
          return _Version.CompareTo(ClrUtils.UnwrapObject(version));
        }


        [DispId(9)]
        public int CompareTo(ClrObject version) {
          return _Version.CompareTo(ClrUtils.UnwrapObject(version));
        }


        [DispId(10)]
        public int CompareTo(Version value) {
          // The cast uses the implicit operator, so a null wrapper becomes a null Version, which
          // compares as smaller and gives 1.
          return _Version.CompareTo((System.Version)value);
        }

        [DispId(11)]
        public override bool Equals(object obj) {
          return _Version.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(12)]
        public bool Equals(ClrObject obj) {
          return _Version.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(13)]
        public bool Equals(Version obj) {
          // A null wrapper unwraps to null, and the result is then false.
          return _Version.Equals((System.Version)obj);
        }


        [DispId(14)]
        public override int GetHashCode() {
          return _Version.GetHashCode();
        }

        [DispId(15)]
        public override string ToString() {
          return _Version.ToString();
        }

        [DispId(16)]
        public string ToString(int fieldCount) {
          // fieldCount runs from 0 to 4 and may not exceed the defined components. For example,
          // version 1.2 gives "1" for 1 but throws ArgumentException for 3.
          return _Version.ToString(fieldCount);
        }

        [DispId(17)]
        public ICloneable AsICloneable() {
          return ClrUtils.Wrap<ICloneable>(_Version);
        }

        [DispId(18)]
        public IComparable AsIComparable() {
          return ClrUtils.Wrap<IComparable>(_Version);
        }


        [DispId(19)]
        public Type GetType() {
          return (Type)(_Version.GetType());
        }

        [DispId(20)]
        public Type GetWrappedType() {
          return (Type)(base.GetType());
        }

        [DispId(21)]
        public object Unwrap() {
          return _Version;
        }

        [DispId(22)]
        public VallaRel.IntPtr AsPointer() {
          return ClrUtils.AsPointer(_Version);
        }

        [DispId(23)]
        public ClrObject AsClrObject() {
          return ClrUtils.AsClrObject(_Version);
        }
    }
}
