/*
 * Exposes the static storage conversions of System.Xml.Xsl.Runtime.XmlILStorageConverter as
 * instance methods with COM dispatch ids. Each scalar method passes its value, index and runtime
 * straight to the framework method. The framework XmlAtomicValue it returns becomes this library's
 * XmlAtomicValue through that type's implicit operator, so a null result stays null. The two list
 * methods unwrap the incoming list, convert it with the framework and wrap the result again as a
 * GenericIList. The class has no fields, so any instance behaves the same.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Xml.Xsl.Runtime;

namespace VallaRel.Xml.Xsl.Runtime {
	/// <summary>
	/// XmlILStorageConverter provides the object conversion storage methods that are called by morph code.
	/// </summary>
	public class XmlILStorageConverter {
		[DispId(0)]
		public VallaRel.Xml.Schema.XmlAtomicValue StringToAtomicValue(string value, Int32 index, XmlQueryRuntime runtime) {
			// index and runtime are not used here; they go unchanged to the framework, which
			// resolves the new value's schema type from them.
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(value,index,runtime);
		}
		[DispId(1)]
		public VallaRel.Xml.Schema.XmlAtomicValue DecimalToAtomicValue(Decimal value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.DecimalToAtomicValue(value,index,runtime);
		}
		[DispId(2)]
		public VallaRel.Xml.Schema.XmlAtomicValue Int64ToAtomicValue(Int64 value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.Int64ToAtomicValue(value,index,runtime);
		}
		[DispId(3)]
		public VallaRel.Xml.Schema.XmlAtomicValue Int32ToAtomicValue(Int32 value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.Int32ToAtomicValue(value,index,runtime);
		}
		[DispId(4)]
		public VallaRel.Xml.Schema.XmlAtomicValue BooleanToAtomicValue(Boolean value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.BooleanToAtomicValue(value,index,runtime);
		}
		[DispId(5)]
		public VallaRel.Xml.Schema.XmlAtomicValue DoubleToAtomicValue(Double value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(value,index,runtime);
		}
		[DispId(6)]
		public VallaRel.Xml.Schema.XmlAtomicValue SingleToAtomicValue(Single value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.SingleToAtomicValue(value,index,runtime);
		}
		[DispId(7)]
		public VallaRel.Xml.Schema.XmlAtomicValue DateTimeToAtomicValue(DateTime value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.DateTimeToAtomicValue(value,index,runtime);
		}
		[DispId(8)]
		public VallaRel.Xml.Schema.XmlAtomicValue XmlQualifiedNameToAtomicValue(XmlQualifiedName value, Int32 index, XmlQueryRuntime runtime) {
			// The explicit cast turns the argument into the System.Xml.XmlQualifiedName that the
			// framework method takes.
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.XmlQualifiedNameToAtomicValue((System.Xml.XmlQualifiedName)value,index,runtime);
		}
		[DispId(9)]
		public VallaRel.Xml.Schema.XmlAtomicValue TimeSpanToAtomicValue(TimeSpan value, Int32 index, XmlQueryRuntime runtime) {
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.TimeSpanToAtomicValue(value,index,runtime);
		}
		[DispId(10)]
		public VallaRel.Xml.Schema.XmlAtomicValue BytesToAtomicValue(ByteArray value, Int32 index, XmlQueryRuntime runtime) {
			// The ByteArray argument is cast to byte[] before the call; that conversion decides
			// which array the framework receives.
			return System.Xml.Xsl.Runtime.XmlILStorageConverter.BytesToAtomicValue((byte[])value,index,runtime);
		}
		[DispId(11)]
		public VallaRel.Collections.Generic.GenericIList NavigatorsToItems(VallaRel.Collections.Generic.GenericIList listNavigators) {
			// The unwrapped argument is cast to IList<XPathNavigator>, so any other list type
			// throws InvalidCastException before the framework is called; the returned list is
			// wrapped again with ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Xml.Xsl.Runtime.XmlILStorageConverter.NavigatorsToItems(((IList<System.Xml.XPath.XPathNavigator>) (VallaRel.Common.ClrUtils.UnwrapObject(listNavigators)))));
		}
		[DispId(12)]
		public VallaRel.Collections.Generic.GenericIList ItemsToNavigators(VallaRel.Collections.Generic.GenericIList listItems) {
			// Same shape as NavigatorsToItems in the other direction; here the argument must
			// unwrap to an IList<XPathItem>.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Xml.Xsl.Runtime.XmlILStorageConverter.ItemsToNavigators(((IList<System.Xml.XPath.XPathItem>) (VallaRel.Common.ClrUtils.UnwrapObject(listItems)))));
		}
	}
}
