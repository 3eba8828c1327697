/*
 * Wraps two System.Web.UI types, the theme resolution service and the template parser, for callers
 * that reach them as ClrObject handles. Each wrapper forwards calls to one held instance set in
 * its constructor and converts results to wrapper types by cast. Dispatch ids start at 0 in each
 * class, so late-bound callers find members by id.
 */
using System;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Conversions exist only to and from ClrObject, not from the System.Web.UI interface. Since
    /// ToString, Equals and GetHashCode are not overridden, two wrappers over the same service
    /// compare by wrapper reference.
    /// </summary>
    public class IThemeResolutionService : IClrObject
    {
        private System.Web.UI.IThemeResolutionService _IThemeResolutionService;

        public IThemeResolutionService(System.Web.UI.IThemeResolutionService iThemeResolutionService)
        {
            _IThemeResolutionService = iThemeResolutionService;
        }

        /// <summary>
        /// A ClrObject that does not hold an IThemeResolutionService makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IThemeResolutionService(ClrObject rObject)
        {
            return rObject == null ? null : new IThemeResolutionService((System.Web.UI.IThemeResolutionService)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(IThemeResolutionService iThemeResolutionService)
        {
            return iThemeResolutionService == null ? null : iThemeResolutionService._IThemeResolutionService.AsClrObject();
        }

        /// <summary>
        /// Gives code in this assembly the held service. Unwrap returns the same instance to
        /// outside callers.
        /// </summary>
        internal System.Web.UI.IThemeResolutionService AsObject
        {
            get { return _IThemeResolutionService; }
        }
        
		/// <summary>
		/// The provider array the service returns is converted to the wrapper array type by cast.
		/// </summary>
		[DispId(0)]
        public ThemeProviderArray GetAllThemeProviders() { return (ThemeProviderArray)_IThemeResolutionService.GetAllThemeProviders(); }
		/// <summary>
		/// GetThemeProvider and GetStylesheetThemeProvider are separate service calls, and each
		/// result is cast to a ThemeProvider wrapper.
		/// </summary>
		[DispId(1)]
        public ThemeProvider GetThemeProvider() { return (ThemeProvider)_IThemeResolutionService.GetThemeProvider(); }
		[DispId(2)]
        public ThemeProvider GetStylesheetThemeProvider() { return (ThemeProvider)_IThemeResolutionService.GetStylesheetThemeProvider(); }

        /// <summary>
        /// Returns the wrapped service's runtime type, while GetWrappedType returns this wrapper's
        /// own type.
        /// </summary>
        [DispId(3)]
        public Type GetType() { return (Type)_IThemeResolutionService.GetType(); }
        [DispId(4)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(5)]
        public object Unwrap() { return _IThemeResolutionService; }
        [DispId(6)]
        public IntPtr AsPointer() { return _IThemeResolutionService.AsPointer(); }
        [DispId(7)]
        public ClrObject AsClrObject() { return _IThemeResolutionService.AsClrObject(); }
    }
    
    /// <summary>
    /// Unlike the service wrapper, this one has null-preserving conversions to and from the
    /// System.Web.UI type as well as ClrObject, and it forwards equality and hashing to the held
    /// parser.
    /// </summary>
    public class TemplateParser : IClrObject
    {
        private System.Web.UI.TemplateParser _TemplateParser;

        public TemplateParser(System.Web.UI.TemplateParser templateParser)
        {
            _TemplateParser = templateParser;
        }

        /// <summary>
        /// Narrows a BaseParser wrapper by unwrapping its object as a TemplateParser. AsBaseParser
        /// goes the other way.
        /// </summary>
        public TemplateParser(BaseParser baseparser)
            : this(baseparser .UnWrap<System.Web.UI.TemplateParser>())
        {
        }

        public static implicit operator TemplateParser(System.Web.UI.TemplateParser templateParser)
        {
            return templateParser == null ? null : new TemplateParser(templateParser);
        }
        public static implicit operator System.Web.UI.TemplateParser(TemplateParser templateParser)
        {
            return templateParser == null ? null : templateParser._TemplateParser;
        }

        /// <summary>
        /// Anything other than a TemplateParser inside the ClrObject makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TemplateParser(ClrObject rObject)
        {
            return rObject == null ? null : new TemplateParser((System.Web.UI.TemplateParser)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(TemplateParser templateParser)
        {
            return templateParser == null ? null : templateParser._TemplateParser.AsClrObject();
        }
        
		
		/// <summary>
		/// There is no setter, so the parser's text can only be read through this wrapper.
		/// </summary>
		[DispId(0)]
        public String Text { get { return _TemplateParser.Text; } }
		
        
        [DispId(1)]
        public override string ToString() { return _TemplateParser.ToString(); }
        /// <summary>
        /// The result comes from the held parser's Equals against what UnwrapObject yields for obj.
        /// </summary>
        [DispId(2)]
        public override bool Equals(Object obj) { return _TemplateParser.Equals(obj.UnwrapObject()); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _TemplateParser.Equals(obj.UnwrapObject()); }
        [DispId(4)]
        public override int GetHashCode() { return _TemplateParser.GetHashCode(); }
		/// <summary>
		/// Re-wraps the same parser as a BaseParser without copying it.
		/// </summary>
		[DispId(5)]
        public BaseParser AsBaseParser() { return _TemplateParser.Wrap<BaseParser>(); }

        [DispId(6)]
        public Type GetType() { return (Type)_TemplateParser.GetType(); }
        [DispId(7)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(8)]
        public object Unwrap() { return _TemplateParser; }
        [DispId(9)]
        public IntPtr AsPointer() { return _TemplateParser.AsPointer(); }
        [DispId(10)]
        public ClrObject AsClrObject() { return _TemplateParser.AsClrObject(); }
    }
}
