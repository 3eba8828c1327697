/*
 * Wraps a System.ComponentModel.Design.CommandID, which pairs a menu-group Guid with an integer
 * command number, and converts it to and from the framework type and VallaRel.ClrObject, turning
 * null into null. Both values are fixed when the framework object is built and are only read after
 * that.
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

	public class CommandID : VallaRel.IClrObject
	{
		private System.ComponentModel.Design.CommandID _CommandID;

		public CommandID(System.ComponentModel.Design.CommandID commandID)
		{
			this._CommandID = commandID;
		}

		/// <summary>
		/// menuGroup is cast explicitly to System.Guid before the framework constructor runs. The
		/// Guid property below casts back the other way.
		/// </summary>
		public CommandID(VallaRel.Guid menuGroup, int commandID)
		{
			this._CommandID = new System.ComponentModel.Design.CommandID((System.Guid)menuGroup, commandID);
		}

		public static implicit operator CommandID(System.ComponentModel.Design.CommandID commandID)
		{
			if (!(commandID == null))
			{
				return new CommandID(commandID);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.CommandID(CommandID commandID)
		{
			if (!(commandID == null))
			{
				return commandID._CommandID;
			}
			return null;
		}

		public static implicit operator CommandID(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException if the ClrObject does not hold a framework
				// CommandID.
				return new CommandID((System.ComponentModel.Design.CommandID)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(CommandID commandID)
		{
			if (!(commandID == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(commandID._CommandID);
			}
			return null;
		}

		[DispId(0)]
		public int ID
		{
			get
			{
				return this._CommandID.ID;
			}
		}

		[DispId(1)]
		public VallaRel.Guid Guid
		{
			get
			{
				return (VallaRel.Guid)this._CommandID.Guid;
			}
		}

		/// <summary>
		/// The framework CommandID decides equality after the argument is unwrapped, so two
		/// separate wrappers holding the same group and number compare equal.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return this._CommandID.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._CommandID.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return this._CommandID.GetHashCode();
		}

		[DispId(5)]
		public override string ToString()
		{
			return this._CommandID.ToString();
		}

		/// <summary>
		/// Returns the wrapped framework object's type. GetWrappedType returns this wrapper's own
		/// type through base.GetType.
		/// </summary>
		[DispId(6)]
		public VallaRel.Type GetType()
		{
			return this._CommandID.GetType();
		}

		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return this._CommandID;
		}

		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._CommandID);
		}

		[DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._CommandID);
		}
	}
}
