/*
 * Wraps a System.Configuration.NoSettingsVersionUpgradeAttribute as an IClrObject whose members
 * are reachable by dispatch id. The private field holds the framework attribute, and each property
 * and method forwards to it. Arguments are unwrapped through ClrUtils.UnwrapObject, and the
 * ClrObject-typed members wrap their results with ClrUtils.AsClrObject. The wrapper can also be
 * built from a general Attribute wrapper, and it can be viewed as Attribute or _Attribute through
 * ClrUtils.Wrap. The implicit conversions map null to null.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class NoSettingsVersionUpgradeAttribute : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework attribute behind the wrapper. It is set only by the constructors and is
		/// used by reference.
		/// </summary>
		private System.Configuration.NoSettingsVersionUpgradeAttribute _NoSettingsVersionUpgradeAttribute;
		
		#endregion
		
		/// <summary>
		/// Stores the argument without a null check, so a null instance makes every forwarding
		/// member throw NullReferenceException.
		/// </summary>
		public NoSettingsVersionUpgradeAttribute(System.Configuration.NoSettingsVersionUpgradeAttribute noSettingsVersionUpgradeAttribute) {
			this._NoSettingsVersionUpgradeAttribute = noSettingsVersionUpgradeAttribute;
		}
		
		public NoSettingsVersionUpgradeAttribute() {
			this._NoSettingsVersionUpgradeAttribute = new System.Configuration.NoSettingsVersionUpgradeAttribute();
		}

		/// <summary>
		/// Chains to the wrapping constructor with the framework instance that ClrUtils.UnWrap
		/// obtains from the broader Attribute wrapper.
		/// </summary>
		public NoSettingsVersionUpgradeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.NoSettingsVersionUpgradeAttribute>(attribute)) {}
		
		
		/// <summary>
		/// A new wrapper is created on each conversion, so two conversions of one attribute yield
		/// two distinct wrappers.
		/// </summary>
		public static implicit operator NoSettingsVersionUpgradeAttribute(System.Configuration.NoSettingsVersionUpgradeAttribute noSettingsVersionUpgradeAttribute) {
			if(noSettingsVersionUpgradeAttribute != null) {
				return new NoSettingsVersionUpgradeAttribute(noSettingsVersionUpgradeAttribute);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Configuration.NoSettingsVersionUpgradeAttribute(NoSettingsVersionUpgradeAttribute noSettingsVersionUpgradeAttribute) {
			if(noSettingsVersionUpgradeAttribute != null) {
				return noSettingsVersionUpgradeAttribute._NoSettingsVersionUpgradeAttribute;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator NoSettingsVersionUpgradeAttribute(ClrObject rObject) {
			// The null cast keeps both operands of != typed as ClrObject.
			if(rObject != (ClrObject)null) {
				// Throws InvalidCastException if the unwrapped object is not this framework
				// attribute type.
				return new NoSettingsVersionUpgradeAttribute((System.Configuration.NoSettingsVersionUpgradeAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(NoSettingsVersionUpgradeAttribute noSettingsVersionUpgradeAttribute) {
			if(noSettingsVersionUpgradeAttribute != null) {
				return ClrUtils.AsClrObject(noSettingsVersionUpgradeAttribute._NoSettingsVersionUpgradeAttribute);
			}
			else {
				return null;
			}
		}
		
		
		#region Public Properties
		
		
		/// <summary>
		/// Returns the framework attribute's TypeId as a plain object. TypeId_ gives the same value
		/// wrapped.
		/// </summary>
		[DispId(0)]
		public object TypeId {
			get {
				// Dispatch ids rise from 0 in declaration order, so reordering members changes the
				// ids late-bound callers rely on.
				return _NoSettingsVersionUpgradeAttribute.TypeId;
			}
		}
		
		/// <summary>
		/// The trailing underscore gives the ClrObject form its own name, because a property cannot
		/// be overloaded by return type.
		/// </summary>
		[DispId(1)] 
		public ClrObject TypeId_ {
			get {	
				return ClrUtils.AsClrObject(_NoSettingsVersionUpgradeAttribute.TypeId);
			}
		}
		#endregion
		
		#region Public Methods
		
		[DispId(2)]
		public override bool Equals(object obj) {
			// Uses the framework attribute's Equals against the unwrapped argument.
			return _NoSettingsVersionUpgradeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _NoSettingsVersionUpgradeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode() {
			// Delegates to the held attribute, matching how Equals is decided.
			return _NoSettingsVersionUpgradeAttribute.GetHashCode();
		}
		
		[DispId(5)]
		public bool Match(object obj) {
			// The unwrapped argument goes to the framework attribute's Match, and its answer is
			// returned unchanged.
			return _NoSettingsVersionUpgradeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Match(ClrObject obj) {
			return _NoSettingsVersionUpgradeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool IsDefaultAttribute() {
			return _NoSettingsVersionUpgradeAttribute.IsDefaultAttribute();
		}
		
		[DispId(8)]
		public override string ToString() {
			return _NoSettingsVersionUpgradeAttribute.ToString();
		}
		
		[DispId(9)]
		public Attribute AsAttribute() {
			// Hands the held attribute to ClrUtils.Wrap to get it typed as the Attribute in scope.
			return ClrUtils.Wrap<Attribute>(_NoSettingsVersionUpgradeAttribute);
		}
		
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			// Does the same as AsAttribute, but yields the _Attribute interface type.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_NoSettingsVersionUpgradeAttribute);
		}
		
		[DispId(11)]
		public Type GetType() {
			// Hides object.GetType and reports the held attribute's type instead of the wrapper's.
			return (Type)(_NoSettingsVersionUpgradeAttribute).GetType();
		}
		
		[DispId(12)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[DispId(13)] 
		public object Unwrap() {
			return _NoSettingsVersionUpgradeAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NoSettingsVersionUpgradeAttribute);
		}
		
		[DispId(15)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NoSettingsVersionUpgradeAttribute);
		}

		#endregion
	}//end NoSettingsVersionUpgradeAttribute
	
}//end VallaRel.Configuration
