/*
 * Wraps a System.ComponentModel.Design.ComponentRenameEventArgs, which records a component
 * together with its old and new names. The component can be given as a plain object, which is
 * stored as it is, or as a VallaRel.ClrObject, which is unwrapped first. It can be read back
 * either way through Component and Component_. Implicit conversions to and from the framework type
 * and VallaRel.ClrObject turn null into null, and the other members forward to the one wrapped
 * instance.
 */
namespace VallaRel.ComponentModel.Design
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.IO.Ports;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Versioning;
	using System.Security.Cryptography;
	using System.Web;

	public class ComponentRenameEventArgs : VallaRel.IClrObject
	{
		private System.ComponentModel.Design.ComponentRenameEventArgs _ComponentRenameEventArgs;

		public ComponentRenameEventArgs(System.ComponentModel.Design.ComponentRenameEventArgs componentRenameEventArgs)
		{
			this._ComponentRenameEventArgs = componentRenameEventArgs;
		}

		/// <summary>
		/// Stores the component as passed. An argument whose static type is VallaRel.ClrObject
		/// selects the next constructor instead, but one typed only as object lands here still
		/// wrapped.
		/// </summary>
		public ComponentRenameEventArgs(object component, string oldName, string newName)
		{
			this._ComponentRenameEventArgs = new System.ComponentModel.Design.ComponentRenameEventArgs(component, oldName, newName);
		}

		/// <summary>
		/// Unwraps the ClrObject so the framework args hold the underlying component rather than
		/// the wrapper.
		/// </summary>
		public ComponentRenameEventArgs(VallaRel.ClrObject component, string oldName, string newName)
		{
			this._ComponentRenameEventArgs = new System.ComponentModel.Design.ComponentRenameEventArgs(global::VallaRel.Common.ClrUtils.UnwrapObject(component), oldName, newName);
		}

		/// <summary>
		/// Reuses the framework args behind an EventArgs wrapper, so no names or component are
		/// copied.
		/// </summary>
		public ComponentRenameEventArgs(VallaRel.EventArgs eventargs) : this(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.ComponentRenameEventArgs>(eventargs))
		{}

		public static implicit operator ComponentRenameEventArgs(System.ComponentModel.Design.ComponentRenameEventArgs componentRenameEventArgs)
		{
			if (!(componentRenameEventArgs == null))
			{
				return new ComponentRenameEventArgs(componentRenameEventArgs);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.ComponentRenameEventArgs(ComponentRenameEventArgs componentRenameEventArgs)
		{
			if (!(componentRenameEventArgs == null))
			{
				return componentRenameEventArgs._ComponentRenameEventArgs;
			}
			return null;
		}

		public static implicit operator ComponentRenameEventArgs(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new ComponentRenameEventArgs((System.ComponentModel.Design.ComponentRenameEventArgs)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(ComponentRenameEventArgs componentRenameEventArgs)
		{
			if (!(componentRenameEventArgs == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(componentRenameEventArgs._ComponentRenameEventArgs);
			}
			return null;
		}

		/// <summary>
		/// Returns the component exactly as the framework args hold it, with no wrapping.
		/// </summary>
		[DispId(0)]
		public object Component
		{
			get
			{
				return this._ComponentRenameEventArgs.Component;
			}
		}

		/// <summary>
		/// Returns the same component as Component, converted through ClrUtils.AsClrObject for
		/// callers that work with ClrObject values.
		/// </summary>
		[DispId(1)]
		public VallaRel.ClrObject Component_
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(this._ComponentRenameEventArgs.Component);
			}
		}

		/// <summary>
		/// OldName and NewName are read-only here and come straight from the framework args, so
		/// they keep whatever values were given at construction, null included.
		/// </summary>
		[DispId(2)]
		public string OldName
		{
			get
			{
				return this._ComponentRenameEventArgs.OldName;
			}
		}

		[DispId(3)]
		public string NewName
		{
			get
			{
				return this._ComponentRenameEventArgs.NewName;
			}
		}

		[DispId(4)]
		public override string ToString()
		{
			return this._ComponentRenameEventArgs.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			return this._ComponentRenameEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._ComponentRenameEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return this._ComponentRenameEventArgs.GetHashCode();
		}

		[DispId(8)]
		public VallaRel.EventArgs AsEventArgs()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(this._ComponentRenameEventArgs);
		}

		[DispId(9)]
		public VallaRel.Type GetType()
		{
			return this._ComponentRenameEventArgs.GetType();
		}

		[DispId(10)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return this._ComponentRenameEventArgs;
		}

		[DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._ComponentRenameEventArgs);
		}

		[DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._ComponentRenameEventArgs);
		}
	}
}
