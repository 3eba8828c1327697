/*
 * Wraps a framework CodeDomLocalizationProvider for VallaRel callers and exposes it with COM
 * dispatch identifiers. The wrapper either adopts an existing framework provider or builds a new
 * one from an unwrapped service provider, a localization model and optional supported cultures.
 * Most members then forward to that one provider, and the As methods return the same object viewed
 * as IDisposable or IDesignerSerializationProvider. The implicit operators convert among wrapper,
 * framework object and ClrObject, mapping null to null.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;


using VallaRel.Globalization;

using Microsoft.CSharp;

using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// CodeDomLocalizationProvider
    /// </summary>
    public class CodeDomLocalizationProvider : IClrObject
    {
        /// <summary>
        /// The framework provider that all forwarding members use; a constructor assigns it and
        /// nothing reassigns it.
        /// </summary>
        System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider _CodeDomLocalizationProvider;

        /// <summary>
        /// Adopts a provider created elsewhere without checking for null.
        /// </summary>
        public CodeDomLocalizationProvider(System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider codeDomLocalizationProvider)
        {
            _CodeDomLocalizationProvider = codeDomLocalizationProvider;
        }

        public CodeDomLocalizationProvider(IServiceProvider provider, System.ComponentModel.Design.Serialization.CodeDomLocalizationModel model)
        {
            // The service provider is unwrapped to System.IServiceProvider, while the model is
            // already the framework enum and is passed unchanged.
            _CodeDomLocalizationProvider = new System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider(
                ClrUtils.UnWrap<System.IServiceProvider>(provider),
                model);
        }

        public CodeDomLocalizationProvider(IServiceProvider provider, System.ComponentModel.Design.Serialization.CodeDomLocalizationModel model, CultureInfoArray supportedCultures)
        {
            // supportedCultures is handed over as a CultureInfoArray, so the call relies on a
            // conversion from it to the framework's CultureInfo array.
            _CodeDomLocalizationProvider = new System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider(
                ClrUtils.UnWrap<System.IServiceProvider>(provider),
                model,
                supportedCultures);
        }
        
        /// <summary>
        /// A null framework provider converts to a null wrapper, not to a wrapper holding null.
        /// </summary>
        public static implicit operator CodeDomLocalizationProvider(System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider codeDomLocalizationProvider)
        {
            if (codeDomLocalizationProvider != null)
                return new CodeDomLocalizationProvider(codeDomLocalizationProvider);

            return null;
        }

        /// <summary>
        /// Returns the held provider itself, the same object every forwarding call uses.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider(CodeDomLocalizationProvider codeDomLocalizationProvider)
        {
            if (codeDomLocalizationProvider != null)
                return codeDomLocalizationProvider._CodeDomLocalizationProvider;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework provider type, so any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator CodeDomLocalizationProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeDomLocalizationProvider(
                    (System.ComponentModel.Design.Serialization.CodeDomLocalizationProvider)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner provider, not the wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(CodeDomLocalizationProvider codeDomLocalizationProvider)
        {
            if (codeDomLocalizationProvider != null)
                return ClrUtils.AsClrObject(codeDomLocalizationProvider._CodeDomLocalizationProvider);

            return null;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Dispose()
        {
            // Disposes the framework provider, which also affects the views returned by
            // AsIDisposable and AsIDesignerSerializationProvider since they come from the same
            // object.
            _CodeDomLocalizationProvider.Dispose();
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _CodeDomLocalizationProvider.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the framework Equals
            // compares it.
            return _CodeDomLocalizationProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // Identical comparison for ClrObject callers, kept under its own dispatch identifier.
            return _CodeDomLocalizationProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Hashes the inner provider, matching Equals, which compares against the inner object.
            return _CodeDomLocalizationProvider.GetHashCode();
        }

        /// <summary>
        /// AsIDisposable
        /// </summary>
        /// <returns>IDisposable</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public IDisposable AsIDisposable()
        {
            // Wraps the same framework provider as the VallaRel IDisposable type for callers that
            // only need disposal.
            return ClrUtils.Wrap<IDisposable>(_CodeDomLocalizationProvider);
        }

        /// <summary>
        /// AsIDesignerSerializationProvider
        /// </summary>
        /// <returns>IDesignerSerializationProvider</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public IDesignerSerializationProvider AsIDesignerSerializationProvider()
        {
            // This view is what a serialization manager would consume, because the framework
            // provider implements IDesignerSerializationProvider.
            return ClrUtils.Wrap<IDesignerSerializationProvider>(_CodeDomLocalizationProvider);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Type GetType()
        {
            // Returns the framework provider's runtime type as a VallaRel.Type.
            return _CodeDomLocalizationProvider.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper, so the result is the VallaRel wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the raw framework provider for code that needs to pass it to framework APIs.
            return _CodeDomLocalizationProvider;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeDomLocalizationProvider);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeDomLocalizationProvider);
        }
    }
}
