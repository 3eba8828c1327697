/*
 * Wraps a System.Configuration.NameValueFileSectionHandler so it can be handled as an IClrObject
 * and called by dispatch id. One private field holds the framework handler, and every member
 * forwards to it. Incoming arguments pass through ClrUtils.UnwrapObject first, and the ClrObject
 * overloads wrap their results with ClrUtils.AsClrObject. Implicit conversions move between the
 * wrapper, the framework type and ClrObject, and map null to null in each direction.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class NameValueFileSectionHandler : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework handler that every member forwards to. It is held by reference, assigned
		/// only in the constructors and never replaced afterwards.
		/// </summary>
		private System.Configuration.NameValueFileSectionHandler _NameValueFileSectionHandler;
		
		#endregion
		
		/// <summary>
		/// Stores the given instance as is, with no null check. Callers must pass a non-null
		/// handler, because every member dereferences this field.
		/// </summary>
		public NameValueFileSectionHandler(System.Configuration.NameValueFileSectionHandler nameValueFileSectionHandler) {
			this._NameValueFileSectionHandler = nameValueFileSectionHandler;
		}
		
		public NameValueFileSectionHandler() {
			this._NameValueFileSectionHandler = new System.Configuration.NameValueFileSectionHandler();
		}
		
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one framework handler twice gives
		/// two distinct wrappers around the same object.
		/// </summary>
		public static implicit operator NameValueFileSectionHandler(System.Configuration.NameValueFileSectionHandler nameValueFileSectionHandler) {
			if(nameValueFileSectionHandler != null) {
				return new NameValueFileSectionHandler(nameValueFileSectionHandler);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Hands back the exact instance the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator System.Configuration.NameValueFileSectionHandler(NameValueFileSectionHandler nameValueFileSectionHandler) {
			if(nameValueFileSectionHandler != null) {
				return nameValueFileSectionHandler._NameValueFileSectionHandler;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator NameValueFileSectionHandler(ClrObject rObject) {
			// Casting null to ClrObject keeps both operands of != typed as ClrObject.
			if(rObject != (ClrObject)null) {
				// The unwrapped object is cast to the framework handler type, so a ClrObject
				// holding some other type fails here with InvalidCastException.
				return new NameValueFileSectionHandler((System.Configuration.NameValueFileSectionHandler)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(NameValueFileSectionHandler nameValueFileSectionHandler) {
			if(nameValueFileSectionHandler != null) {
				return ClrUtils.AsClrObject(nameValueFileSectionHandler._NameValueFileSectionHandler);
			}
			else {
				return null;
			}
		}
		
		
		#region Public Methods
		
		
		/// <summary>
		/// Dispatch ids run consecutively from 0 and give each overload its own id. Renumbering
		/// them changes which member a late-bound caller reaches by id.
		/// </summary>
		[DispId(0)]
		public object Create(object parent, object configContext, XmlNode section) {
			// Parent and context are unwrapped, and the section is cast to System.Xml.XmlNode,
			// before the framework handler reads it. The raw framework result is returned
			// unwrapped.
			return _NameValueFileSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(configContext), (System.Xml.XmlNode)section);
		}
		
		[DispId(1)]
		public ClrObject Create(ClrObject parent, ClrObject configContext, XmlNode section) {
			// Makes the same framework call as the object overload, then wraps the result with
			// ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_NameValueFileSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(configContext), (System.Xml.XmlNode)section));
		}
		
		[DispId(2)]
		public override string ToString() {
			return _NameValueFileSectionHandler.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj) {
			// The comparison is done by the held handler's own Equals, against the unwrapped
			// argument.
			return _NameValueFileSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj) {
			return _NameValueFileSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public override int GetHashCode() {
			// Delegates to the held handler, so hash codes follow the same object that Equals
			// compares.
			return _NameValueFileSectionHandler.GetHashCode();
		}
		
		[DispId(6)]
		public IConfigurationSectionHandler AsIConfigurationSectionHandler() {
			// Passes the held handler to ClrUtils.Wrap to get it typed as
			// IConfigurationSectionHandler.
			return ClrUtils.Wrap<IConfigurationSectionHandler>(_NameValueFileSectionHandler);
		}
		
		[DispId(7)]
		public Type GetType() {
			// Hides object.GetType and reports the held handler's type, cast to the Type in scope,
			// rather than the wrapper's own type.
			return (Type)(_NameValueFileSectionHandler).GetType();
		}
		
		[DispId(8)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(9)] 
		public object Unwrap() {
			return _NameValueFileSectionHandler;
		}
		
		[DispId(10)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NameValueFileSectionHandler);
		}
		
		[DispId(11)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NameValueFileSectionHandler);
		}
		
		#endregion

	}//end NameValueFileSectionHandler
	
}//end VallaRel.Configuration
