/*
 * Wraps a System.Web.UI.Adapters.ControlAdapter so that a COM or script client can hold it as a
 * ComVisible object. Implicit conversions link three forms: the framework adapter, this wrapper,
 * and ClrObject. Each conversion maps null to null. The object members forward to the wrapped
 * instance, and Equals passes its argument through ClrUtils.UnwrapObject before comparing. GetType
 * reports the wrapped adapter's type, while GetWrappedType reports this wrapper's own type through
 * base.GetType.
 */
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

namespace VallaRel.Web.UI.Adapters {
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface for the wrapper. The
	/// fixed Guid keeps its CLSID the same from build to build. The DispId values on the members
	/// set their dispatch identifiers, starting from 0.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("594CD167-E229-41E9-AE94-46ABEC32A01C")]
	public class ControlAdapter : IClrObject {
		/// <summary>
		/// Every member delegates to this instance. Only the constructor sets it, and the
		/// constructor does not check for null. A wrapper built directly around null therefore
		/// throws NullReferenceException from ToString, Equals or GetHashCode.
		/// </summary>
		private System.Web.UI.Adapters.ControlAdapter _ControlAdapter;

		// 	РЕАЛИЗАЦИЯ КЛАССА

		///<summary> - Конструктор. </summary>
		public ControlAdapter(System.Web.UI.Adapters.ControlAdapter controlAdapter) { this._ControlAdapter=controlAdapter; }

		///<summary> - Создание подкласса. </summary>
		public static implicit operator ControlAdapter(System.Web.UI.Adapters.ControlAdapter controlAdapter) {
			// A null adapter converts to a null wrapper rather than to a wrapper around null, so a
			// null check on the converted value still works.
			if (controlAdapter!=null) return new ControlAdapter(controlAdapter);
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator System.Web.UI.Adapters.ControlAdapter(ControlAdapter controlAdapter) {
			// The cast targets the field's own declared type, so this only returns the stored
			// instance. No new adapter is created.
			if (controlAdapter!=null) return (System.Web.UI.Adapters.ControlAdapter)controlAdapter._ControlAdapter;
			// A null wrapper converts back to a null adapter, which keeps the round trip symmetric
			// with the conversion above.
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator ControlAdapter(ClrObject rObject) {
			// Casting null to ClrObject keeps the comparison between two ClrObject operands. The
			// unwrapped result is then cast to the framework adapter type, and any other type
			// raises InvalidCastException here.
			if(rObject!=(ClrObject )null) return new ControlAdapter((System.Web.UI.Adapters.ControlAdapter)ClrUtils.UnwrapObject(rObject));
			return null;}

		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator ClrObject(ControlAdapter controlAdapter) {
			// The ClrObject is built from the wrapped adapter, not from this wrapper. Converting
			// through ClrObject and back therefore creates a new wrapper around the same adapter.
			if (controlAdapter!=null) return ClrUtils.AsClrObject(controlAdapter._ControlAdapter);
			// A null wrapper gives a null ClrObject, matching the null handling in the conversion
			// from ClrObject above.
			return null; }


		/* ---------- Заглушки для встраивания в Net.Origin.Script без обертывания ---------- */

		///<summary> - Возвращает строковое отображение этого объекта. </summary>
		[DispId(0)]
		public override string ToString() { return _ControlAdapter.ToString(); }

		///<summary> - Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(1)]
		public override bool Equals(object obj) { return _ControlAdapter.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(2)]
		public bool Equals(ClrObject obj) { return _ControlAdapter.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Служит в качестве хэш-функции по умолчанию. </summary>
		[DispId(3)]
		public override int GetHashCode() { return _ControlAdapter.GetHashCode(); }
		
		///<summary> - Возвращает тип текущего экземпляра. </summary>
		[DispId(4)]
		public Type GetType() { return (Type)_ControlAdapter.GetType(); }
		
		///<summary> - Возвращает тип обертки текущего экземпляра. </summary>
		[DispId(5)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		///<summary> - Возвращает ссылку на текущий объект. </summary>
		[DispId(6)]
		public object Unwrap() { return _ControlAdapter; }
		
		///<summary> - Возвращает указатель к объекту. </summary>
		[DispId(7)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ControlAdapter); }
		
		///<summary> - Возвращает экземпляр обертки, реализующий IClrObject и применимый для использования с COM. </summary>
		[DispId(8)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ControlAdapter); }
	}//Class_End
}//Namespace_End
