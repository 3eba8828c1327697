/*
 * Wraps a System.ComponentModel.Design.Data.DesignerDataConnection, which carries a connection's
 * name, provider name and connection string, so late-bound callers can create and read one. Each
 * property forwards to the held connection. The four-argument constructor also sets the configured
 * flag that IsConfigured later reports. Implicit conversions move between the wrapper, the
 * framework class and ClrObject, with null giving null.
 */
using System;
using System.ComponentModel.Design.Data;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DesignerDataConnection : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this; no member checks it for null before use.
		/// </summary>
		private global::System.ComponentModel.Design.Data.DesignerDataConnection _DesignerDataConnection;

		#region Interop Object
		public DesignerDataConnection(global::System.ComponentModel.Design.Data.DesignerDataConnection designerDataConnection)
		{
			this._DesignerDataConnection = designerDataConnection;
		}

		/// <summary>
		/// Leaves the configured flag to the framework constructor; use the four-argument overload
		/// to set it explicitly.
		/// </summary>
		public DesignerDataConnection(string name, string providerName, string connectionString)
		{
			this._DesignerDataConnection = new global::System.ComponentModel.Design.Data.DesignerDataConnection(name, providerName, connectionString);
		}

		public DesignerDataConnection(string name, string providerName, string connectionString, bool isConfigured)
		{
			this._DesignerDataConnection = new global::System.ComponentModel.Design.Data.DesignerDataConnection(name, providerName, connectionString, isConfigured);
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataConnection(global::System.ComponentModel.Design.Data.DesignerDataConnection designerDataConnection)
		{ 
			return (designerDataConnection == null ) ? null : new DesignerDataConnection(designerDataConnection);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataConnection(DesignerDataConnection designerDataConnection)
		{
			return (designerDataConnection == null) ? null : designerDataConnection._DesignerDataConnection;
		}

		public static implicit operator DesignerDataConnection(ClrObject rObject)
		{
			// The unwrapped value is cast to DesignerDataConnection, so a ClrObject holding
			// another type throws InvalidCastException.
			return (rObject == (ClrObject)null) ? null : new DesignerDataConnection((global::System.ComponentModel.Design.Data.DesignerDataConnection)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataConnection designerDataConnection)
		{
			return (designerDataConnection == null) ? null : ClrUtils.AsClrObject(designerDataConnection._DesignerDataConnection);
		}
		#endregion

		#region Interop Properties
		[System.Runtime.InteropServices.DispId(0)]
		public string ConnectionString
		{ 
			// Returns the connection string exactly as the wrapped connection holds it, with no
			// parsing here.
			get { return this._DesignerDataConnection.ConnectionString; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsConfigured
		{ 
			get { return this._DesignerDataConnection.IsConfigured; }
		}

		/// <summary>
		/// Name comes from the wrapped connection; the wrapper keeps no copy of any property value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string Name
		{ 
			get { return this._DesignerDataConnection.Name; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string ProviderName
		{ 
			get { return this._DesignerDataConnection.ProviderName; }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return this._DesignerDataConnection.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// The other object is unwrapped through ClrUtils before the connection's own Equals
			// compares it.
			return this._DesignerDataConnection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataConnection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return this._DesignerDataConnection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public new Type GetType()
		{
			// Hides object.GetType, so callers see the framework connection type; GetWrappedType
			// gives this wrapper class instead.
			return this._DesignerDataConnection.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return this._DesignerDataConnection;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is taken from the held connection, not from this wrapper object.
			return ClrUtils.AsPointer(this._DesignerDataConnection);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DesignerDataConnection);
		}
		#endregion
	}
}
