/*
 * Wraps a System.Drawing.Drawing2D.GraphicsState so it can travel as an IClrObject and be called
 * through fixed dispatch numbers. Every member reads the single private field and either forwards
 * to the wrapped state or passes it to a ClrUtils helper. Four implicit operators convert among
 * the wrapper, the framework type and ClrObject, each mapping null to null.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D
{
	public class GraphicsState : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructor, so one wrapper always refers to the same saved state.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsState _GraphicsState;

		/// <summary>
		/// Keeps the reference without copying or checking it; a null argument surfaces later as a
		/// NullReferenceException from the forwarding members.
		/// </summary>
		public GraphicsState(
			System.Drawing.Drawing2D.GraphicsState graphicsState)
		{
			_GraphicsState = graphicsState;
		}

		public static implicit operator GraphicsState(
			System.Drawing.Drawing2D.GraphicsState graphicsState)
		{
			if (graphicsState != null)
				return new GraphicsState(graphicsState);
			return null;
		}

		public static implicit operator System.Drawing.Drawing2D.GraphicsState(
			GraphicsState graphicsState)
		{
			if (graphicsState != null)
				return graphicsState._GraphicsState;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast directly, so a ClrObject holding anything other than a
		/// GraphicsState fails with InvalidCastException at conversion time.
		/// </summary>
		public static implicit operator GraphicsState(
			ClrObject rObject)
		{
			if (rObject != null)
				return new GraphicsState((System.Drawing.Drawing2D.GraphicsState)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(
			GraphicsState graphicsState)
		{
			if (graphicsState != null)
				return ClrUtils.AsClrObject(graphicsState._GraphicsState);
			return null;
		}

		/// <summary>
		/// The numbers 0 to 14 identify members for dispatch-based callers; adding a member needs a
		/// fresh number, not a shift of the existing ones.
		/// </summary>
		[DispId(0)]
		public object GetLifetimeService()
		{
			return _GraphicsState.GetLifetimeService();
		}

		[DispId(1)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_GraphicsState.GetLifetimeService());
		}

		[DispId(2)]
		public new object InitializeLifetimeService()
		{
			return _GraphicsState.InitializeLifetimeService();
		}

		[DispId(3)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_GraphicsState.InitializeLifetimeService());
		}

		[DispId(4)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _GraphicsState.CreateObjRef(requestedType);
		}

		[DispId(5)]
		public override string ToString()
		{
			return _GraphicsState.ToString();
		}

		[DispId(6)]
		public override bool Equals(
			object obj)
		{
			// Both overloads unwrap their argument first, so the comparison uses the wrapped
			// state's Equals against whatever ClrUtils.UnwrapObject returns.
			return _GraphicsState.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(
			ClrObject obj)
		{
			return _GraphicsState.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _GraphicsState.GetHashCode();
		}

		[DispId(9)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			// The MarshalByRefObject returned here is whatever ClrUtils.Wrap produces for the
			// state, not a cast performed in this method.
			return ClrUtils.Wrap<MarshalByRefObject>(_GraphicsState);
		}

		[DispId(10)]
		public new Type GetType()
		{
			return _GraphicsState.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public new object Unwrap()
		{
			return _GraphicsState;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_GraphicsState);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_GraphicsState);
		}
	}
}
