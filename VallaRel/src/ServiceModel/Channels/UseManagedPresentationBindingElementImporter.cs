/*
 * Wraps one System.ServiceModel importer for the UseManagedPresentation binding element so it can
 * be passed around the VallaRel ClrObject layer. The wrapper exposes no import method of its own.
 * The importer's policy import is reached through AsIPolicyImportExtension, and the other members
 * forward identity, text and conversion calls to the held object. Implicit conversions move
 * between wrapper, framework importer and ClrObject and map null to null.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Security;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// The wrapped importer is set only in the constructors and never replaced, so every member
    /// refers to the same framework object.
    /// </summary>
    public class UseManagedPresentationBindingElementImporter : IClrObject
    {
        /// <summary>
        /// The framework importer that all members forward to.
        /// </summary>
        System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter _UseManagedPresentationBindingElementImporter;

        /// <summary>
        /// Stores the argument with no check; a null argument makes the forwarding methods throw
        /// NullReferenceException.
        /// </summary>
        public UseManagedPresentationBindingElementImporter(System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter useManagedPresentationBindingElementImporter)
        {
            _UseManagedPresentationBindingElementImporter = useManagedPresentationBindingElementImporter;
        }
        /// <summary>
        /// Creates a new framework importer with default state.
        /// </summary>
        public UseManagedPresentationBindingElementImporter()
        {
            _UseManagedPresentationBindingElementImporter = new System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter();
        }
        /// <summary>
        /// Allocates a new wrapper on each conversion, so wrapper identity says nothing about the
        /// importer; null gives null.
        /// </summary>
        public static implicit operator UseManagedPresentationBindingElementImporter(System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter useManagedPresentationBindingElementImporter)
        {
            if (useManagedPresentationBindingElementImporter != null)
                return new UseManagedPresentationBindingElementImporter(useManagedPresentationBindingElementImporter);
            return default(UseManagedPresentationBindingElementImporter);
        }
        /// <summary>
        /// Returns the held importer reference itself; null gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter(UseManagedPresentationBindingElementImporter useManagedPresentationBindingElementImporter)
        {
            if (useManagedPresentationBindingElementImporter != null)
                return useManagedPresentationBindingElementImporter._UseManagedPresentationBindingElementImporter;
            return default(System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter);
        }
        /// <summary>
        /// Casts the unwrapped object to the framework importer; any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator UseManagedPresentationBindingElementImporter(ClrObject rObject)
        {
            if (rObject != null)
                return new UseManagedPresentationBindingElementImporter((System.ServiceModel.Channels.UseManagedPresentationBindingElementImporter)rObject.UnwrapObject());
            return default(UseManagedPresentationBindingElementImporter);
        }
        /// <summary>
        /// The ClrObject is built from the framework importer, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UseManagedPresentationBindingElementImporter useManagedPresentationBindingElementImporter)
        {
            if (useManagedPresentationBindingElementImporter != null)
                return useManagedPresentationBindingElementImporter._UseManagedPresentationBindingElementImporter.AsClrObject();
            return default(ClrObject);
        }

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.String ToString().

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            // The text comes from the framework importer.
            return _UseManagedPresentationBindingElementImporter.ToString();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Boolean Equals(System.Object obj).

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument, so the comparison is between framework importers.
            return _UseManagedPresentationBindingElementImporter.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Boolean Equals(VallaRel.Object obj).

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload unwraps in the same way and agrees with the one above.
            return _UseManagedPresentationBindingElementImporter.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Int32 GetHashCode().

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // Uses the framework importer's hash code, consistent with both Equals overloads.
            return _UseManagedPresentationBindingElementImporter.GetHashCode();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.ServiceModel.Description.IPolicyImportExtension System.ServiceModel.Description.IPolicyImportExtension.AsIPolicyImportExtension().

        /// <summary>
        /// Presents the same importer through the policy import extension wrapper by Wrap; this is
        /// the way to reach the importer's import behaviour.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
        {
            return _UseManagedPresentationBindingElementImporter.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>();
        }

        #endregion

        #region Generating UseManagedPresentationBindingElementImporter.cs

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Type GetType().

        /// <summary>
        /// Returns the framework importer's runtime type and hides object.GetType for callers that
        /// hold the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return (Type)_UseManagedPresentationBindingElementImporter.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Type GetWrappedType().

        /// <summary>
        /// base is object here, so this returns the wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.Object Unwrap().

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            // Returns the held importer reference itself.
            return _UseManagedPresentationBindingElementImporter;
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. System.IntPtr AsPointer().

        /// <summary>
        /// AsPointer is called on the framework importer, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return _UseManagedPresentationBindingElementImporter.AsPointer();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElementImporter To UseManagedPresentationBindingElementImporter. VallaRel.ClrObject AsClrObject().

        /// <summary>
        /// Builds a ClrObject from the framework importer on each call; this class keeps no cache.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return _UseManagedPresentationBindingElementImporter.AsClrObject();
        }

        #endregion

        #endregion

    }

}
