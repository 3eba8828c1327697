/*
 * Wraps a framework IDataEnvironment so its connection and query services can be called with
 * wrapper types. Window owners are unwrapped through ClrUtils.UnWrap, connections are converted by
 * casts to the framework DesignerDataConnection, and results are cast or wrapped back. C# forbids
 * user-defined conversions from interface types, so a framework instance enters only through the
 * constructor and leaves through AsObject or Unwrap. Equals and GetHashCode are not overridden, so
 * two wrappers around the same environment are equal only if they are the same wrapper.
 */
namespace VallaRel.ComponentModel.Design.Data
{
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Data;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.CodeDom;
    using VallaRel.Common;
    using VallaRel.Data.Common;
    using VallaRel.Windows.Forms;

    public class IDataEnvironment : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor and dereferenced without checks by the forwarding
        /// members.
        /// </summary>
        private System.ComponentModel.Design.Data.IDataEnvironment _IDataEnvironment;

        public IDataEnvironment(System.ComponentModel.Design.Data.IDataEnvironment iDataEnvironment)
        {
            _IDataEnvironment = iDataEnvironment;
        } // IDataEnvironment

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped value does not implement
        /// the framework IDataEnvironment.
        /// </summary>
        public static implicit operator IDataEnvironment(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new IDataEnvironment((System.ComponentModel.Design.Data.IDataEnvironment)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // IDataEnvironment

        public static implicit operator ClrObject(IDataEnvironment iDataEnvironment)
        {
            if (iDataEnvironment != null)
            {
                return ClrUtils.AsClrObject(iDataEnvironment._IDataEnvironment);
            }
            return null;
        } // ClrObject

        /// <summary>
        /// Gives code in this assembly the framework interface directly, which an implicit
        /// conversion cannot do for an interface type.
        /// </summary>
        internal System.ComponentModel.Design.Data.IDataEnvironment AsObject
        {
            get
            {
                return _IDataEnvironment;
            }
        } // AsObject


        [DispId(0)]
        public ICollection Connections
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_IDataEnvironment.Connections);
            }
        } // Connections

        /// <summary>
        /// The owner window is unwrapped to System.Windows.Forms.IWin32Window, and both the initial
        /// connection and the returned connection are converted by casts.
        /// </summary>
        [DispId(1)]
        public DesignerDataConnection BuildConnection(IWin32Window owner, DesignerDataConnection initialConnection)
        {
            return (DesignerDataConnection)_IDataEnvironment.BuildConnection(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner), (System.ComponentModel.Design.Data.DesignerDataConnection)initialConnection);
        } // BuildConnection

        /// <summary>
        /// The mode is already the framework QueryBuilderMode, and the query text passes through
        /// unchanged. Only the owner and the connection are converted.
        /// </summary>
        [DispId(2)]
        public String BuildQuery(IWin32Window owner, DesignerDataConnection connection, System.ComponentModel.Design.Data.QueryBuilderMode mode, String initialQueryText)
        {
            return _IDataEnvironment.BuildQuery(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner), (System.ComponentModel.Design.Data.DesignerDataConnection)connection, mode, initialQueryText);
        } // BuildQuery

        [DispId(3)]
        public DesignerDataConnection ConfigureConnection(IWin32Window owner, DesignerDataConnection connection, String name)
        {
            return (DesignerDataConnection)_IDataEnvironment.ConfigureConnection(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner), (System.ComponentModel.Design.Data.DesignerDataConnection)connection, name);
        } // ConfigureConnection

        /// <summary>
        /// The schema returned by the framework is wrapped as this namespace's IDesignerDataSchema,
        /// whose GetSchemaItems and SupportsSchemaClass then serve schema queries.
        /// </summary>
        [DispId(4)]
        public IDesignerDataSchema GetConnectionSchema(DesignerDataConnection connection)
        {
            return ClrUtils.Wrap<IDesignerDataSchema>(_IDataEnvironment.GetConnectionSchema((System.ComponentModel.Design.Data.DesignerDataConnection)connection));
        } // GetConnectionSchema

        /// <summary>
        /// The returned framework connection is converted by a cast to this program's DbConnection.
        /// </summary>
        [DispId(5)]
        public DbConnection GetDesignTimeConnection(DesignerDataConnection connection)
        {
            return (DbConnection)_IDataEnvironment.GetDesignTimeConnection((System.ComponentModel.Design.Data.DesignerDataConnection)connection);
        } // GetDesignTimeConnection

        [DispId(6)]
        public CodeExpression GetCodeExpression(DesignerDataConnection connection)
        {
            return (CodeExpression)_IDataEnvironment.GetCodeExpression((System.ComponentModel.Design.Data.DesignerDataConnection)connection);
        } // GetCodeExpression

        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return (Type)_IDataEnvironment.GetType();
        } // GetType

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        [DispId(9)]
        public Object Unwrap()
        {
            return _IDataEnvironment;
        } // Unwrap

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDataEnvironment);
        } // AsPointer

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDataEnvironment);
        } // AsClrObject
    }
}
