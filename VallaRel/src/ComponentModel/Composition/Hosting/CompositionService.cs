/*
 * Wraps an MEF CompositionService so COM clients can satisfy the imports of individual parts. The
 * inner service is kept in one field, and members forward to it. The ComposablePart argument is
 * converted to its MEF type, and the service can be exposed as ICompositionService or IDisposable
 * through ClrUtils.Wrap. The conversion operators map null to null in both directions.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using VallaRel.ComponentModel.Composition.Primitives;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    [ComVisible(true), Guid("0BEE910E-EDFE-3052-AB26-8863679D7447")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComSourceInterfaces(typeof(VallaRel.ComponentModel.Composition.ICompositionService ), typeof(System.IDisposable))]
    public class CompositionService : IClrObject
    {
        /// <summary>
        /// The first constructor stores its argument as given. The conversion operators return null
        /// instead of wrapping null.
        /// </summary>
        private System.ComponentModel.Composition.Hosting.CompositionService _CompositionService;
        public CompositionService(System.ComponentModel.Composition.Hosting.CompositionService compositionService) { _CompositionService = compositionService; }
        public static implicit operator CompositionService(System.ComponentModel.Composition.Hosting.CompositionService compositionService) 
        {
            if (compositionService == null) return null; 
            return new CompositionService(compositionService);
        }
        public static implicit operator System.ComponentModel.Composition.Hosting.CompositionService(CompositionService compositionService)
        {
            if (compositionService == null) return null; 
            return compositionService._CompositionService;
        }
        public static implicit operator CompositionService (ClrObject    rObject)
        {
            // A null ClrObject gives null. Otherwise the unwrapped object must be an MEF
            // CompositionService, or the cast throws InvalidCastException.
            return rObject == null ? null : new CompositionService( (System.ComponentModel.Composition.Hosting.CompositionService  ) ClrUtils.UnwrapObject(rObject));
        } 
        public static implicit operator ClrObject( CompositionService  compositionService)
        {
          
            return  compositionService == null ? null : ClrUtils.AsClrObject( compositionService._CompositionService);
            
        } 

        /// <summary>
        /// Converts the wrapper to MEF's ComposablePart and composes its imports once. MEF does not
        /// track the part for recomposition afterwards, and imports that cannot be satisfied make
        /// MEF throw.
        /// </summary>
        [DispId(0)]
        public void  SatisfyImportsOnce(VallaRel.ComponentModel.Composition.Primitives.ComposablePart   part)   {      _CompositionService.SatisfyImportsOnce((System.ComponentModel.Composition.Primitives.ComposablePart) part);}
        /// <summary>
        /// Disposes the inner service itself, which anyone else holding that service will also see.
        /// </summary>
        [DispId(1)]
        public void  Dispose()   {      _CompositionService.Dispose();}
        [DispId(2)]
        public override string ToString()   { return    _CompositionService.ToString();}
        /// <summary>
        /// The argument is unwrapped first so that equality is decided by the inner service.
        /// GetHashCode forwards to the same service to stay consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object    obj)   { return    _CompositionService.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(4)]
        public    bool Equals(ClrObject    obj)   { return    _CompositionService.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(5)]
        public override int GetHashCode()   { return    _CompositionService.GetHashCode();}
        [DispId(6)]
        public VallaRel.ComponentModel.Composition.ICompositionService  AsICompositionService() { return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.ICompositionService >(_CompositionService);}
        [DispId(7)]
        public System.IDisposable  AsIDisposable() { return ClrUtils.Wrap<System.IDisposable  >(_CompositionService);}
        /// <summary>
        /// Returns the inner MEF service's type. GetWrappedType returns this wrapper's runtime type
        /// instead.
        /// </summary>
        [DispId(8)]
        public VallaRel.Type  GetType() { return ( System.Type  )_CompositionService.GetType();}
        [DispId(9)]
        public System.Type  GetWrappedType() { return ( System.Type  )base.GetType();}
        [DispId(10)]
        public object  Unwrap() { return _CompositionService;}
        [DispId(11)]
        public VallaRel.IntPtr  AsPointer() { return ClrUtils.AsPointer(_CompositionService);}
        [DispId(12)]
        public ClrObject  AsClrObject() { return ClrUtils.AsClrObject(_CompositionService);}
    }
}
