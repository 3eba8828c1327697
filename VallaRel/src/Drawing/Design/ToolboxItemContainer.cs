/*
 * Wraps a System.Drawing.Design.ToolboxItemContainer behind IClrObject, forwarding each property
 * and method to the private instance and converting ToolboxItem, IDataObject and ICollection
 * arguments between VallaRel wrappers and framework types at the boundary. The implicit
 * conversions move between this wrapper, the raw container and ClrObject, and each of them maps
 * null to null.
 */
using System;
using System.Drawing.Design;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Windows.Forms;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
// Attributes
using System.Runtime.InteropServices;

#pragma warning disable CA2200
#pragma warning disable CS1591
namespace VallaRel.Drawing.Design
{
	public class ToolboxItemContainer : IClrObject
	{
		private System.Drawing.Design.ToolboxItemContainer _ToolboxItemContainer;
		public ToolboxItemContainer(System.Drawing.Design.ToolboxItemContainer toolboxItemContainer) {
			this._ToolboxItemContainer = toolboxItemContainer;
		}

		public ToolboxItemContainer(ToolboxItem item) {
			this._ToolboxItemContainer = new System.Drawing.Design.ToolboxItemContainer((System.Drawing.Design.ToolboxItem)item);
		}

		public ToolboxItemContainer(VallaRel.Windows.Forms.IDataObject_Forms data) {
			// The data object is unwrapped to System.Windows.Forms.IDataObject before the
			// framework constructor receives it.
			this._ToolboxItemContainer = new System.Drawing.Design.ToolboxItemContainer(ClrUtils.UnWrap<System.Windows.Forms.IDataObject>(data));
		}
		//implicit operators
		public static implicit operator ToolboxItemContainer(System.Drawing.Design.ToolboxItemContainer toolboxItemContainer) {
			return toolboxItemContainer != null ? new ToolboxItemContainer(toolboxItemContainer) : null;
		}
		public static implicit operator System.Drawing.Design.ToolboxItemContainer(ToolboxItemContainer toolboxItemContainer) {
			return toolboxItemContainer != null ? toolboxItemContainer._ToolboxItemContainer : null;
		}
		public static implicit operator ToolboxItemContainer(ClrObject rObject) {
			// A non-null unwrapped object must be a ToolboxItemContainer, or the cast throws
			// InvalidCastException.
			return rObject != (ClrObject)null
					? new ToolboxItemContainer((System.Drawing.Design.ToolboxItemContainer)ClrUtils.UnwrapObject(rObject))
					: null;
		}
		public static implicit operator ClrObject(ToolboxItemContainer toolboxItemContainer) {
			// Wraps the inner container rather than this wrapper.
			return toolboxItemContainer != null ? ClrUtils.AsClrObject(toolboxItemContainer._ToolboxItemContainer) : null;
		}
		
		//properties
		[DispId(0)]
		public bool IsCreated {
			get {
				return _ToolboxItemContainer.IsCreated;
			}
		}
		[DispId(1)]
		public bool IsTransient {
			get {
				return _ToolboxItemContainer.IsTransient;
			}
		}
		[DispId(2)]
		public VallaRel.Windows.Forms.IDataObject_Forms ToolboxData {
			get {
				return ClrUtils.Wrap<VallaRel.Windows.Forms.IDataObject_Forms>(_ToolboxItemContainer.ToolboxData);
			}
		}
		[DispId(3)]
		public void UpdateFilter(ToolboxItem item) {
			_ToolboxItemContainer.UpdateFilter((System.Drawing.Design.ToolboxItem)item);
		}
		[DispId(4)]
		public override bool Equals(object obj) {
			// Equals and GetHashCode both defer to the inner container, so wrappers around equal
			// containers agree in hash-based collections; the argument passes through
			// ClrUtils.UnwrapObject first.
			return _ToolboxItemContainer.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _ToolboxItemContainer.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public VallaRel.Collections.ICollection GetFilter(VallaRel.Collections.ICollection creators) {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ToolboxItemContainer.GetFilter(ClrUtils.UnWrap<System.Collections.ICollection>(creators)));
		}

		[DispId(7)]
		public override int GetHashCode() {
			return _ToolboxItemContainer.GetHashCode();
		}
		[DispId(8)]
		public ToolboxItem GetToolboxItem(VallaRel.Collections.ICollection creators) {
			// creators is unwrapped to System.Collections.ICollection for the container, and the
			// item it returns is converted to the ToolboxItem wrapper.
			return (ToolboxItem)_ToolboxItemContainer.GetToolboxItem(ClrUtils.UnWrap<System.Collections.ICollection>(creators));
		}

		[DispId(9)]
		public override string ToString() {
			return _ToolboxItemContainer.ToString();
		}

		//IClrObject
		[DispId(10)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ToolboxItemContainer);
		}
		[DispId(11)]
		public Type GetType() {
			// Hides object.GetType to report the inner container's type, while GetWrappedType
			// gives this wrapper's type.
			return (Type)_ToolboxItemContainer.GetType();
		}
		[DispId(12)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[DispId(13)]
		public object Unwrap() {
			return _ToolboxItemContainer;
		}
		[DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ToolboxItemContainer);
		}
		[DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ToolboxItemContainer);
		}
	}
}
