/*
 * Wraps a System.Web.UI.Design.ClientScriptItem, which carries a client script's text, source,
 * language, type and id, behind IClrObject. The wrapper exposes only getters, and each one reads
 * straight from the held item. Implicit conversions tie the wrapper to the raw item and to
 * ClrObject, mapping null to null. Equality, hashing and type queries all defer to the inner item.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class ClientScriptItem : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field; each getter reads from it.
        /// </summary>
        private System.Web.UI.Design.ClientScriptItem _ClientScriptItem;

        
        public ClientScriptItem(System.Web.UI.Design.ClientScriptItem clientScriptItem)
        { 
            _ClientScriptItem = clientScriptItem; 
        }
        
        /// <summary>
        /// The five strings pass in the order text, source, language, type, id to the System
        /// constructor. Because all five share one type, swapping two of them still compiles but
        /// stores the values under the wrong properties.
        /// </summary>
        public ClientScriptItem(string text, string source, string language, string type, string id)
            {
            _ClientScriptItem = new System.Web.UI.Design.ClientScriptItem(text, source, language, type, id);
            }
        
        /// <summary>
        /// A null item yields a null wrapper; any other item gets a new wrapper on each conversion.
        /// </summary>
        public static implicit operator ClientScriptItem(System.Web.UI.Design.ClientScriptItem clientScriptItem) 
        { 
            return (object)clientScriptItem == null ? null : new ClientScriptItem(clientScriptItem);
        }
        
        public static implicit operator System.Web.UI.Design.ClientScriptItem(ClientScriptItem clientScriptItem) 
        { 
            return clientScriptItem == null ? null : clientScriptItem._ClientScriptItem; 
        }
        
        /// <summary>
        /// The unwrapped object is cast to the item type, so a ClrObject holding a different type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ClientScriptItem(ClrObject rObject) 
        { 
            return rObject == null ? null : new ClientScriptItem((System.Web.UI.Design.ClientScriptItem)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ClientScriptItem clientScriptItem) 
        { 
            return clientScriptItem == null ? null : ClrUtils.AsClrObject(clientScriptItem._ClientScriptItem); 
        }
        
        /// <summary>
        /// The getters return the inner item's values as they are, with no conversion, and keep
        /// dispatch ids 0 to 4 ahead of the methods.
        /// </summary>
        [DispId(0)]
        public string Id
        {
            get { return _ClientScriptItem.Id; }
        }
        
        [DispId(1)]
        public string Language
        {
            get { return _ClientScriptItem.Language; }
        }
        
        [DispId(2)]
        public string Source
        {
            get { return _ClientScriptItem.Source; }
        }
        
        [DispId(3)]
        public string Text
        {
            get { return _ClientScriptItem.Text; }
        }
        
        [DispId(4)]
        public string Type
        {
            get { return _ClientScriptItem.Type; }
        }
        
        [DispId(5)]
        public override string ToString()
        {
            return _ClientScriptItem.ToString();
        }
        
        /// <summary>
        /// The inner item compares against obj after ClrUtils.UnwrapObject, not against obj as
        /// passed.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ClientScriptItem.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ClientScriptItem.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the inner item, consistent with Equals, which also defers to it.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _ClientScriptItem.GetHashCode();
        }
        
        [DispId(9)]
        public Type GetType()
        {
            return _ClientScriptItem.GetType();
        }
        
        /// <summary>
        /// Returns the wrapper's own class through object.GetType, while GetType reports the inner
        /// item's class.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the held item itself; the implicit conversion to the System type yields the same
        /// instance.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _ClientScriptItem; 
        }
        
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientScriptItem);
        }
        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientScriptItem);
        }
    }
    
}
