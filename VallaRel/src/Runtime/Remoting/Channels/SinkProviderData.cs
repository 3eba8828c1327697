/*
 * Wraps a remoting SinkProviderData node so a COM or script host can read its name, property
 * dictionary and child list. Implicit conversions move between the wrapper, the raw framework
 * object and ClrObject, and each maps null to null instead of building an empty wrapper. Every
 * other member forwards to the one wrapped field, with arguments unwrapped on the way in and
 * collections wrapped on the way out.
 */
using System;

using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
	/// <summary>
	/// Wraps SinkProviderData, the parsed configuration node for a sink provider, with its name,
	/// properties and child nodes.
	/// </summary>
	public class SinkProviderData : IClrObject
	{
		/// <summary>
		/// The only state: it is set once by a constructor, and each member reads it without a null
		/// check, so a wrapper built around null fails on its first member call.
		/// </summary>
		private readonly System.Runtime.Remoting.Channels.SinkProviderData _SinkProviderData;
		
		public SinkProviderData( System.Runtime.Remoting.Channels.SinkProviderData sinkProviderData)
		{
			_SinkProviderData = sinkProviderData;
		}
		
		public static implicit operator SinkProviderData( System.Runtime.Remoting.Channels.SinkProviderData sinkProviderData)
		{
			return sinkProviderData == null ? null : new SinkProviderData(sinkProviderData);
		}
		
		public static implicit operator System.Runtime.Remoting.Channels.SinkProviderData( SinkProviderData sinkProviderData)
		{
			return sinkProviderData == null ? null : sinkProviderData._SinkProviderData;
		}
		
		public static implicit operator SinkProviderData(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds anything other than a
			// SinkProviderData.
			return rObject == null ? null : new SinkProviderData((System.Runtime.Remoting.Channels.SinkProviderData)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( SinkProviderData sinkProviderData)
		{
			return sinkProviderData == null ? null : ClrUtils.AsClrObject(sinkProviderData._SinkProviderData);
		}
		
		/// <summary>
		/// Builds a fresh underlying node from the name, with empty Properties and Children
		/// collections that the caller can fill in.
		/// </summary>
		public SinkProviderData(string name)
		{
			_SinkProviderData = new System.Runtime.Remoting.Channels.SinkProviderData(name);
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string Name { get { return _SinkProviderData.Name; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Properties { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SinkProviderData.Properties); } }
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IList Children { get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_SinkProviderData.Children); } }
		
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _SinkProviderData.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped first, so a comparison against another wrapper checks the
			// underlying nodes.
			return _SinkProviderData.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SinkProviderData.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _SinkProviderData.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetType()
		{
			// Reports the wrapped node's runtime type as a VallaRel.Type, while GetWrappedType
			// below gives the wrapper's own type through base.GetType.
			return _SinkProviderData.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _SinkProviderData;
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SinkProviderData);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the ClrObject conversion above, minus its null check, which
			// an instance call does not need.
			return ClrUtils.AsClrObject(_SinkProviderData);
		}
	}
}
