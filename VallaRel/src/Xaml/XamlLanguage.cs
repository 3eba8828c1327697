/*
 * Exposes the static members of System.Xaml.XamlLanguage as instance properties of one class. Any
 * caller holding an instance can then reach the XAML namespace strings, the built-in XamlType
 * values and the XamlDirective values, including a late-bound caller that addresses members by
 * their DispId numbers. Every getter reads the library's static member on each call, and the class
 * keeps no state of its own. The namespace strings and the single types and directives are
 * returned without any ClrUtils call. The four collections are passed to ClrUtils.Wrap and come
 * back typed as GenericIList or GenericReadOnlyCollection.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Xaml;
namespace VallaRel.Xaml {
    /// <summary>
    /// Has no fields and only the implicit default constructor, so every instance returns the same
    /// values.
    /// </summary>
    public class XamlLanguage {
        #region Properties
        /// <summary>
        /// DispIds run from 0 to 50 in declaration order. A late-bound caller picks a property by
        /// this number, so inserting a property or renumbering one changes which value an existing
        /// caller receives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Xaml2006Namespace {
            // Namespace string of the XAML language, to which directives such as Key, Name and
            // Class below belong.
            get { return System.Xaml.XamlLanguage.Xaml2006Namespace; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Xml1998Namespace {
            // Namespace string of the xml: prefix, to which the Base, Lang and Space directives
            // further down belong.
            get { return System.Xaml.XamlLanguage.Xml1998Namespace; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericIList XamlNamespaces {
            // The library's list of namespace strings is passed through ClrUtils.Wrap, so the
            // result is typed as GenericIList. The wrap call runs again on every read.
            get { return ClrUtils.Wrap<GenericIList>(System.Xaml.XamlLanguage.XamlNamespaces); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public GenericIList XmlNamespaces {
            // Same wrapping as XamlNamespaces, applied to the library's list of XML namespace
            // strings.
            get { return ClrUtils.Wrap<GenericIList>(System.Xaml.XamlLanguage.XmlNamespaces); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public XamlType Array {
            // From here through TimeSpan, each getter returns one built-in XamlType straight from
            // the library property.
            get { return System.Xaml.XamlLanguage.Array; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public XamlType Member {
            get { return System.Xaml.XamlLanguage.Member; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XamlType Null {
            // This is the XamlType for the x:Null markup extension, not a null reference.
            get { return System.Xaml.XamlLanguage.Null; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XamlType Property {
            get { return System.Xaml.XamlLanguage.Property; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public XamlType Reference {
            get { return System.Xaml.XamlLanguage.Reference; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public XamlType Static {
            get { return System.Xaml.XamlLanguage.Static; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public XamlType Type {
            get { return System.Xaml.XamlLanguage.Type; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public XamlType String {
            get { return System.Xaml.XamlLanguage.String; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public XamlType Double {
            get { return System.Xaml.XamlLanguage.Double; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public XamlType Int32 {
            get { return System.Xaml.XamlLanguage.Int32; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public XamlType Boolean {
            get { return System.Xaml.XamlLanguage.Boolean; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public XamlType XData {
            get { return System.Xaml.XamlLanguage.XData; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XamlType Object {
            get { return System.Xaml.XamlLanguage.Object; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public XamlType c {
            // Returns XamlLanguage.Char; the property name differs from the library member it
            // reads.
            get { return System.Xaml.XamlLanguage.Char; }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public XamlType Single {
            get { return System.Xaml.XamlLanguage.Single; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public XamlType Byte {
            get { return System.Xaml.XamlLanguage.Byte; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public XamlType Int16 {
            get { return System.Xaml.XamlLanguage.Int16; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public XamlType Int64 {
            get { return System.Xaml.XamlLanguage.Int64; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public XamlType d {
            // Returns XamlLanguage.Decimal, again under a name that differs from the library
            // member it reads.
            get { return System.Xaml.XamlLanguage.Decimal; }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public XamlType Uri {
            get { return System.Xaml.XamlLanguage.Uri; }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public XamlType TimeSpan {
            get { return System.Xaml.XamlLanguage.TimeSpan; }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public GenericReadOnlyCollection AllTypes {
            // Read-only collection of the library's built-in XamlType values, passed through
            // ClrUtils.Wrap and typed as GenericReadOnlyCollection on each read.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Xaml.XamlLanguage.AllTypes); }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public XamlDirective Arguments {
            // From here through Space, each getter returns one XamlDirective straight from the
            // library property.
            get { return System.Xaml.XamlLanguage.Arguments; }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public XamlDirective AsyncRecords {
            get { return System.Xaml.XamlLanguage.AsyncRecords; }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public XamlDirective Class {
            get { return System.Xaml.XamlLanguage.Class; }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public XamlDirective ClassModifier {
            get { return System.Xaml.XamlLanguage.ClassModifier; }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public XamlDirective Code {
            get { return System.Xaml.XamlLanguage.Code; }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public XamlDirective ConnectionId {
            get { return System.Xaml.XamlLanguage.ConnectionId; }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public XamlDirective FactoryMethod {
            get { return System.Xaml.XamlLanguage.FactoryMethod; }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public XamlDirective FieldModifier {
            get { return System.Xaml.XamlLanguage.FieldModifier; }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public XamlDirective Items {
            get { return System.Xaml.XamlLanguage.Items; }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public XamlDirective Initialization {
            get { return System.Xaml.XamlLanguage.Initialization; }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public XamlDirective Key {
            get { return System.Xaml.XamlLanguage.Key; }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public XamlDirective Members {
            get { return System.Xaml.XamlLanguage.Members; }
        }

        [System.Runtime.InteropServices.DispId(38)]
        public XamlDirective ClassAttributes {
            get { return System.Xaml.XamlLanguage.ClassAttributes; }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public XamlDirective Name {
            get { return System.Xaml.XamlLanguage.Name; }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public XamlDirective PositionalParameters {
            get { return System.Xaml.XamlLanguage.PositionalParameters; }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public XamlDirective Shared {
            get { return System.Xaml.XamlLanguage.Shared; }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public XamlDirective Subclass {
            get { return System.Xaml.XamlLanguage.Subclass; }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public XamlDirective SynchronousMode {
            get { return System.Xaml.XamlLanguage.SynchronousMode; }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public XamlDirective TypeArguments {
            get { return System.Xaml.XamlLanguage.TypeArguments; }
        }

        [System.Runtime.InteropServices.DispId(45)]
        public XamlDirective Uid {
            get { return System.Xaml.XamlLanguage.Uid; }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public XamlDirective UnknownContent {
            get { return System.Xaml.XamlLanguage.UnknownContent; }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public XamlDirective Base {
            // Base, Lang and Space are directives in the namespace given by Xml1998Namespace.
            get { return System.Xaml.XamlLanguage.Base; }
        }

        [System.Runtime.InteropServices.DispId(48)]
        public XamlDirective Lang {
            get { return System.Xaml.XamlLanguage.Lang; }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public XamlDirective Space {
            get { return System.Xaml.XamlLanguage.Space; }
        }

        [System.Runtime.InteropServices.DispId(50)]
        public GenericReadOnlyCollection AllDirectives {
            // Collection of the library's directives, wrapped the same way as AllTypes.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Xaml.XamlLanguage.AllDirectives); }
        }
        #endregion
    }
}
