/*
 * Wraps a System.ComponentModel.Design.ComponentEventArgs, the event argument that carries one
 * component, so it can move between VallaRel and framework code. A wrapper can take an existing
 * framework object, build a new one from an unwrapped component, or reuse the one held by a
 * VallaRel.EventArgs wrapper. Implicit conversions to and from the framework type and
 * VallaRel.ClrObject turn null into null. Every other member forwards to the single wrapped
 * instance.
 */
namespace VallaRel.ComponentModel.Design
{
	using System;
	using System.ComponentModel.Design.Serialization;
	using System.IO.Ports;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Versioning;
	using System.Security.Cryptography;
	using System.Web;

	public class ComponentEventArgs : VallaRel.IClrObject
	{
		private System.ComponentModel.Design.ComponentEventArgs _ComponentEventArgs;

		public ComponentEventArgs(System.ComponentModel.Design.ComponentEventArgs componentEventArgs)
		{
			this._ComponentEventArgs = componentEventArgs;
		}

		/// <summary>
		/// The component is unwrapped to the framework IComponent before the framework object is
		/// built. The Component property below wraps it again on each read.
		/// </summary>
		public ComponentEventArgs(IComponent component)
		{
			this._ComponentEventArgs = new System.ComponentModel.Design.ComponentEventArgs(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		/// <summary>
		/// Reuses the framework object behind an EventArgs wrapper instead of creating one. UnWrap
		/// has to yield a ComponentEventArgs for this to succeed.
		/// </summary>
		public ComponentEventArgs(VallaRel.EventArgs eventargs) : this(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.ComponentEventArgs>(eventargs))
		{}

		public static implicit operator ComponentEventArgs(System.ComponentModel.Design.ComponentEventArgs componentEventArgs)
		{
			if (!(componentEventArgs == null))
			{
				return new ComponentEventArgs(componentEventArgs);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.ComponentEventArgs(ComponentEventArgs componentEventArgs)
		{
			if (!(componentEventArgs == null))
			{
				return componentEventArgs._ComponentEventArgs;
			}
			return null;
		}

		public static implicit operator ComponentEventArgs(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new ComponentEventArgs((System.ComponentModel.Design.ComponentEventArgs)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(ComponentEventArgs componentEventArgs)
		{
			if (!(componentEventArgs == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(componentEventArgs._ComponentEventArgs);
			}
			return null;
		}

		/// <summary>
		/// Returns the framework component passed through ClrUtils.Wrap, not the object that was
		/// given to the constructor.
		/// </summary>
		[DispId(0)]
		public IComponent Component
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<IComponent>(this._ComponentEventArgs.Component);
			}
		}

		[DispId(1)]
		public override string ToString()
		{
			return this._ComponentEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return this._ComponentEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._ComponentEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return this._ComponentEventArgs.GetHashCode();
		}

		/// <summary>
		/// Presents the same framework instance as its EventArgs base type, so no new event data is
		/// created.
		/// </summary>
		[DispId(5)]
		public VallaRel.EventArgs AsEventArgs()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(this._ComponentEventArgs);
		}

		[DispId(6)]
		public VallaRel.Type GetType()
		{
			return this._ComponentEventArgs.GetType();
		}

		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return this._ComponentEventArgs;
		}

		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._ComponentEventArgs);
		}

		[DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._ComponentEventArgs);
		}
	}
}
