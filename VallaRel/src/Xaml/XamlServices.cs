/*
 * Exposes the static System.Xaml.XamlServices helpers as instance methods, so a caller needs an
 * object to reach them. The class holds no state. Each method casts wrapper arguments to framework
 * types or passes instances through ClrUtils.UnwrapObject, then forwards to the matching static
 * call. Load and Parse turn XAML into an object graph, Transform copies nodes from a XAML reader
 * to a XAML writer, and Save turns an object graph back into XAML. Each Load and Parse has a twin
 * with a trailing underscore that returns the same result wrapped by ClrUtils.AsClrObject.
 */
namespace VallaRel.Xaml
{
    using System.Xaml;
    using VallaRel.Common;
    using VallaRel.IO;
    using VallaRel.Xml;

    public class XamlServices
    {
        #region Instance Methods

        [System.Runtime.InteropServices.DispId(0)]
        public object Load(XamlReader xamlReader)
        {
            // Builds the object graph described by the nodes the reader yields and returns the
            // root object raw. Load_ below returns it wrapped instead.
            return System.Xaml.XamlServices.Load((System.Xaml.XamlReader)xamlReader);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Load_(XamlReader xamlReader)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Load((System.Xaml.XamlReader)xamlReader));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Transform(XamlReader xamlReader, XamlWriter xamlWriter)
        {
            // Copies the reader's nodes to the writer. The three-argument overload below lets the
            // caller choose whether the writer is closed when the copy ends, for example passing
            // false to keep writing to it afterwards.
            System.Xaml.XamlServices.Transform((System.Xaml.XamlReader)xamlReader, (System.Xaml.XamlWriter)xamlWriter);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Transform(XamlReader xamlReader, XamlWriter xamlWriter, bool closeWriter)
        {
            System.Xaml.XamlServices.Transform((System.Xaml.XamlReader)xamlReader, (System.Xaml.XamlWriter)xamlWriter, closeWriter);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Parse(string xaml)
        {
            // Treats the string as the XAML markup itself, whereas Load(string) treats its string
            // as a file name. Passing markup to Load or a path to Parse therefore fails instead of
            // loading.
            return System.Xaml.XamlServices.Parse(xaml);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Parse_(string xaml)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Parse(xaml));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Load(string fileName)
        {
            // Opens and reads the named file. The Stream, TextReader and XmlReader overloads below
            // read from a source the caller already holds.
            return System.Xaml.XamlServices.Load(fileName);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Load_(string fileName)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Load(fileName));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Load(Stream stream)
        {
            return System.Xaml.XamlServices.Load((System.IO.Stream)stream);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject Load_(Stream stream)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Load((System.IO.Stream)stream));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Load(TextReader textReader)
        {
            return System.Xaml.XamlServices.Load((System.IO.TextReader)textReader);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject Load_(TextReader textReader)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Load((System.IO.TextReader)textReader));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Load(XmlReader xmlReader)
        {
            return System.Xaml.XamlServices.Load((System.Xml.XmlReader)xmlReader);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject Load_(XmlReader xmlReader)
        {
            return ClrUtils.AsClrObject(System.Xaml.XamlServices.Load((System.Xml.XmlReader)xmlReader));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string Save(object instance)
        {
            // Returns the XAML text for the object graph rooted at instance. The object and
            // ClrObject overloads both send the instance through ClrUtils.UnwrapObject and differ
            // only in the declared parameter type, each with its own DispId.
            return System.Xaml.XamlServices.Save(ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string Save(ClrObject instance)
        {
            return System.Xaml.XamlServices.Save(ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Save(string fileName, object instance)
        {
            // Writes the XAML to the named file instead of returning it. The Stream, TextWriter
            // and XmlWriter overloads below write to a target the caller supplies.
            System.Xaml.XamlServices.Save(fileName, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Save(string fileName, ClrObject instance)
        {
            System.Xaml.XamlServices.Save(fileName, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Save(Stream stream, object instance)
        {
            System.Xaml.XamlServices.Save((System.IO.Stream)stream, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Save(Stream stream, ClrObject instance)
        {
            System.Xaml.XamlServices.Save((System.IO.Stream)stream, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Save(TextWriter writer, object instance)
        {
            System.Xaml.XamlServices.Save((System.IO.TextWriter)writer, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Save(TextWriter writer, ClrObject instance)
        {
            System.Xaml.XamlServices.Save((System.IO.TextWriter)writer, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Save(XmlWriter writer, object instance)
        {
            System.Xaml.XamlServices.Save((System.Xml.XmlWriter)writer, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Save(XmlWriter writer, ClrObject instance)
        {
            System.Xaml.XamlServices.Save((System.Xml.XmlWriter)writer, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Save(XamlWriter writer, object instance)
        {
            // Sends the graph as XAML nodes to any XAML writer rather than as text, so the output
            // goes wherever that writer directs it.
            System.Xaml.XamlServices.Save((System.Xaml.XamlWriter)writer, ClrUtils.UnwrapObject(instance));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Save(XamlWriter writer, ClrObject instance)
        {
            System.Xaml.XamlServices.Save((System.Xaml.XamlWriter)writer, ClrUtils.UnwrapObject(instance));
        }
        #endregion
    }
}
