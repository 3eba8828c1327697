/*
 * Wraps a framework IComponentConnector so its Connect and InitializeComponent calls can be made
 * through the ClrObject layer. Unlike the class wrappers, it has no implicit conversion to or from
 * the framework interface, because C# forbids user-defined conversions involving interface types.
 * Code in this assembly reaches the raw object through the internal AsObject property instead.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	public class IComponentConnector : IClrObject
	{
		private System.Windows.Markup.IComponentConnector _IComponentConnector;
		public IComponentConnector(System.Windows.Markup.IComponentConnector iComponentConnector)
		{
			this._IComponentConnector = iComponentConnector;
		}

		public static implicit operator IComponentConnector(ClrObject rObject)
		{
			if (rObject != null)
				return new IComponentConnector((System.Windows.Markup.IComponentConnector) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	public static implicit operator ClrObject(IComponentConnector iComponentConnector)
		{
			if (iComponentConnector != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iComponentConnector._IComponentConnector) as ClrObject;
				return null;
		}

		/// <summary>
		/// Gives this assembly a route back to the framework interface in place of the implicit
		/// conversion the language does not allow here.
		/// </summary>
		internal System.Windows.Markup.IComponentConnector AsObject { get { return _IComponentConnector; } }

		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public void Connect(int connectionId, object target)
		{
			_IComponentConnector.Connect(connectionId, VallaRel.Common.ClrUtils.UnwrapObject(target));
		}

		/// <summary>
		/// connectionId is passed unchanged. Only target goes through ClrUtils.UnwrapObject, and
		/// both overloads share that path.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public void Connect(int connectionId, ClrObject target)
		{
			_IComponentConnector.Connect(connectionId, VallaRel.Common.ClrUtils.UnwrapObject(target));
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public void InitializeComponent()
		{
			_IComponentConnector.InitializeComponent();
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the connector object, not of this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]		
		new public Type GetType()
		{
			return _IComponentConnector.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]		
		public object Unwrap()
		{
			return _IComponentConnector;
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IComponentConnector);
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IComponentConnector);
		}
	}
}
