/*
 * Wraps an MEF System.ComponentModel.Composition.Hosting.AssemblyCatalog in a COM-visible class so
 * late-bound clients can build and query a catalog of parts taken from an assembly. Each
 * constructor either creates the inner catalog or receives an existing one, and stores it in one
 * private field. The members forward to that field, unwrapping VallaRel arguments on the way in
 * and wrapping MEF results on the way out through ClrUtils. Implicit conversions in both
 * directions let .NET code pass the wrapper and the inner catalog interchangeably.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Collections;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    /// <summary>
    /// The fixed GUID and the DispIds below make up the contract that late-bound COM callers bind
    /// to. With ClassInterfaceType.None no class interface is generated, so IClrObject is the
    /// default interface COM clients see.
    /// </summary>
    [ComVisible(true),Guid("3B7BE1FC-2F61-336F-946B-634C17D107CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComSourceInterfaces("VallaRel.Reflection.Assembly\0VallaRel.Linq.GenericIQueryable\0VallaRel.Collections.Generic.GenericIEnumerable\0VallaRel.Collections.Generic.GenericIEnumerator\0System.IDisposable\0VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog\0VallaRel.Collections.IEnumerable\0System.IDisposable\0VallaRel.ComponentModel.Composition.Primitives.ICompositionElement")]
    public class AssemblyCatalog : IClrObject
    {
        /// <summary>
        /// The inner catalog holds all state. The first constructor stores its argument without a
        /// null check, so a wrapper built directly from null throws NullReferenceException on first
        /// member access.
        /// </summary>
        private System.ComponentModel.Composition.Hosting.AssemblyCatalog _AssemblyCatalog;
        public  AssemblyCatalog(System.ComponentModel.Composition.Hosting.AssemblyCatalog   assemblyCatalog) { _AssemblyCatalog = assemblyCatalog; }
        /// <summary>
        /// A null catalog converts to null rather than to a wrapper around null, so null survives a
        /// round trip through both operators.
        /// </summary>
        public  static implicit operator AssemblyCatalog (System.ComponentModel.Composition.Hosting.AssemblyCatalog   assemblyCatalog) 
        {
            if (assemblyCatalog == null) return null; 
            return new AssemblyCatalog( assemblyCatalog);
        }
        public  static implicit operator System.ComponentModel.Composition.Hosting.AssemblyCatalog   (AssemblyCatalog assemblyCatalog)
        {
            if (assemblyCatalog == null) return null; 
            return assemblyCatalog._AssemblyCatalog;
        }
        public  AssemblyCatalog(string  codeBase) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(codeBase); }
        public  AssemblyCatalog(string  codeBase, VallaRel.Reflection.ReflectionContext   reflectionContext) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(codeBase, reflectionContext); }
        /// <summary>
        /// The definition origin is unwrapped to MEF's ICompositionElement with ClrUtils.UnWrap.
        /// Reflection context and assembly arguments reach MEF through implicit conversions of
        /// their wrapper types.
        /// </summary>
        public  AssemblyCatalog(string  codeBase, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement   definitionOrigin) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(codeBase, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement  >( definitionOrigin)); }
        public  AssemblyCatalog(string  codeBase, VallaRel.Reflection.ReflectionContext   reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement   definitionOrigin) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(codeBase, reflectionContext, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement  >( definitionOrigin)); }
        public  AssemblyCatalog(VallaRel.Reflection.Assembly   assembly, VallaRel.Reflection.ReflectionContext   reflectionContext) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(assembly, reflectionContext); }
        public  AssemblyCatalog(VallaRel.Reflection.Assembly   assembly, VallaRel.Reflection.ReflectionContext   reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement   definitionOrigin) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(assembly, reflectionContext, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement  >( definitionOrigin)); }
        public  AssemblyCatalog(VallaRel.Reflection.Assembly   assembly) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(assembly); }
        public  AssemblyCatalog(VallaRel.Reflection.Assembly   assembly, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement   definitionOrigin) { _AssemblyCatalog = new System.ComponentModel.Composition.Hosting.AssemblyCatalog(assembly, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement  >( definitionOrigin)); }
        /// <summary>
        /// Unwraps a wrapped part catalog as an MEF AssemblyCatalog and chains to the wrapping
        /// constructor. The new wrapper therefore shares that inner catalog instead of loading
        /// another.
        /// </summary>
        public  AssemblyCatalog(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog   composablepartcatalog) : this (ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.AssemblyCatalog  >( composablepartcatalog)) {}
        public  static implicit operator AssemblyCatalog (ClrObject    rObject)
        {
            // A null ClrObject gives null. Otherwise the unwrapped object must be an MEF
            // AssemblyCatalog, or the cast throws InvalidCastException.
            return rObject == null ? null : new AssemblyCatalog( (System.ComponentModel.Composition.Hosting.AssemblyCatalog  ) ClrUtils.UnwrapObject(rObject));
        } 
        public  static implicit operator ClrObject( AssemblyCatalog  assemblyCatalog)
        {
          
            return  assemblyCatalog == null ? null : ClrUtils.AsClrObject( assemblyCatalog._AssemblyCatalog);
            
        } 

        [DispId(0)]
        public VallaRel.Reflection.Assembly  Assembly { get { return ( VallaRel.Reflection.Assembly  )_AssemblyCatalog.Assembly;} }
        [DispId(1)]
        public VallaRel.Linq.GenericIQueryable  Parts { get { return ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable >(_AssemblyCatalog.Parts);} }
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition   definition) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable >(_AssemblyCatalog.GetExports(definition));}
        [DispId(3)]
        public override string ToString()   { return    _AssemblyCatalog.ToString();}
        [DispId(4)]
        public VallaRel.Collections.Generic.GenericIEnumerator  GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator >(_AssemblyCatalog.GetEnumerator());}
        /// <summary>
        /// Disposes the inner catalog itself, so any other wrapper or .NET code holding the same
        /// catalog sees it disposed too.
        /// </summary>
        [DispId(5)]
        public void Dispose()   {      _AssemblyCatalog.Dispose();}
        /// <summary>
        /// The argument is unwrapped first, so a comparison with another wrapper or a ClrObject is
        /// decided by the inner catalog's Equals. GetHashCode forwards to the same catalog so that
        /// equal wrappers hash alike.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object    obj)   { return    _AssemblyCatalog.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(7)]
        public    bool Equals(ClrObject    obj)   { return    _AssemblyCatalog.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(8)]
        public override int GetHashCode()   { return    _AssemblyCatalog.GetHashCode();}
        /// <summary>
        /// The As* methods pass the inner catalog itself to ClrUtils.Wrap, exposing it under one of
        /// its other interfaces.
        /// </summary>
        [DispId(9)]
        public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog  AsComposablePartCatalog() { return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog >(_AssemblyCatalog);}
        [DispId(10)]
        public VallaRel.Collections.IEnumerable  AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable >(_AssemblyCatalog);}
        [DispId(11)]
        public System.IDisposable  AsIDisposable() { return ClrUtils.Wrap<System.IDisposable  >(_AssemblyCatalog);}
        [DispId(12)]
        public VallaRel.ComponentModel.Composition.Primitives.ICompositionElement  AsICompositionElement() { return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ICompositionElement >(_AssemblyCatalog);}
        /// <summary>
        /// Returns the inner MEF catalog's type. GetWrappedType instead returns this wrapper's own
        /// runtime type through object.GetType.
        /// </summary>
        [DispId(13)]
        public VallaRel.Type  GetType() { return ( System.Type  )_AssemblyCatalog.GetType();}
        [DispId(14)]
        public System.Type  GetWrappedType() { return ( System.Type  )base.GetType();}
        [DispId(15)]
        public object  Unwrap() { return _AssemblyCatalog;}
        [DispId(16)]
        public VallaRel.IntPtr  AsPointer() { return ClrUtils.AsPointer(_AssemblyCatalog);}
        [DispId(17)]
        public ClrObject  AsClrObject() { return ClrUtils.AsClrObject(_AssemblyCatalog);}
    }
}
