/*
 * Wraps a library DirectoryCatalog, which builds composable parts from assembly files found in one
 * directory, so late-bound callers can reach it through dispatch-numbered members. Every
 * constructor except the adopting ones converts or unwraps its VallaRel arguments and builds
 * exactly one library catalog. That catalog is held in the private field for the wrapper's
 * lifetime. Every property and method forwards to it and wraps any non-string result through
 * ClrUtils. Refresh rescans the directory, and the resulting part changes reach callers through
 * the Changed and Changing hooks registered with ClrEventCallbacks. Dispose forwards to the
 * library catalog, after which the wrapper still holds the disposed object.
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
    public class DirectoryCatalog: IClrObject
    {
         /// <summary>
         /// The held library catalog. It is never reassigned after construction and never
         /// null-checked, so a wrapper built around null fails on first use.
         /// </summary>
         private System.ComponentModel.Composition.Hosting.DirectoryCatalog _DirectoryCatalog = null;

        /// <summary>
        /// Adopts an existing catalog as is; no directory is read here.
        /// </summary>
        public DirectoryCatalog(System.ComponentModel.Composition.Hosting.DirectoryCatalog directoryCatalog)
        {
            _DirectoryCatalog = directoryCatalog;
        }

        public DirectoryCatalog(string path)
        {
            // Only the path is given, so the library applies its default search pattern. Building
            // the catalog reads the directory immediately.
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path);
        }

        public DirectoryCatalog(string path, VallaRel.Reflection.ReflectionContext reflectionContext)
        {
            // The reflection context reaches the library through a conversion defined on the
            // VallaRel ReflectionContext wrapper.
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, (System.Reflection.ReflectionContext)reflectionContext);
        }

        public DirectoryCatalog(string path, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin)
        {
            // The definition origin is unwrapped to the library interface by ClrUtils.UnWrap
            // rather than by a cast.
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
        }

        public DirectoryCatalog(string path, VallaRel.Reflection.ReflectionContext reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin)
        {
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, (System.Reflection.ReflectionContext)reflectionContext, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
        }

        public DirectoryCatalog(string path, string searchPattern)
        {
            // The search pattern filters which file names in the directory are considered.
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, searchPattern);
        }

        public DirectoryCatalog(string path, string searchPattern, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin)
        {
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, searchPattern, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
        }

        public DirectoryCatalog(string path, string searchPattern, VallaRel.Reflection.ReflectionContext reflectionContext)
        {
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, searchPattern, (System.Reflection.ReflectionContext)reflectionContext);
        }

        public DirectoryCatalog(string path, string searchPattern, VallaRel.Reflection.ReflectionContext reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin)
        {
            // The most complete overload; each argument is converted in the same way as in the
            // shorter forms.
            _DirectoryCatalog = new System.ComponentModel.Composition.Hosting.DirectoryCatalog(path, searchPattern, (System.Reflection.ReflectionContext)reflectionContext, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
        }

        /// <summary>
        /// Reuses the catalog held inside a part-catalog wrapper, asked for as a DirectoryCatalog,
        /// instead of scanning a directory again.
        /// </summary>
        public DirectoryCatalog(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog composablepartcatalog) : 
	            this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.DirectoryCatalog>(composablepartcatalog))
        {
        }

		public static implicit operator DirectoryCatalog(System.ComponentModel.Composition.Hosting.DirectoryCatalog directoryCatalog)
		{
		   // Null maps to null; any other catalog gets a new wrapper on every conversion.
		   if (directoryCatalog != null)
			  return new DirectoryCatalog(directoryCatalog);
		   
		   return null;
		}

		public static implicit operator System.ComponentModel.Composition.Hosting.DirectoryCatalog(DirectoryCatalog directoryCatalog)
		{
			// Exposes the held catalog itself, so the library object and this wrapper share state.
			if (directoryCatalog != null)
		   		return directoryCatalog._DirectoryCatalog;
		   
		   return null;
		}
		
		public static implicit operator DirectoryCatalog(ClrObject rObject)
		{
		   // Throws InvalidCastException when the unwrapped handle is not a library
		   // DirectoryCatalog.
		   if (rObject != null)
			  return new DirectoryCatalog((System.ComponentModel.Composition.Hosting.DirectoryCatalog)ClrUtils.UnwrapObject(rObject));
		   
		   return null;
		}
		
		public static implicit operator ClrObject(DirectoryCatalog directoryCatalog)
		{
			// Null maps to null; otherwise the handle is produced from the held catalog.
			if (directoryCatalog != null)
		   		return ClrUtils.AsClrObject(directoryCatalog._DirectoryCatalog);
		   
		   return null;
		}
		
        // Class Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public string FullPath 
		{
			get
			{
			    // Returned unwrapped, as are Path and SearchPattern, because strings need no
			    // wrapper.
			    return _DirectoryCatalog.FullPath;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection LoadedFiles 
		{
			get
			{
			    // Wraps the library's current list of loaded files on each read, so the list
			    // reflects the most recent scan or Refresh.
			    return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DirectoryCatalog.LoadedFiles);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public string Path 
		{
			get
			{
			    // The path as given at construction, which may be relative; FullPath is the
			    // resolved form.
			    return _DirectoryCatalog.Path;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public string SearchPattern 
		{
			get
			{
			    return _DirectoryCatalog.SearchPattern;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Linq.GenericIQueryable Parts 
		{
			get
			{
			    // Each read wraps the library's part query afresh.
			    return ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_DirectoryCatalog.Parts);
			}
		}
		
		// Class Methods
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a native pointer for Changed with the shared registry, keyed by event name
			// and the held catalog.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._DirectoryCatalog, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			// Removal is keyed by event name, held catalog and pointer; the first argument given
			// at registration plays no part here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._DirectoryCatalog, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of the Changed registration, with the same keys as the pointer form.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._DirectoryCatalog, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._DirectoryCatalog, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Changing hooks match the Changed ones apart from the event name string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._DirectoryCatalog, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_Changing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._DirectoryCatalog, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._DirectoryCatalog, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_Changing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._DirectoryCatalog, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			// Each call wraps a new library enumerator over the catalog's part definitions.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_DirectoryCatalog.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
		{
			// Converts the import definition through its wrapper and wraps the matching part and
			// export pairs.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_DirectoryCatalog.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Refresh()
		{
		   // Rescans the directory in place. The library raises Changing and then Changed for
		   // assemblies that were added or removed, so registered hooks run during this call.
		   _DirectoryCatalog.Refresh();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _DirectoryCatalog.ToString();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Dispose()
		{
		   // Forwards disposal to the library catalog; the wrapper is not cleared.
		   _DirectoryCatalog.Dispose();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped before comparison, so equality is decided by the library
			// catalog's own Equals.
			return _DirectoryCatalog.Equals(ClrUtils.UnwrapObject(obj));
		}
		            
		[System.Runtime.InteropServices.DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _DirectoryCatalog.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public override int GetHashCode()
		{
			// Forwarded so that hashing stays consistent with the forwarded Equals.
			return _DirectoryCatalog.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog AsComposablePartCatalog()
		{
			// The As* methods wrap the same held catalog as a base-class or interface view. This
			// includes the composition-element view that only this catalog type offers here.
			return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog>(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public INotifyComposablePartCatalogChanged AsINotifyComposablePartCatalogChanged()
		{
			return ClrUtils.Wrap<INotifyComposablePartCatalogChanged>(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.ComponentModel.Composition.Primitives.ICompositionElement AsICompositionElement()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ICompositionElement>(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Type GetType()
		{
			// Reports the library catalog's type as VallaRel.Type and hides object.GetType.
			return (System.Type) _DirectoryCatalog.GetType();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public System.Type GetWrappedType()
		{
			// Returns the wrapper class's own runtime type, not the library catalog's type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public System.Object Unwrap()
		{
			return _DirectoryCatalog as System.Object;
		}

		[System.Runtime.InteropServices.DispId(29)]
		public IntPtr AsPointer()
		{
			// The pointer is derived from the held library catalog.
			return ClrUtils.AsPointer(_DirectoryCatalog);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DirectoryCatalog);
		}
	}
}
