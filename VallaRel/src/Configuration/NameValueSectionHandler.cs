/*
 * Wraps a System.Configuration.NameValueSectionHandler so that it can travel as an IClrObject and
 * be called by dispatch id. Each member forwards to the single held handler. Arguments are
 * unwrapped with ClrUtils.UnwrapObject, and results in the ClrObject overloads are wrapped with
 * ClrUtils.AsClrObject. The implicit conversions to and from the framework type and ClrObject turn
 * null into null.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class NameValueSectionHandler : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework handler shared with whoever supplied it. Only the constructors assign it.
		/// </summary>
		private System.Configuration.NameValueSectionHandler _NameValueSectionHandler;
		
		#endregion
		
		/// <summary>
		/// No null check is done here. A null argument leaves a wrapper whose forwarding members
		/// throw NullReferenceException.
		/// </summary>
		public NameValueSectionHandler(System.Configuration.NameValueSectionHandler nameValueSectionHandler) {
			this._NameValueSectionHandler = nameValueSectionHandler;
		}
		
		public NameValueSectionHandler() {
			this._NameValueSectionHandler = new System.Configuration.NameValueSectionHandler();
		}
		
		/// <summary>
		/// Builds a fresh wrapper on every conversion, so wrapper identity does not follow handler
		/// identity.
		/// </summary>
		public static implicit operator NameValueSectionHandler(System.Configuration.NameValueSectionHandler nameValueSectionHandler) {
			if(nameValueSectionHandler != null) {
				return new NameValueSectionHandler(nameValueSectionHandler);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Configuration.NameValueSectionHandler(NameValueSectionHandler nameValueSectionHandler) {
			if(nameValueSectionHandler != null) {
				return nameValueSectionHandler._NameValueSectionHandler;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator NameValueSectionHandler(ClrObject rObject) {
			// The explicit cast types null as ClrObject, so both sides of != are ClrObject.
			if(rObject != (ClrObject)null) {
				// The cast to the framework handler type throws InvalidCastException when the
				// ClrObject holds an object of another type.
				return new NameValueSectionHandler((System.Configuration.NameValueSectionHandler)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(NameValueSectionHandler nameValueSectionHandler) {
			if(nameValueSectionHandler != null) {
				return ClrUtils.AsClrObject(nameValueSectionHandler._NameValueSectionHandler);
			}
			else {
				return null;
			}
		}
		
		
		#region Public Methods
		
		
		/// <summary>
		/// Ids are sequential from 0, so inserting a member shifts the ids that late-bound callers
		/// use.
		/// </summary>
		[DispId(0)]
		public object Create(object parent, object context, XmlNode section) {
			// The framework handler gets the unwrapped parent and context and a System.Xml.XmlNode
			// cast of the section. Its result is returned raw.
			return _NameValueSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(context), (System.Xml.XmlNode)section);
		}
		
		[DispId(1)]
		public ClrObject Create(ClrObject parent, ClrObject context, XmlNode section) {
			// Does the same as the object overload, except that the framework result is wrapped
			// with ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_NameValueSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(context), (System.Xml.XmlNode)section));
		}
		
		[DispId(2)]
		public override string ToString() {
			return _NameValueSectionHandler.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj) {
			// Equality is decided by the held handler's Equals, applied to the unwrapped argument.
			return _NameValueSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj) {
			return _NameValueSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public override int GetHashCode() {
			// Taken from the held handler, which keeps hash codes consistent with the Equals
			// above.
			return _NameValueSectionHandler.GetHashCode();
		}
		
		[DispId(6)]
		public IConfigurationSectionHandler AsIConfigurationSectionHandler() {
			return ClrUtils.Wrap<IConfigurationSectionHandler>(_NameValueSectionHandler);
		}
		
		[DispId(7)]
		public Type GetType() {
			// Hides object.GetType and returns the type of the held handler rather than the
			// wrapper's.
			return (Type)(_NameValueSectionHandler).GetType();
		}
		
		[DispId(8)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(9)] 
		public object Unwrap() {
			return _NameValueSectionHandler;
		}
		
		[DispId(10)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NameValueSectionHandler);
		}
		
		[DispId(11)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NameValueSectionHandler);
		}
		
		#endregion

	}//end NameValueSectionHandler
	
}//end VallaRel.Configuration
