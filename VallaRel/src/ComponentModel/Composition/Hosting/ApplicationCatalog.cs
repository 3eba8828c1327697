using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Hosting {

    /// <summary>
    /// Wraps an MEF ApplicationCatalog, exposing its parts, its exports and casts to its interfaces
    /// for native callers.
    /// </summary>
    public class ApplicationCatalog :
        IClrObject {

        /// <summary>
        /// Unlike the other wrappers there is no cached ClrObject, since no member here invokes
        /// generic methods by name.
        /// </summary>
        private System.ComponentModel.Composition.Hosting.ApplicationCatalog _ApplicationCatalog;

        public ApplicationCatalog(
            System.ComponentModel.Composition.Hosting.ApplicationCatalog applicationCatalog) {

            _ApplicationCatalog = applicationCatalog;
	} //constructor

        public ApplicationCatalog() {
            _ApplicationCatalog = new System.ComponentModel.Composition.Hosting.ApplicationCatalog();
	} //constructor.  For an apropriate override which accepts no arguements

        public ApplicationCatalog(VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin) {
            // The composition element is unwrapped to its MEF interface before it reaches the
            // catalog.
            _ApplicationCatalog = new System.ComponentModel.Composition.Hosting.ApplicationCatalog(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
	} //constructor.  For an apropriate override which accepts argument definitionOrigin of type VallaRel.ComponentModel.Composition.Primitives.ICompositionElement

        public ApplicationCatalog(VallaRel.Reflection.ReflectionContext reflectionContext) {
            // The wrapper is passed straight through, so it must convert to the MEF
            // ReflectionContext on its own.
            _ApplicationCatalog = new System.ComponentModel.Composition.Hosting.ApplicationCatalog(reflectionContext);
	} //constructor.  For an apropriate override which accepts argument reflectionContext of type VallaRel.Reflection.ReflectionContext

        public ApplicationCatalog(VallaRel.Reflection.ReflectionContext reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin) {
            _ApplicationCatalog = new System.ComponentModel.Composition.Hosting.ApplicationCatalog(reflectionContext, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin));
	} //constructor.  For an apropriate override which accepts arguments reflectionContext of type VallaRel.Reflection.ReflectionContext and definitionOrigin of type VallaRel.ComponentModel.Composition.Primitives.ICompositionElement

        /// <summary>
        /// Only works when the wrapped part catalog is an ApplicationCatalog; any other catalog
        /// fails when it is unwrapped.
        /// </summary>
        public ApplicationCatalog(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog composablepartcatalog)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.ApplicationCatalog>(composablepartcatalog)) {
        } //for an implicit base class cast

    //***** Type Conversions	

        public static implicit operator ApplicationCatalog(
            System.ComponentModel.Composition.Hosting.ApplicationCatalog applicationCatalog)
        {
            // Null maps to null, as in the other wrappers.
            if (applicationCatalog != null) {
                return new ApplicationCatalog(applicationCatalog);
            }

            return null;
        } //*** converts from System.ComponentModel.Composition.Hosting.ApplicationCatalog to VallaRel.ComponentModel.Composition.Hosting.ApplicationCatalog

        public static implicit operator System.ComponentModel.Composition.Hosting.ApplicationCatalog(
            ApplicationCatalog applicationCatalog) {

            if (applicationCatalog != null) {
                 return applicationCatalog._ApplicationCatalog;
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.ApplicationCatalog to System.ComponentModel.Composition.Hosting.ApplicationCatalog

        /// <summary>
        /// The cast throws when the ClrObject holds something other than an ApplicationCatalog.
        /// </summary>
        public static implicit operator ApplicationCatalog(ClrObject rObject) {
            if (rObject != null) {
                return new
                    ApplicationCatalog((System.ComponentModel.Composition.Hosting.ApplicationCatalog)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        } //*** converts from VallaRel.ClrObject to VallaRel.ComponentModel.Composition.Hosting.ApplicationCatalog

        public static implicit operator ClrObject(ApplicationCatalog applicationCatalog) {
            if (applicationCatalog != null) {
                 return
                     VallaRel.Common.ClrUtils.AsClrObject(applicationCatalog._ApplicationCatalog);
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.ApplicationCatalog to VallaRel.ClrObject		

        [DispId(0)]
        public VallaRel.Linq.GenericIQueryable Parts
        {
            get
            {
                // Parts is wrapped on each read, so every access returns a new wrapper.
                return
                    VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_ApplicationCatalog.Parts);
            }
        } //*** Get instance of VallaRel.Linq.GenericIQueryable<VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition>


        [DispId(1)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The enumerator is wrapped unchanged; callers step through it themselves.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_ApplicationCatalog.GetEnumerator());
        } //*** Get Generic IEnumerator VallaRel.Collections.Generic.GenericIEnumerator<VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition>

        [DispId(2)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
        {
            return
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ApplicationCatalog.GetExports(definition));
        } //*** Get Generic IEnumerable VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.ComponentModel.Composition.Primitives.Export>

        // *****  Implicit Object Methods        


        [DispId(3)]
        public override string ToString() {
            return _ApplicationCatalog.ToString();
        } // *** Use default ToString method

        [DispId(4)]
        public void Dispose() {
            // Disposes the shared catalog, so other wrappers or raw references to it become
            // unusable.
            _ApplicationCatalog.Dispose();
        } //*** Use Default Dispose method

        [DispId(5)]
        public override bool Equals(object obj) {
            return _ApplicationCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _ApplicationCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(7)]
        public override int GetHashCode() {
            return _ApplicationCatalog.GetHashCode();
        } // *** Use default GetHashCode method

        [DispId(8)]
        public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog AsComposablePartCatalog() {
            // These As* members rewrap the same catalog under another interface; no copy is made.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog>(_ApplicationCatalog);
        } // *** Call to instances VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog interface

        [DispId(9)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ApplicationCatalog);
        } // *** Call to instances VallaRel.Collections.IEnumerable interface

        [DispId(10)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ApplicationCatalog);
        } // *** Call to instances IDisposable interface

        [DispId(11)]
        public VallaRel.ComponentModel.Composition.Primitives.ICompositionElement AsICompositionElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ICompositionElement>(_ApplicationCatalog);
        } // *** Call to instances VallaRel.ComponentModel.Composition.Primitives.ICompositionElement interface

        [DispId(12)]
        public Type GetType() {
            return _ApplicationCatalog.GetType();
        } // *** Use default GetType method

        [DispId(13)]
        public Type GetWrappedType() {
            // Returns the wrapper class, not the catalog type that GetType reports.
            return base.GetType();
        } // *** Call to Native Default GetType method

        [DispId(14)]
        public object Unwrap() {
            return _ApplicationCatalog;
        } // *** Use default Unwrap method

        [DispId(15)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ApplicationCatalog);
        } // *** Use default AsPointer method

        [DispId(16)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ApplicationCatalog);
        } // *** Use default AsClrObject method


    } // ** type System.ComponentModel.Composition.Hosting.ApplicationCatalog
} // *** VallaRel.ComponentModel.Composition.Hosting namespace
