/*
 * Adds interface views and wrapper-identity members to the PageContent wrapper, each forwarding to
 * its held framework PageContent. It also exposes the framework PageContent's SourceProperty
 * identifier through a helper instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Documents;
using VallaRel.Common;
using System.Windows.Controls.Primitives;
namespace VallaRel.Windows.Documents
{
    public partial class PageContent : IClrObject
    {
        /// <summary>
        /// Each As method passes the held page content to Wrap, typed as one of the interfaces the
        /// framework PageContent implements. That gives access to the interface's members on the
        /// same element.
        /// </summary>
        [DispId(800)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            VallaRel.ComponentModel.ISupportInitialize retVal = _PageContent.Wrap<VallaRel.ComponentModel.ISupportInitialize>();
            return retVal;
        }
        [DispId(801)]
        public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
        {
            VallaRel.Windows.Markup.IQueryAmbient retVal = _PageContent.Wrap<VallaRel.Windows.Markup.IQueryAmbient>();
            return retVal;
        }
        [DispId(802)]
        public VallaRel.Windows.Markup.IAddChild AsIAddChild()
        {
            VallaRel.Windows.Markup.IAddChild retVal = _PageContent.Wrap<VallaRel.Windows.Markup.IAddChild>();
            return retVal;
        }
        [DispId(803)]
        public VallaRel.Windows.Markup.IUriContext AsIUriContext()
        {
            VallaRel.Windows.Markup.IUriContext retVal = _PageContent.Wrap<VallaRel.Windows.Markup.IUriContext>();
            return retVal;
        }
        /// <summary>
        /// GetType reports the held page content's type. GetWrappedType goes through base.GetType
        /// and reports this wrapper's own type.
        /// </summary>
        [DispId(804)]
        public new Type GetType()
        {
            return (Type)_PageContent.GetType();
        }
        [DispId(805)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(806)]
        public new object Unwrap()
        {
            return (object)_PageContent;
        }
        [DispId(807)]
        public new IntPtr AsPointer()
        {
            return _PageContent.AsPointer();
        }
        [DispId(808)]
        public new ClrObject AsClrObject()
        {
            return _PageContent.AsClrObject();
        }
    }
    [ClassInterface(ClassInterfaceType.None)]
    public class PageContentHelper
    {
        /// <summary>
        /// Reads the framework's static SourceProperty identifier on each get, so a caller reaches
        /// it through an instance of this helper.
        /// </summary>
        [DispId(0)]
        public DependencyProperty SourceProperty
        {
            get
            {
                DependencyProperty retVal = System.Windows.Documents.PageContent.SourceProperty;
                return retVal;
            }
        }
    }
}
