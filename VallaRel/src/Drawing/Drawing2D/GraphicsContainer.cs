/*
 * Wraps a System.Drawing.Drawing2D.GraphicsContainer so it can be passed around as an IClrObject
 * and reached through numbered dispatch members. The one private field holds the wrapped instance,
 * and every member either forwards to it or hands it to ClrUtils. The implicit operators convert
 * in both directions between the wrapper, the framework type and ClrObject. Each operator maps
 * null to null rather than building a wrapper around nothing.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D
{
	public class GraphicsContainer : IClrObject
	{
		/// <summary>
		/// Only the constructor assigns this field, so a wrapper stays bound to one container for
		/// its whole lifetime.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsContainer _GraphicsContainer;

		/// <summary>
		/// Stores the argument as given, with no null check; a wrapper built from null throws
		/// NullReferenceException from any member that dereferences the field.
		/// </summary>
		public GraphicsContainer(
			System.Drawing.Drawing2D.GraphicsContainer graphicsContainer)
		{
			_GraphicsContainer = graphicsContainer;
		}

		public static implicit operator GraphicsContainer(
			System.Drawing.Drawing2D.GraphicsContainer graphicsContainer)
		{
			if (graphicsContainer != null)
				return new GraphicsContainer(graphicsContainer);
			return null;
		}

		public static implicit operator System.Drawing.Drawing2D.GraphicsContainer(
			GraphicsContainer graphicsContainer)
		{
			if (graphicsContainer != null)
				return graphicsContainer._GraphicsContainer;
			return null;
		}

		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the framework type, so an object of
		/// another type throws InvalidCastException, while a null result gives a wrapper holding
		/// null.
		/// </summary>
		public static implicit operator GraphicsContainer(ClrObject rObject)
		{
			if (rObject != null)
				return new GraphicsContainer((System.Drawing.Drawing2D.GraphicsContainer)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(GraphicsContainer graphicsContainer)
		{
			if (graphicsContainer != null)
				return ClrUtils.AsClrObject(graphicsContainer._GraphicsContainer);
			return null;
		}

		/// <summary>
		/// Late-bound callers select members by these dispatch numbers, 0 to 14, so renumbering or
		/// reusing one changes which method such a caller reaches.
		/// </summary>
		[DispId(0)]
		public object GetLifetimeService()
		{
			return _GraphicsContainer.GetLifetimeService();
		}

		[DispId(1)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_GraphicsContainer.GetLifetimeService());
		}

		[DispId(2)]
		public new object InitializeLifetimeService()
		{
			return _GraphicsContainer.InitializeLifetimeService();
		}

		[DispId(3)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_GraphicsContainer.InitializeLifetimeService());
		}

		[DispId(4)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _GraphicsContainer.CreateObjRef(requestedType);
		}

		[DispId(5)]
		public override string ToString()
		{
			return _GraphicsContainer.ToString();
		}

		[DispId(6)]
		public override bool Equals(
			object obj)
		{
			// The argument is unwrapped before comparing, and GetHashCode also delegates to the
			// wrapped object, so equality and hashing both follow the container's own rules.
			return _GraphicsContainer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(
			ClrObject obj)
		{
			return _GraphicsContainer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _GraphicsContainer.GetHashCode();
		}

		[DispId(9)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(_GraphicsContainer);
		}

		[DispId(10)]
		public new Type GetType()
		{
			return _GraphicsContainer.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public new object Unwrap()
		{
			return _GraphicsContainer;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_GraphicsContainer);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_GraphicsContainer);
		}
	}
}
