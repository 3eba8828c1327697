using System;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.Metadata;
using System.Data.Entity;
using System.Deployment;
using System.Diagnostics.Eventing.Reader;
using System.IO.Compression;
using System.IO.Ports;
using System.Management;
using System.Management.Instrumentation;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Numerics;
using System.Reflection.Context;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Speech;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Text.RegularExpressions;
using System.Web.Services.Description;
using System.Web;
using System.Web.SessionState;
using System.Web.Compilation;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Win32;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Text;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Globalization;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.SessionState;
using VallaRel.Web.Compilation;
using VallaRel.Web.Services.Description;
using VallaRel.Windows.Forms;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Linq;

namespace VallaRel.Web.UI.Design.Directives {
	/// <summary>
	/// COM wrapper around the framework schema element name attribute; its value is fixed at
	/// construction and exposed read only.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("BC45183A-3DF3-4B29-8A1F-9FBBC43A1A14")]
	public class SchemaElementNameAttribute : IClrObject {
		/// <summary>
		/// The only state; all members forward to this instance.
		/// </summary>
		private System.Web.UI.Design.Directives.SchemaElementNameAttribute _SchemaElementNameAttribute;

		// 	РЕАЛИЗАЦИЯ КЛАССА

		///<summary> - Конструктор. </summary>
		public SchemaElementNameAttribute(System.Web.UI.Design.Directives.SchemaElementNameAttribute schemaElementNameAttribute) {
			// Stores the given instance unchecked, so null here defers the failure to the first
			// member call.
			this._SchemaElementNameAttribute=schemaElementNameAttribute; }
		/// <summary>
		/// Builds a new framework attribute from the given name; this wrapper exposes no setter, so
		/// the name cannot be changed afterwards.
		/// </summary>
		public SchemaElementNameAttribute(string value)  { this._SchemaElementNameAttribute=new System.Web.UI.Design.Directives.SchemaElementNameAttribute(value); }

		///<summary> - Конструктор подкласса. </summary>
		public SchemaElementNameAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Web.UI.Design.Directives.SchemaElementNameAttribute>(attribute)) {  }
		
		///<summary> - Создание подкласса. </summary>
		public static implicit operator SchemaElementNameAttribute(System.Web.UI.Design.Directives.SchemaElementNameAttribute schemaElementNameAttribute) {
			// Null stays null so scripts can test for absence instead of receiving an empty
			// wrapper.
			if (schemaElementNameAttribute!=null) return new SchemaElementNameAttribute(schemaElementNameAttribute);
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator System.Web.UI.Design.Directives.SchemaElementNameAttribute(SchemaElementNameAttribute schemaElementNameAttribute) {
			// Returns the held instance itself; the cast matches the field type and never fails.
			if (schemaElementNameAttribute!=null) return (System.Web.UI.Design.Directives.SchemaElementNameAttribute)schemaElementNameAttribute._SchemaElementNameAttribute;
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator SchemaElementNameAttribute(ClrObject rObject) {
			// The unwrapped payload must be a schema element name attribute, or the cast throws.
			if(rObject!=(ClrObject)null) return new SchemaElementNameAttribute((System.Web.UI.Design.Directives.SchemaElementNameAttribute)ClrUtils.UnwrapObject(rObject));
			return null;}

		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator ClrObject(SchemaElementNameAttribute schemaElementNameAttribute) {
			// Each conversion wraps the inner attribute in a new ClrObject; null converts to null.
			if (schemaElementNameAttribute!=null) return ClrUtils.AsClrObject(schemaElementNameAttribute._SchemaElementNameAttribute);
			return null; }
		
		///<summary> - Возвращает значение, связанное с этим атрибутом. </summary>
		[DispId(0)]
		public string Value { get { return _SchemaElementNameAttribute.Value; }}

		///<summary> - При реализации в производном классе возвращает уникальный идентификатор для этого объекта Attribute.. </summary>
		[DispId(1)]
		public object TypeId { get { return _SchemaElementNameAttribute.TypeId; }}
		
		///<summary> - При реализации в производном классе возвращает уникальный идентификатор для этого объекта Attribute. Подтип</summary>
		[DispId(2)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_SchemaElementNameAttribute.TypeId); }}


		/* ---------- Заглушки для встраивания в Net.Origin.Script без обертывания ---------- */

		///<summary> - Возвращает значение, указывающее, равен ли данный экземпляр указанному объекту. </summary>
		[DispId(3)]
		public override bool Equals(object obj) { return _SchemaElementNameAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(4)]
		public bool Equals(ClrObject obj) { return _SchemaElementNameAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Служит в качестве хэш-функции по умолчанию. </summary>
		[DispId(5)]
		public override int GetHashCode() { return _SchemaElementNameAttribute.GetHashCode(); }
		
		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр указанному объекту. </summary>
		[DispId(6)]
		public bool Match(object obj) { return _SchemaElementNameAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр указанному объекту. </summary>
		[DispId(7)]
		public bool Match(ClrObject obj) { return _SchemaElementNameAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр атрибуту по умолчанию. </summary>
		[DispId(8)]
		public bool IsDefaultAttribute() { return _SchemaElementNameAttribute.IsDefaultAttribute(); }
		
		///<summary> - Возвращает строковое отображение этого объекта. </summary>
		[DispId(9)]
		public override string ToString() { return _SchemaElementNameAttribute.ToString(); }


		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(10)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_SchemaElementNameAttribute); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SchemaElementNameAttribute); }
		
		///<summary> - Возвращает тип текущего экземпляра. </summary>
		[DispId(12)]
		public Type GetType() { return (Type)_SchemaElementNameAttribute.GetType(); }
		
		///<summary> - Возвращает тип обертки текущего экземпляра. </summary>
		[DispId(13)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		///<summary> - Возвращает ссылку на текущий объект. </summary>
		[DispId(14)]
		public object Unwrap() { return _SchemaElementNameAttribute; }
		
		///<summary> - Возвращает указатель к объекту. </summary>
		[DispId(15)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SchemaElementNameAttribute); }
		
		///<summary> - Возвращает экземпляр обертки, реализующий IClrObject и применимый для использования с COM. </summary>
		[DispId(16)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SchemaElementNameAttribute); }
	}//Class_End
	
	// DirectiveRegistry
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("AC3FC791-36A8-4B02-9D84-27F46795A8F1")]
	public class DirectiveRegistry {
		///<summary> - Возвращает имена директив ASP.NET, доступных для рисунка страницы ASP.NET. </summary>
		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetDirectives(Version frameworkVersion, string extension) { 
			// Static lookup with no instance state; the framework result is rewrapped as a read
			// only collection for the script side.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Web.UI.Design.Directives.DirectiveRegistry.GetDirectives(frameworkVersion, extension)); }
	
	}//Class_End
}//Namespace_End
