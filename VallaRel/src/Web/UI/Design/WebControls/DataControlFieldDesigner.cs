/*
 * Wraps a framework data-control field designer so that late-bound callers can reach it through
 * VallaRel types. Each member forwards to the one held designer. Wrapper arguments are unwrapped
 * with ClrUtils on the way in, and framework results become wrapper types through implicit
 * conversions on the way out. Implicit operators convert between this wrapper, the framework
 * designer and ClrObject, mapping null to null, while the IClrObject members hand the held
 * designer back out.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    using System;
    using VallaRel.Web.UI.WebControls;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    
    using SWU = System.Web.UI;
    using SWU_WC = System.Web.UI.WebControls;
    using SWU_D = System.Web.UI.Design;
    using SWU_DWC = System.Web.UI.Design.WebControls;

    public class DataControlFieldDesigner : IClrObject
    {
        /// <summary>
        /// The single wrapped designer, set only by the constructor and read by every member
        /// without a null check, so a wrapper built around null throws on first use.
        /// </summary>
        private SWU_DWC.DataControlFieldDesigner _DataControlFieldDesigner;
        
        public DataControlFieldDesigner(SWU_DWC.DataControlFieldDesigner dataControlFieldDesigner)
        {
            _DataControlFieldDesigner = dataControlFieldDesigner;
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one designer twice gives two
        /// distinct wrapper objects that still compare equal through Equals.
        /// </summary>
        public static implicit operator DataControlFieldDesigner(SWU_DWC.DataControlFieldDesigner dataControlFieldDesigner)
        {
            return (dataControlFieldDesigner != null ? new DataControlFieldDesigner(dataControlFieldDesigner) : (DataControlFieldDesigner) null);
        }

        public static implicit operator SWU_DWC.DataControlFieldDesigner(DataControlFieldDesigner dataControlFieldDesigner)
        {
            return (dataControlFieldDesigner != null ? dataControlFieldDesigner._DataControlFieldDesigner : (SWU_DWC.DataControlFieldDesigner) null);
        }

        public static implicit operator DataControlFieldDesigner(ClrObject rObject)
        {
            
            // The unwrapped object is cast without a type test, so a ClrObject holding anything
            // other than this designer type throws InvalidCastException here.
            return (rObject != (ClrObject) null ? new DataControlFieldDesigner((SWU_DWC.DataControlFieldDesigner) ClrUtils.UnwrapObject(rObject)) : (DataControlFieldDesigner) null);
        }

        public static implicit operator ClrObject(DataControlFieldDesigner dataControlFieldDesigner)
        {
            return (dataControlFieldDesigner != null ? ClrUtils.AsClrObject(dataControlFieldDesigner._DataControlFieldDesigner) : (ClrObject) null);
        }
        

        /// <summary>
        /// The DispId values number the members from zero for late-bound dispatch. Keep them unique
        /// and unchanged, since callers may bind to the numbers rather than the names.
        /// </summary>
        [DispId(0)]
        public string DefaultNodeText
        { get { return this._DataControlFieldDesigner.DefaultNodeText; } }
        
        [DispId(1)]
        public bool UsesSchema
        { get { return this._DataControlFieldDesigner.UsesSchema; } }


        [DispId(2)]
        public DataControlField CreateField()
        { return this._DataControlFieldDesigner.CreateField(); } 

        /// <summary>
        /// The schema wrapper is unwrapped to the framework interface before the call, and the
        /// framework field that comes back is turned into the wrapper type by implicit conversion.
        /// </summary>
        [DispId(3)]
        public DataControlField CreateField(IDataSourceFieldSchema fieldSchema)
        {
            return this._DataControlFieldDesigner.CreateField(ClrUtils.UnWrap<SWU_D.IDataSourceFieldSchema>(fieldSchema));
        }


        [DispId(4)]
        public TemplateField CreateTemplateField(DataControlField dataControlField, DataBoundControl dataBoundControl)
        {
            return this._DataControlFieldDesigner.CreateTemplateField(dataControlField, dataBoundControl);
        }



        [DispId(5)]
        public string GetNodeText(DataControlField dataControlField)
        {
            return this._DataControlFieldDesigner.GetNodeText(dataControlField);
        }



        [DispId(6)]
        public bool IsEnabled(DataBoundControl parent)
        {
            return this._DataControlFieldDesigner.IsEnabled(parent);
        }

        [DispId(7)]
        public override string ToString()
        {
            return this._DataControlFieldDesigner.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped designer's own
            // Equals decides the result. GetHashCode below forwards the same way, so equality and
            // hashing stay consistent.
            return this._DataControlFieldDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return this._DataControlFieldDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return this._DataControlFieldDesigner.GetHashCode();
        }

        /// <summary>
        /// Hides rather than overrides object.GetType, so it reports the wrapped designer's type
        /// only when called through a reference of this class.
        /// </summary>
        [DispId(11)]
        public VallaRel.Type GetType()
        {
            return this._DataControlFieldDesigner.GetType();
        }


        #region IClrObject

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._DataControlFieldDesigner;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DataControlFieldDesigner);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataControlFieldDesigner);
        }
        #endregion    
    }
}
