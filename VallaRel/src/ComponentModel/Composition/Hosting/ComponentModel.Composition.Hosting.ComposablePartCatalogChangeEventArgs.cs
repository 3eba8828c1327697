//
// The wrapper for ::ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs
//
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.Messaging;
using System.Printing;
using System.Speech;
using System.Timers;
using System.Reflection.Context;

using System.Web;
using System.Data.Entity;
using System.Windows.Forms;
using System.Xml.Serialization;
using VallaRel;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition.Hosting
{
	/// <summary>
	/// The main class : wraps System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs 
	/// </summary>
		public class ComposablePartCatalogChangeEventArgs : IClrObject
	{
		/// <summary>
		/// Every member below reads or forwards to this inner framework instance, and nothing here
		/// checks it for null, so a wrapper built around null throws NullReferenceException on
		/// first use.
		/// </summary>
		private System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs _ComposablePartCatalogChangeEventArgs;
		public ComposablePartCatalogChangeEventArgs(System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs composablePartCatalogChangeEventArgs)
		{  _ComposablePartCatalogChangeEventArgs = composablePartCatalogChangeEventArgs; }
		
		/// <summary>
		/// Builds a new framework event-args object from wrapped arguments, so the caller never
		/// handles the framework sequence types directly.
		/// </summary>
		public ComposablePartCatalogChangeEventArgs(VallaRel.Collections.Generic.GenericIEnumerable addedDefinitions, VallaRel.Collections.Generic.GenericIEnumerable removedDefinitions, AtomicComposition atomicComposition)
		{
			// Both definition sequences go through ClrUtils.UnwrapObject and a direct cast to
			// IEnumerable<ComposablePartDefinition>, so an unwrapped object of any other type
			// throws InvalidCastException here, while a null result passes through the cast as
			// null.
			_ComposablePartCatalogChangeEventArgs = new System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs(((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ComposablePartDefinition>)VallaRel.Common.ClrUtils.UnwrapObject(addedDefinitions)), ((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ComposablePartDefinition>)VallaRel.Common.ClrUtils.UnwrapObject(removedDefinitions)), ((System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition));
		}

		/// <summary>
		/// Reaches the storing constructor by passing the general EventArgs wrapper through
		/// ClrUtils.UnWrap, asking for the framework ComposablePartCatalogChangeEventArgs
		/// underneath.
		/// </summary>
		public ComposablePartCatalogChangeEventArgs(EventArgs eventargs): this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs>( eventargs))
		{  }
		/// <summary>
		/// Conversions in both directions map null to null; wrapping builds a fresh wrapper on
		/// every call, so two conversions of one instance give distinct wrapper references, and
		/// equality is left to Equals below, which works on the inner object.
		/// </summary>
		public static implicit operator ComposablePartCatalogChangeEventArgs(System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs composablePartCatalogChangeEventArgs)
		{
			if (composablePartCatalogChangeEventArgs != null)
				return new ComposablePartCatalogChangeEventArgs(composablePartCatalogChangeEventArgs);
			return null;
		}
		/// <summary>
		/// Hands back the stored inner reference itself.
		/// </summary>
		public static implicit operator System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs(ComposablePartCatalogChangeEventArgs composablePartCatalogChangeEventArgs)
		{
			if (composablePartCatalogChangeEventArgs != null)
				return composablePartCatalogChangeEventArgs._ComposablePartCatalogChangeEventArgs;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding any other type throws
		/// InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator ComposablePartCatalogChangeEventArgs(ClrObject rObject)
		{
			if (rObject != null)    
				return new ComposablePartCatalogChangeEventArgs((System.ComponentModel.Composition.Hosting.ComposablePartCatalogChangeEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// The ClrObject is built from the inner framework object, not from this wrapper, so
		/// converting it back through the operator above creates a new wrapper.
		/// </summary>
		public static implicit operator ClrObject(ComposablePartCatalogChangeEventArgs composablePartCatalogChangeEventArgs)
		{
			if (composablePartCatalogChangeEventArgs != null)    
				return VallaRel.Common.ClrUtils.AsClrObject(composablePartCatalogChangeEventArgs._ComposablePartCatalogChangeEventArgs);
			return null;
		}
		
		/// <summary>
		/// The DispId values 0 through 12 number this class's members for late-bound dispatch
		/// callers, so renumbering them changes what those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Generic.GenericIEnumerable AddedDefinitions
		{
				get { 
			// A new wrapper is made on each get, around the sequence taken straight from the inner
			// event args.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePartCatalogChangeEventArgs.AddedDefinitions);
				}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerable RemovedDefinitions
		{
				get { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePartCatalogChangeEventArgs.RemovedDefinitions);
				}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public AtomicComposition AtomicComposition
		{
				get { 
			return ((AtomicComposition)_ComposablePartCatalogChangeEventArgs.AtomicComposition);
				}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _ComposablePartCatalogChangeEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against either a wrapper or a raw
			// framework object reaches the inner object's own Equals, and the result is whatever
			// that Equals decides.
			return _ComposablePartCatalogChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ComposablePartCatalogChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int  GetHashCode()
		{
			// Taken from the inner object so it stays consistent with both Equals overloads above.
			return _ComposablePartCatalogChangeEventArgs.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs()
        {return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ComposablePartCatalogChangeEventArgs);}
		/// <summary>
		/// This GetType hides object.GetType and reports the inner framework object's type, which
		/// is why GetWrappedType below calls base.GetType() to get this wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {return ((Type)_ComposablePartCatalogChangeEventArgs.GetType());}
		[System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {return ((Type)base.GetType());}
		/// <summary>
		/// Returns the stored reference, the same one the implicit conversion to the framework type
		/// gives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {return (_ComposablePartCatalogChangeEventArgs);}
		[System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {return VallaRel.Common.ClrUtils.AsPointer(_ComposablePartCatalogChangeEventArgs);}
		[System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {return VallaRel.Common.ClrUtils.AsClrObject(_ComposablePartCatalogChangeEventArgs);}

	}



}
