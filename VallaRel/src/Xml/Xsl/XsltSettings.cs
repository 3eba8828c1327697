using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl
{
	/// <summary>
	/// IXsltSettings
	/// </summary>
	public class XsltSettings : IClrObject
	{			
		#region IClrObject

	    /// <summary>
	    /// The wrapped settings; changes made here affect every transform later loaded with this
	    /// same instance.
	    /// </summary>
	    private System.Xml.Xsl.XsltSettings _XsltSettings;

	    public XsltSettings(System.Xml.Xsl.XsltSettings xsltSettings)
	    {
            _XsltSettings = xsltSettings;
	    }


	    public XsltSettings()
	    {
            _XsltSettings = new System.Xml.Xsl.XsltSettings();
	    }


	    public XsltSettings(bool enableDocumentFunction, bool enableScript)
	    {
            // Both features are off unless asked for here, because enabling them lets a style
            // sheet read documents or run code.
            _XsltSettings = new System.Xml.Xsl.XsltSettings(enableDocumentFunction, enableScript);
	    }

	    public static implicit operator XsltSettings(System.Xml.Xsl.XsltSettings xsltSettings)
	    {
		    if(xsltSettings != null)
			    return new XsltSettings(xsltSettings);	    	
		    else
			    return null;	    	
	    }	
	    
	    public static implicit operator System.Xml.Xsl.XsltSettings(XsltSettings xsltSettings)
	    {		
		    // Returns the very instance held, so later changes through the wrapper still reach it.
		    if(xsltSettings != null)		
                return xsltSettings._XsltSettings;	    	
		    else
			    return null;	
	    }
	    	    
	    public static implicit operator XsltSettings(ClrObject rObject)
	    {
		    if(rObject != null)
                return new XsltSettings((System.Xml.Xsl.XsltSettings)ClrUtils.UnwrapObject(rObject));	    	
		    else
			    return null;	    	
	    }
	    
	    public static implicit operator ClrObject(XsltSettings xsltSettings)
	    {
		    if(xsltSettings != null)
			    return ClrUtils.AsClrObject(xsltSettings._XsltSettings);			    		    	
		    else
			    return null;						    	
	    }
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether the XSLT document function is enabled.
        /// </summary>
        [DispId(0)]
        public bool EnableDocumentFunction
        {
            get
            {
                return _XsltSettings.EnableDocumentFunction;
            }    
            set
            {
                // Takes effect only for style sheets loaded after the change; an already compiled
                // transform keeps its settings.
                _XsltSettings.EnableDocumentFunction = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the msxsl:script element is enabled.
        /// </summary>
        [DispId(1)]
        public bool EnableScript
        {
            get
            {
                return _XsltSettings.EnableScript;
            }    
            set
            {
                // Scripts are compiled when the style sheet is loaded, so this must be set before
                // Load.
                _XsltSettings.EnableScript = value;
            }
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        [DispId(2)]
        public override string ToString()
        {
           return _XsltSettings.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so wrappers around the same settings compare equal.
            return _XsltSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _XsltSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns></returns>
        [DispId(5)]
        public override int GetHashCode()
        {
           return _XsltSettings.GetHashCode();
        }
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public Type GetType()
        {
           // Reports the inner type, replacing the inherited GetType.
           return (Type)_XsltSettings.GetType();
        }
        /// <summary>
        /// Returns the C# or Delphi type wrapping another type.
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public Type GetWrappedType()
        {
           return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public object Unwrap()
        {
            return (System.Xml.Xsl.XsltSettings)_XsltSettings;
        }
        /// <summary>
        /// Returns a pointer to the CLR Garbage heap address of the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XsltSettings);
        }
        /// <summary>
        /// Returns a generic ClrObject representation of the CLR wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XsltSettings);
        }
	}
}
