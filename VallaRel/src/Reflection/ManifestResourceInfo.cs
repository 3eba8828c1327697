using System;
using System.Runtime.InteropServices;
using Generic = System.Collections.Generic;
using Compat = System;
using IO = System.IO;
using Text = System.Text;
using Threading = System.Threading;
using Resources = System.Resources;
using CN = VallaRel;
using CNReflection = VallaRel.Reflection;

namespace VallaRel.Reflection
{
    /// <summary>
    /// Represents the class that contains information about the location 
    /// and topology of a managed resource. This class cannot be inherited.
    /// </summary>
	public class ManifestResourceInfo : IClrObject
    {
        /// <summary>
        /// Stores CLR object.
        /// </summary>
		private System.Reflection.ManifestResourceInfo _ManifestResourceInfo;

		#region Constructors
        /// <summary>
        /// Initializes the <see cref="ManifestResourceInfo"/> class instance by using the specified <see cref="System.Reflection.ManifestResourceInfo"></see> object.
        /// </summary>
        /// <param name="manifestResourceInfo">
        /// CLR object to be wrapped.
        /// </param>
		public ManifestResourceInfo(System.Reflection.ManifestResourceInfo manifestResourceInfo) {
			// A null argument is stored as is, and every member that reads the field then throws
			// NullReferenceException.
			_ManifestResourceInfo = manifestResourceInfo;
		}
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes the <see cref="ManifestResourceInfo"/> class instance by using the specified <see cref="System.Reflection.Assembly"></see>, <see cref="System.String"></see>, and <see cref="System.Reflection.ResourceLocation"></see> values.
        /// </summary>
        /// <param name="containingAssembly">
        /// The <see cref="System.Reflection.Assembly"></see> in which the managed resource is contained.
        /// </param>
        /// <param name="containingFileName">
        /// The name of the file that contains the manifest for the assembly.
        /// </param>
        /// <param name="resourceLocation">
        /// A bitwise combination of the enumeration values.
        /// </param>
		public ManifestResourceInfo(CNReflection.Assembly containingAssembly, System.String containingFileName, System.Reflection.ResourceLocation resourceLocation) {
			// This cast requires containingAssembly to be convertible to a
			// System.Reflection.Assembly; a null wrapper passes null through to the framework
			// constructor.
			_ManifestResourceInfo = new System.Reflection.ManifestResourceInfo((System.Reflection.Assembly)containingAssembly, containingFileName, resourceLocation);
		}
        #endregion
		#region Cast operators
        /// <summary>
        /// Implicit cast <see cref="System.Reflection.ManifestResourceInfo"/> to <see cref="ManifestResourceInfo"/>.
        /// </summary>
        /// <param name="manifestResourceInfo"><see cref="System.Reflection.ManifestResourceInfo"/> object to be cast.</param>
        /// <returns><see cref="ManifestResourceInfo"/> object which has been cast.</returns>
		public static implicit operator ManifestResourceInfo(System.Reflection.ManifestResourceInfo manifestResourceInfo) {
			return manifestResourceInfo == null ? null : new ManifestResourceInfo((System.Reflection.ManifestResourceInfo)manifestResourceInfo);
		}
		/// <summary>
		/// Implicit cast <see cref="ManifestResourceInfo"/> to  <see cref="System.Reflection.ManifestResourceInfo"/> object.
		/// </summary>
		/// <param name="manifestResourceInfo"><see cref="ManifestResourceInfo"/> object to be cast.</param>
		/// <returns><see cref="System.Reflection.ManifestResourceInfo"/> object which has been cast.</returns>
		public static implicit operator System.Reflection.ManifestResourceInfo(ManifestResourceInfo manifestResourceInfo) {
			return manifestResourceInfo == null ? null : manifestResourceInfo._ManifestResourceInfo;
		}
        /// <summary>
        /// Implicit cast CLR object to <see cref="ManifestResourceInfo"/>.
        /// </summary>
        /// <param name="rObject">CLR object to be cast.</param>
        /// <returns><see cref="ManifestResourceInfo"/> object which has been cast.</returns>
		public static implicit operator ManifestResourceInfo(CN.ClrObject rObject) {
			// This throws InvalidCastException when the unwrapped object is not a
			// System.Reflection.ManifestResourceInfo.
			return rObject == null ? null : new ManifestResourceInfo((System.Reflection.ManifestResourceInfo)Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// This wraps the inner framework object, not this wrapper, unlike the matching cast in
		/// FileStreamArray.
		/// </summary>
		public static implicit operator CN.ClrObject(ManifestResourceInfo manifestResourceInfo) {
			return manifestResourceInfo == null ? null : Common.ClrUtils.AsClrObject(manifestResourceInfo._ManifestResourceInfo);
		}
        #endregion
		#region Properties
        /// <summary>
        /// Gets the containing assembly for the manifest resource.
        /// </summary>
		[DispId(0)]
		public Assembly ReferencedAssembly {
			// This is cast to the library's Assembly wrapper.
			get { return (Assembly)_ManifestResourceInfo.ReferencedAssembly; }
		}
        /// <summary>
        /// Gets the name of the file that contains the manifest resource, if it is not the same as the manifest file.
        /// </summary>
		[DispId(1)]
		public string FileName {
			// This is null when the resource is stored in the manifest file itself.
			get { return _ManifestResourceInfo.FileName; }
		}
        /// <summary>
        /// Gets the manifest resource's location.
        /// </summary>
		[DispId(2)]
		public System.Reflection.ResourceLocation ResourceLocation {
			get { return _ManifestResourceInfo.ResourceLocation; }
		}
        #endregion
		#region Methods
        /// <summary>
        /// Returns a string that represents the wrapped object.
        /// </summary>
		[DispId(3)]
		public override string ToString() {
			return _ManifestResourceInfo.ToString();
		}
        /// <summary>
        /// Determines whether the wrapped object equals the specified object.
        /// </summary>
		[DispId(4)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper around the same inner object compares
			// as equal. The framework type does not override Equals, so this checks reference
			// identity.
			return _ManifestResourceInfo.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
        /// <summary>
        /// Determines whether the wrapped object equals the specified CLR object.
        /// </summary>
		[DispId(5)]
		public bool Equals(CN.ClrObject obj) {
			return _ManifestResourceInfo.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
        /// <summary>
        /// Returns the hash code of the wrapped object.
        /// </summary>
		[DispId(6)]
		public override int GetHashCode() {
			// This matches Equals, so two wrappers around one inner object produce the same hash
			// code.
			return _ManifestResourceInfo.GetHashCode();
		}
        /// <summary>
        /// Gets the type of the wrapped object.
        /// </summary>
		[DispId(7)]
		public new Type GetType() {
			return (Type)_ManifestResourceInfo.GetType();
		}
        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
		[DispId(8)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
        /// <summary>
        /// Returns the wrapped object.
        /// </summary>
		[DispId(9)]
		public object Unwrap() {
			return _ManifestResourceInfo;
		}
        /// <summary>
        /// Returns a pointer to the wrapped object.
        /// </summary>
		[DispId(10)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_ManifestResourceInfo);
		}
        /// <summary>
        /// Returns the wrapped object as a CLR object.
        /// </summary>
		[DispId(11)]
		public CN.ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_ManifestResourceInfo);
		}
        #endregion
	}
}
