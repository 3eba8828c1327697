/*
 * Wraps the library's ExportsChangeEventArgs, the data carried by export-change notifications: the
 * export definitions that were added and removed, the contract names they touch, and the atomic
 * composition the change belongs to. The wrapper offers no setters. Every property reads the held
 * library object and wraps the result again. Conversions to and from the library type and
 * ClrObject keep null as null.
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
    public class ExportsChangeEventArgs: IClrObject
    {
         /// <summary>
         /// The held library event data; it is never null-checked before use.
         /// </summary>
         private System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs _ExportsChangeEventArgs = null;

        public ExportsChangeEventArgs(System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs exportsChangeEventArgs)
        {
            _ExportsChangeEventArgs = exportsChangeEventArgs;
        }

        public ExportsChangeEventArgs(VallaRel.Collections.Generic.GenericIEnumerable addedExports, VallaRel.Collections.Generic.GenericIEnumerable removedExports, AtomicComposition atomicComposition)
        {
            // Both export sequences are unwrapped and cast to library export-definition sequences,
            // which throws InvalidCastException for any other type. The atomic composition goes
            // through a conversion defined on its wrapper type.
            _ExportsChangeEventArgs = new System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ExportDefinition>)ClrUtils.UnwrapObject(addedExports), (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ExportDefinition>)ClrUtils.UnwrapObject(removedExports), (System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition);
        }

        /// <summary>
        /// Takes the library object held inside a generic event-args wrapper, asked for as
        /// ExportsChangeEventArgs, and adopts it.
        /// </summary>
        public ExportsChangeEventArgs(EventArgs eventargs) : 
	            this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs>(eventargs))
        {
        }

		public static implicit operator ExportsChangeEventArgs(System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs exportsChangeEventArgs)
		{
		   // A new wrapper is made on every conversion of a non-null object.
		   if (exportsChangeEventArgs != null)
			  return new ExportsChangeEventArgs(exportsChangeEventArgs);
		   
		   return null;
		}

		public static implicit operator System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs(ExportsChangeEventArgs exportsChangeEventArgs)
		{
			if (exportsChangeEventArgs != null)
		   		return exportsChangeEventArgs._ExportsChangeEventArgs;
		   
		   return null;
		}
		
		public static implicit operator ExportsChangeEventArgs(ClrObject rObject)
		{
		   // Throws InvalidCastException if the handle holds something other than library
		   // export-change data.
		   if (rObject != null)
			  return new ExportsChangeEventArgs((System.ComponentModel.Composition.Hosting.ExportsChangeEventArgs)ClrUtils.UnwrapObject(rObject));
		   
		   return null;
		}
		
		public static implicit operator ClrObject(ExportsChangeEventArgs exportsChangeEventArgs)
		{
			if (exportsChangeEventArgs != null)
		   		return ClrUtils.AsClrObject(exportsChangeEventArgs._ExportsChangeEventArgs);
		   
		   return null;
		}
		
        // Class Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Generic.GenericIEnumerable AddedExports 
		{
			get
			{
			    // Wraps the library's added-definitions sequence on every read.
			    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ExportsChangeEventArgs.AddedExports);
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerable RemovedExports 
		{
			get
			{
			    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ExportsChangeEventArgs.RemovedExports);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.Generic.GenericIEnumerable ChangedContractNames 
		{
			get
			{
			    // The library derives these names from the added and removed definitions; the
			    // wrapper only passes them through.
			    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ExportsChangeEventArgs.ChangedContractNames);
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public AtomicComposition AtomicComposition 
		{
			get
			{
			    // Converted back through the VallaRel AtomicComposition wrapper type.
			    return (AtomicComposition)_ExportsChangeEventArgs.AtomicComposition;
			}
		}
		

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _ExportsChangeEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped first, and the library object's Equals decides the result.
			return _ExportsChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		            
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _ExportsChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			// Forwarded so that hashing agrees with Equals.
			return _ExportsChangeEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public EventArgs AsEventArgs()
		{
			// Wraps the same held object as a plain event-args view.
			return ClrUtils.Wrap<EventArgs>(_ExportsChangeEventArgs);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public new VallaRel.Type GetType()
		{
			// Reports the library object's type; declared new to hide object.GetType.
			return (System.Type) _ExportsChangeEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public System.Type GetWrappedType()
		{
			// Returns this wrapper class's own runtime type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public System.Object Unwrap()
		{
			return _ExportsChangeEventArgs as System.Object;
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ExportsChangeEventArgs);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ExportsChangeEventArgs);
		}
		
	    

	}
}
