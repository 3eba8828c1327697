/*
 * Wraps a library CompositionScopeDefinition, a catalog that pairs a part catalog with child scope
 * definitions and an optional public surface of exports, so late-bound callers can reach it
 * through dispatch-numbered members. Every member forwards to the single library object held in
 * the private field. Arguments that arrive as VallaRel wrappers are unwrapped or converted first,
 * and library results are wrapped again through ClrUtils before they are returned. Implicit
 * conversions turn null into null in both directions and otherwise wrap or expose the held object.
 * Changed and Changing handlers are attached through the shared ClrEventCallbacks registry, not
 * through C# event syntax.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Security;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.Composition.Primitives;
using VallaRel.ComponentModel.Composition.Registration;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Linq;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    public class CompositionScopeDefinition: IClrObject
    {
         /// <summary>
         /// The held library object. Nothing here checks it for null, so a wrapper built around
         /// null throws NullReferenceException on its first member access.
         /// </summary>
         private System.ComponentModel.Composition.Hosting.CompositionScopeDefinition _CompositionScopeDefinition = null;

        /// <summary>
        /// Adopts an existing library object without building a new one. The implicit conversion
        /// and the catalog-taking constructor both rely on this.
        /// </summary>
        public CompositionScopeDefinition(System.ComponentModel.Composition.Hosting.CompositionScopeDefinition compositionScopeDefinition)
        {
            _CompositionScopeDefinition = compositionScopeDefinition;
        }

        public CompositionScopeDefinition(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog, VallaRel.Collections.Generic.GenericIEnumerable children)
        {
            // The catalog goes through a conversion defined on its wrapper type. The children are
            // unwrapped and cast, which throws InvalidCastException if the unwrapped object is not
            // a sequence of library scope definitions; a null unwrap result casts to null.
            _CompositionScopeDefinition = new System.ComponentModel.Composition.Hosting.CompositionScopeDefinition((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)catalog, (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Hosting.CompositionScopeDefinition>)ClrUtils.UnwrapObject(children));
        }

        public CompositionScopeDefinition(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog, VallaRel.Collections.Generic.GenericIEnumerable children, VallaRel.Collections.Generic.GenericIEnumerable publicSurface)
        {
            // Like the two-argument form, but the public surface is also unwrapped and cast to a
            // sequence of library export definitions, with the same InvalidCastException risk.
            _CompositionScopeDefinition = new System.ComponentModel.Composition.Hosting.CompositionScopeDefinition((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)catalog, (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Hosting.CompositionScopeDefinition>)ClrUtils.UnwrapObject(children), (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ExportDefinition>)ClrUtils.UnwrapObject(publicSurface));
        }

        /// <summary>
        /// Builds no new definition: it asks ClrUtils.UnWrap for the object inside the catalog
        /// wrapper as a scope definition and hands that object to the adopting constructor.
        /// </summary>
        public CompositionScopeDefinition(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog composablepartcatalog) : 
	            this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.CompositionScopeDefinition>(composablepartcatalog))
        {
        }

		/// <summary>
		/// A fresh wrapper is made on every conversion, so two conversions of one library object
		/// give two distinct wrapper references.
		/// </summary>
		public static implicit operator CompositionScopeDefinition(System.ComponentModel.Composition.Hosting.CompositionScopeDefinition compositionScopeDefinition)
		{
		   if (compositionScopeDefinition != null)
			  return new CompositionScopeDefinition(compositionScopeDefinition);
		   
		   return null;
		}

		/// <summary>
		/// Hands back the held object itself; a null wrapper gives null.
		/// </summary>
		public static implicit operator System.ComponentModel.Composition.Hosting.CompositionScopeDefinition(CompositionScopeDefinition compositionScopeDefinition)
		{
			if (compositionScopeDefinition != null)
		   		return compositionScopeDefinition._CompositionScopeDefinition;
		   
		   return null;
		}
		
		public static implicit operator CompositionScopeDefinition(ClrObject rObject)
		{
		   // The cast throws InvalidCastException when the handle holds an object of another type.
		   if (rObject != null)
			  return new CompositionScopeDefinition((System.ComponentModel.Composition.Hosting.CompositionScopeDefinition)ClrUtils.UnwrapObject(rObject));
		   
		   return null;
		}
		
		public static implicit operator ClrObject(CompositionScopeDefinition compositionScopeDefinition)
		{
			if (compositionScopeDefinition != null)
		   		return ClrUtils.AsClrObject(compositionScopeDefinition._CompositionScopeDefinition);
		   
		   return null;
		}
		
        // Class Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Generic.GenericIEnumerable Children 
		{
			get
			{
			    // Each read wraps whatever sequence the library returns at that moment; nothing is
			    // cached here.
			    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_CompositionScopeDefinition.Children);
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerable PublicSurface 
		{
			get
			{
			    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_CompositionScopeDefinition.PublicSurface);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Linq.GenericIQueryable Parts 
		{
			get
			{
			    // The library's part query is wrapped on each read, so callers get a new wrapper
			    // every time.
			    return ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_CompositionScopeDefinition.Parts);
			}
		}
		
		// Class Methods
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a native function pointer for the library's Changed event. The registry
			// keys it by event name and the held object, and the first argument is passed along
			// with it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._CompositionScopeDefinition, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			// Removal passes only the event name, the held object and the pointer, not the handle
			// given at registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._CompositionScopeDefinition, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of the Changed registration, using the same name and target keys as
			// the pointer form.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._CompositionScopeDefinition, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._CompositionScopeDefinition, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Changing hooks mirror the Changed ones and differ only in the event name string
			// passed to the registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._CompositionScopeDefinition, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_Changing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._CompositionScopeDefinition, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._CompositionScopeDefinition, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_Changing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._CompositionScopeDefinition, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			// Wraps a new library enumerator over the part definitions on each call.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_CompositionScopeDefinition.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
		{
			// The import definition is converted through its wrapper type. The matching part and
			// export pairs the library returns are wrapped as one generic sequence.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_CompositionScopeDefinition.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Dispose()
		{
		   // Forwards disposal; the wrapper keeps its reference to the now-disposed object.
		   _CompositionScopeDefinition.Dispose();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _CompositionScopeDefinition.ToString();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped first, so a raw library object can be passed as well as a
			// wrapper. The library object's own Equals decides the result.
			return _CompositionScopeDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}
		            
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _CompositionScopeDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			// Forwarded so that hashing agrees with the forwarded Equals.
			return _CompositionScopeDefinition.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog AsComposablePartCatalog()
		{
			// The As* methods give ClrUtils the same held object to wrap as a base-class or
			// interface view.
			return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog>(_CompositionScopeDefinition);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CompositionScopeDefinition);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_CompositionScopeDefinition);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public INotifyComposablePartCatalogChanged AsINotifyComposablePartCatalogChanged()
		{
			return ClrUtils.Wrap<INotifyComposablePartCatalogChanged>(_CompositionScopeDefinition);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the held library object's type, converted to
			// VallaRel.Type.
			return (System.Type) _CompositionScopeDefinition.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public System.Type GetWrappedType()
		{
			// Despite its name, this returns the wrapper class's own runtime type, not the held
			// object's type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public System.Object Unwrap()
		{
			return _CompositionScopeDefinition as System.Object;
		}

		[System.Runtime.InteropServices.DispId(25)]
		public IntPtr AsPointer()
		{
			// ClrUtils.AsPointer derives the pointer from the held library object, not from this
			// wrapper.
			return ClrUtils.AsPointer(_CompositionScopeDefinition);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CompositionScopeDefinition);
		}
	}
}
