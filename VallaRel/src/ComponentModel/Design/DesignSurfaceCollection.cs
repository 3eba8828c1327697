/*
 * Wraps a framework DesignSurfaceCollection so dispatch callers can reach it by DispId, and
 * forwards most members to the held instance. Four implicit conversions move values between the
 * wrapper, the framework type and ClrObject. Each conversion maps null to null instead of building
 * a wrapper around nothing. Results that are themselves framework objects, such as the enumerator
 * or the collection interface views, are passed through ClrUtils.Wrap before being returned.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	public class DesignSurfaceCollection : IClrObject
	{
		/// <summary>
		/// Held collection; Count, the indexer and ToString dereference it, so it is expected to be
		/// non-null.
		/// </summary>
		private System.ComponentModel.Design.DesignSurfaceCollection _DesignSurfaceCollection;
		public DesignSurfaceCollection(System.ComponentModel.Design.DesignSurfaceCollection designSurfaceCollection)
		{
			_DesignSurfaceCollection = designSurfaceCollection;
		}
		public static implicit operator System.ComponentModel.Design.DesignSurfaceCollection(DesignSurfaceCollection designSurfaceCollection)
		{
			if(designSurfaceCollection != null)
				return designSurfaceCollection._DesignSurfaceCollection;
			return null;
		}
		public static implicit operator DesignSurfaceCollection(System.ComponentModel.Design.DesignSurfaceCollection designSurfaceCollection)
		{
			if(designSurfaceCollection != null)
				return new DesignSurfaceCollection(designSurfaceCollection);
			return null;
		}
		public static implicit operator DesignSurfaceCollection(ClrObject rObject)
		{
			if(rObject != null)
				return new DesignSurfaceCollection((System.ComponentModel.Design.DesignSurfaceCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DesignSurfaceCollection designSurfaceCollection)
		{
			if(designSurfaceCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(designSurfaceCollection._DesignSurfaceCollection);
			return null;
		}
		#region Properties
		/// <summary>
		/// DispIds run from 0 upward in declaration order, and dispatch callers bind to these
		/// numbers, so renumbering or reordering members changes what existing callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			get
			{
				return (_DesignSurfaceCollection.Count);
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public DesignSurface this[int index]
		{
			get
			{
				// The index goes straight to the framework collection, so any range check is that
				// collection's; the element is then converted to DesignSurface by an explicit
				// cast.
				return (DesignSurface)(_DesignSurfaceCollection[index]);
			}
		}
		#endregion
		#region Methods
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DesignSurfaceCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(3)]
		public void CopyTo(DesignSurfaceArray array, int index)
		{
			_DesignSurfaceCollection.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return (_DesignSurfaceCollection.ToString());
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before comparison, and GetHashCode
			// below hashes the held object, so equality and hashing both rest on the framework
			// collection rather than on this wrapper.
			return (_DesignSurfaceCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return (_DesignSurfaceCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return (_DesignSurfaceCollection.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DesignSurfaceCollection);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DesignSurfaceCollection);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType with new and reports the held collection's runtime type;
			// GetWrappedType below returns this wrapper class's own type through base.GetType.
			return (VallaRel.Type)(_DesignSurfaceCollection.GetType());
		}
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _DesignSurfaceCollection;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DesignSurfaceCollection);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DesignSurfaceCollection);
		}
		#endregion
	}
}
