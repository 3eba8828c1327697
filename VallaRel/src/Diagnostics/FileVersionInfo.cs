/*
 * Exposes a file's version resource fields to COM and scripting callers by wrapping a platform
 * FileVersionInfo and forwarding every read to it. Conversion operators move values between the
 * wrapper, the platform object and ClrObject, and map null to null in each direction. Each public
 * member carries a fixed dispatch id that late-bound callers bind to. Equality, hashing, text and
 * type queries defer to the held instance, while GetWrappedType, Unwrap and the As methods let
 * callers reach the wrapper's own type or the raw object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Diagnostics;

namespace VallaRel.Diagnostics {
	/// <summary>
	/// Read-only wrapper over System.Diagnostics.FileVersionInfo; it exposes no setters and only
	/// reads from the held instance.
	/// </summary>
	public class FileVersionInfo : IClrObject {

		/// <summary>
		/// The one held instance that every member reads from; only the constructor assigns it, so
		/// it never changes afterwards.
		/// </summary>
		private System.Diagnostics.FileVersionInfo _FileVersionInfo;

		/// <summary>
		/// Stores the instance without a null check; a null here fails on the first member access.
		/// </summary>
		public FileVersionInfo(System.Diagnostics.FileVersionInfo fileVersionInfo) {
			this._FileVersionInfo = fileVersionInfo;
		}

		/// <summary>
		/// A null platform object converts to a null wrapper.
		/// </summary>
		public static implicit operator FileVersionInfo(System.Diagnostics.FileVersionInfo fileVersionInfo) {
			return fileVersionInfo == null ? (FileVersionInfo)null : new FileVersionInfo(fileVersionInfo);
		}

		public static implicit operator System.Diagnostics.FileVersionInfo(FileVersionInfo fileVersionInfo) {
			// Returns the held reference itself, so the caller gets the very object this wrapper
			// reads from.
			return fileVersionInfo == null ? (System.Diagnostics.FileVersionInfo)null : fileVersionInfo._FileVersionInfo;
		}

		/// <summary>
		/// Throws on the cast when the ClrObject does not hold a FileVersionInfo.
		/// </summary>
		public static implicit operator FileVersionInfo(ClrObject rObject)
		{
			// A null ClrObject short-circuits to a null wrapper before any unwrap is attempted.
			return rObject == (ClrObject)null
				? (FileVersionInfo)null : new FileVersionInfo((System.Diagnostics.FileVersionInfo)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(FileVersionInfo fileVersionInfo)
		{
			// The held object, not the wrapper, is what gets packed into the ClrObject.
			return fileVersionInfo == null
				? (ClrObject)null : ClrUtils.AsClrObject(fileVersionInfo._FileVersionInfo);
		}

		/// <summary>
		/// Ids run in declaration order from 0 to 35; inserting a member in the middle shifts every
		/// later id that late-bound callers rely on.
		/// </summary>
		[DispId(0)]
		public string Comments {
			get {
				// String properties pass on whatever the held object returns, with no defaulting
				// or trimming here.
				return (string)_FileVersionInfo.Comments;
			}

		}

		[DispId(1)]
		public string CompanyName {
			get {
				return (string)_FileVersionInfo.CompanyName;
			}

		}

		/// <summary>
		/// The numeric parts and the version strings come straight from the held object and are not
		/// recomputed here.
		/// </summary>
		[DispId(2)]
		public System.Int32 FileBuildPart {
			get {
				return (System.Int32)_FileVersionInfo.FileBuildPart;
			}

		}

		[DispId(3)]
		public string FileDescription {
			get {
				return (string)_FileVersionInfo.FileDescription;
			}

		}

		[DispId(4)]
		public System.Int32 FileMajorPart {
			get {
				return (System.Int32)_FileVersionInfo.FileMajorPart;
			}

		}

		[DispId(5)]
		public System.Int32 FileMinorPart {
			get {
				return (System.Int32)_FileVersionInfo.FileMinorPart;
			}

		}

		[DispId(6)]
		public string FileName {
			get {
				return (string)_FileVersionInfo.FileName;
			}

		}

		[DispId(7)]
		public System.Int32 FilePrivatePart {
			get {
				return (System.Int32)_FileVersionInfo.FilePrivatePart;
			}

		}

		[DispId(8)]
		public string FileVersion {
			get {
				return (string)_FileVersionInfo.FileVersion;
			}

		}

		[DispId(9)]
		public string InternalName {
			get {
				return (string)_FileVersionInfo.InternalName;
			}

		}

		[DispId(10)]
		public bool IsDebug {
			get {
				// The flags are read from the held object on each call; nothing is cached in the
				// wrapper.
				return (bool)_FileVersionInfo.IsDebug;
			}

		}

		[DispId(11)]
		public bool IsPatched {
			get {
				return (bool)_FileVersionInfo.IsPatched;
			}

		}

		[DispId(12)]
		public bool IsPrivateBuild {
			get {
				return (bool)_FileVersionInfo.IsPrivateBuild;
			}

		}

		[DispId(13)]
		public bool IsPreRelease {
			get {
				return (bool)_FileVersionInfo.IsPreRelease;
			}

		}

		[DispId(14)]
		public bool IsSpecialBuild {
			get {
				return (bool)_FileVersionInfo.IsSpecialBuild;
			}

		}

		[DispId(15)]
		public string Language {
			get {
				return (string)_FileVersionInfo.Language;
			}

		}

		[DispId(16)]
		public string LegalCopyright {
			get {
				return (string)_FileVersionInfo.LegalCopyright;
			}

		}

		[DispId(17)]
		public string LegalTrademarks {
			get {
				return (string)_FileVersionInfo.LegalTrademarks;
			}

		}

		[DispId(18)]
		public string OriginalFilename {
			get {
				return (string)_FileVersionInfo.OriginalFilename;
			}

		}

		[DispId(19)]
		public string PrivateBuild {
			get {
				return (string)_FileVersionInfo.PrivateBuild;
			}

		}

		[DispId(20)]
		public System.Int32 ProductBuildPart {
			get {
				return (System.Int32)_FileVersionInfo.ProductBuildPart;
			}

		}

		[DispId(21)]
		public System.Int32 ProductMajorPart {
			get {
				return (System.Int32)_FileVersionInfo.ProductMajorPart;
			}

		}

		[DispId(22)]
		public System.Int32 ProductMinorPart {
			get {
				return (System.Int32)_FileVersionInfo.ProductMinorPart;
			}

		}

		[DispId(23)]
		public string ProductName {
			get {
				return (string)_FileVersionInfo.ProductName;
			}

		}

		[DispId(24)]
		public System.Int32 ProductPrivatePart {
			get {
				return (System.Int32)_FileVersionInfo.ProductPrivatePart;
			}

		}

		[DispId(25)]
		public string ProductVersion {
			get {
				return (string)_FileVersionInfo.ProductVersion;
			}

		}

		[DispId(26)]
		public string SpecialBuild {
			get {
				return (string)_FileVersionInfo.SpecialBuild;
			}

		}

		[DispId(27)]
		public override string ToString() {
			return _FileVersionInfo.ToString();
		}

		[DispId(28)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper compares by its held object.
			return (bool)_FileVersionInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(29)]
		public bool Equals(ClrObject obj) {
			// Gives ClrObject callers the same unwrap-then-compare path as the object overload.
			return (bool)_FileVersionInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(30)]
		public override int GetHashCode() {
			// Two wrappers around the same instance hash alike, matching the Equals overloads.
			return (int)_FileVersionInfo.GetHashCode();
		}

		/// <summary>
		/// Reports the held object's type; GetWrappedType gives the wrapper's type.
		/// </summary>
		[DispId(31)]
		public new Type GetType() {
			return (VallaRel.Type)_FileVersionInfo.GetType();
		}

		[DispId(32)]
		public Type GetWrappedType() {
			// Calls object's GetType on the wrapper, since the new GetType above hides it only
			// within this class.
			return (Type)base.GetType();
		}

		[DispId(33)]
		public object Unwrap() {
			// Hands out the held reference, so callers share state with this wrapper.
			return (object)_FileVersionInfo;
		}

		[DispId(34)]
		public IntPtr AsPointer() {
			// The pointer is taken for the held object, not for the wrapper.
			return ClrUtils.AsPointer(_FileVersionInfo);
		}

		[DispId(35)]
		public ClrObject AsClrObject() {
			// Yields the same ClrObject as the implicit conversion gives for a non-null wrapper.
			return ClrUtils.AsClrObject(_FileVersionInfo);
		}

	}

} // namespace
