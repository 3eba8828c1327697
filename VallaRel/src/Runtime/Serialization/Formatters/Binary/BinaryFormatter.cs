namespace VallaRel.Runtime.Serialization.Formatters.Binary
{
    /// <summary>
    /// Late-bound wrapper around a framework BinaryFormatter. Every member forwards to the wrapped
    /// instance, and none of them checks it for null. A wrapper built over null therefore throws
    /// NullReferenceException on first use, not at construction.
    /// </summary>
    public class BinaryFormatter : VallaRel.IClrObject
    {
        /// <summary>
        /// The only state this wrapper holds. Equals, GetHashCode and ToString all forward to this
        /// reference, so two wrappers over the same formatter behave as one object.
        /// </summary>
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _BinaryFormatter;

        /// <summary>
        /// Stores the reference as given, without copying or validating it. Changes made through
        /// the wrapper are visible to every other holder of the same formatter.
        /// </summary>
        public BinaryFormatter(System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter)
        {
            this._BinaryFormatter = binaryFormatter;
        }

        public BinaryFormatter()
        {
            this._BinaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        }

        /// <summary>
        /// The selector is unwrapped to its framework type before the call, and the context goes
        /// through the wrapper's explicit conversion. The formatter therefore never sees wrapper
        /// types.
        /// </summary>
        public BinaryFormatter(VallaRel.Runtime.Serialization.ISurrogateSelector selector, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._BinaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector), (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// A null formatter maps to a null wrapper instead of a wrapper around null. This keeps the
        /// null checks on the other operators meaningful.
        /// </summary>
        public static implicit operator BinaryFormatter(System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter)
        {
            return binaryFormatter != null ? new BinaryFormatter(binaryFormatter) : null;
        }

        /// <summary>
        /// A null wrapper maps back to null, so conversions in both directions carry null through
        /// unchanged.
        /// </summary>
        public static implicit operator System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(BinaryFormatter binaryFormatter)
        {
            return binaryFormatter != null ? binaryFormatter._BinaryFormatter : null;
        }

        /// <summary>
        /// The handle is unwrapped and cast directly. A handle that holds any other type throws
        /// InvalidCastException here rather than producing a half-usable wrapper.
        /// </summary>
        public static implicit operator BinaryFormatter(VallaRel.ClrObject rObject)
        {
            return rObject != (VallaRel.ClrObject)null ? new BinaryFormatter((System.Runtime.Serialization.Formatters.Binary.BinaryFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// The handle is built from the wrapped formatter, not from this wrapper. Unwrapping it
        /// later yields the framework object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(BinaryFormatter binaryFormatter)
        {
            return binaryFormatter != null ? VallaRel.Common.ClrUtils.AsClrObject((object)binaryFormatter._BinaryFormatter) : null;
        }

        /// <summary>
        ///Gets or sets the format in which type descriptions are laid out in the serialized stream.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.Serialization.Formatters.FormatterTypeStyle TypeFormat
        {
            get
            {
                return this._BinaryFormatter.TypeFormat;
            }
            set
            {
                this._BinaryFormatter.TypeFormat = value;
            }
        }

        /// <summary>
        ///Gets or sets the assembly format.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Runtime.Serialization.Formatters.FormatterAssemblyStyle AssemblyFormat
        {
            get
            {
                return this._BinaryFormatter.AssemblyFormat;
            }
            set
            {
                this._BinaryFormatter.AssemblyFormat = value;
            }
        }

        /// <summary>
        ///Gets or sets the deserialization security settings as defined in System.Runtime.Serialization.Formatters.TypeFilterLevel.
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Runtime.Serialization.Formatters.TypeFilterLevel FilterLevel
        {
            get
            {
                return this._BinaryFormatter.FilterLevel;
            }
            set
            {
                this._BinaryFormatter.FilterLevel = value;
            }
        }

        /// <summary>
        ///Gets or sets the System.Runtime.Serialization.ISurrogateSelector that's used by this System.Runtime.Serialization.Formatters.Binary.BinaryFormatter.
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Runtime.Serialization.ISurrogateSelector SurrogateSelector
        {
            get
            {
                // The framework selector is wrapped on every read, so repeated reads return
                // different wrapper instances over the same selector.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(this._BinaryFormatter.SurrogateSelector);
            }
            set
            {
                // Unwrapped before assignment, because the formatter only accepts the framework
                // interface.
                this._BinaryFormatter.SurrogateSelector = VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(value);
            }
        }

        /// <summary>
        ///Gets or sets the System.Runtime.Serialization.SerializationBinder that's used to control actual type loading at deserialization time.
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Runtime.Serialization.SerializationBinder Binder
        {
            get
            {
                // Converted through the wrapper type's explicit operator on each read. Whether a
                // null binder survives this depends on that operator.
                return (VallaRel.Runtime.Serialization.SerializationBinder)this._BinaryFormatter.Binder;
            }
            set
            {
                this._BinaryFormatter.Binder = (System.Runtime.Serialization.SerializationBinder)value;
            }
        }

        /// <summary>
        ///Gets or sets the current System.Runtime.Serialization.StreamingContext that is contained within the System.Runtime.Serialization.Formatters.Binary.BinaryFormatter.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Runtime.Serialization.StreamingContext Context
        {
            get
            {
                // Converted by value through the wrapper's conversion operator.
                return (VallaRel.Runtime.Serialization.StreamingContext)this._BinaryFormatter.Context;
            }
            set
            {
                this._BinaryFormatter.Context = (System.Runtime.Serialization.StreamingContext)value;
            }
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        [System.Runtime.InteropServices.DispId(6)]
        public object Deserialize(VallaRel.IO.Stream serializationStream)
        {
            // Returns the raw framework object. Use Deserialize_ when the host needs a handle
            // instead.
            return this._BinaryFormatter.Deserialize((System.IO.Stream)serializationStream);
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject Deserialize_(VallaRel.IO.Stream serializationStream)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BinaryFormatter.Deserialize((System.IO.Stream)serializationStream));
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        ///<param name="handler">The System.Runtime.Remoting.Messaging.HeaderHandler that handles deserialized headers.</param>
        [System.Runtime.InteropServices.DispId(8)]
        public object Deserialize(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler)
        {
            // The host delegate is adapted inside a lambda that converts the framework header
            // array to the wrapper array. The formatter always receives a non-null delegate, so a
            // null handler only fails, with NullReferenceException, if headers are actually read.
            return this._BinaryFormatter.Deserialize((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))));
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        ///<param name="handler">The System.Runtime.Remoting.Messaging.HeaderHandler that handles deserialized headers.</param>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject Deserialize_(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler)
        {
            // Same adaptation as the raw variant; only the result is turned into a handle.
            return VallaRel.Common.ClrUtils.AsClrObject(this._BinaryFormatter.Deserialize((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers)))));
        }

        /// <summary>
        ///Deserializes a method response from the provided stream.
        ///</summary>
        ///<param name="serializationStream">The stream to deserialize.</param>
        ///<param name="handler">The handler for deserializing headers.</param>
        ///<param name="methodCallMessage">The message that represents the method response.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public object DeserializeMethodResponse(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler, VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage methodCallMessage)
        {
            // The call message is unwrapped to the framework interface before it is passed on. A
            // null wrapper is handed to UnWrap as is.
            return this._BinaryFormatter.DeserializeMethodResponse((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(methodCallMessage));
        }

        /// <summary>
        ///Deserializes a method response from the provided stream.
        ///</summary>
        ///<param name="serializationStream">The stream to deserialize.</param>
        ///<param name="handler">The handler for deserializing headers.</param>
        ///<param name="methodCallMessage">The message that represents the method response.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject DeserializeMethodResponse_(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler, VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage methodCallMessage)
        {
            // Same as DeserializeMethodResponse, with the result wrapped as a handle.
            return VallaRel.Common.ClrUtils.AsClrObject(this._BinaryFormatter.DeserializeMethodResponse((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(methodCallMessage)));
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects. 
        ///	A value is used to specify that type load information is not returned on exception.
        ///Implements the required security
        ///	demands for deserialization.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        ///<param name="handler">The System.Runtime.Remoting.Messaging.HeaderHandler that handles deserialized headers.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public object UnsafeDeserialize(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler)
        {
            // Forwards to the framework's UnsafeDeserialize with the same header adaptation as
            // Deserialize. It differs only in which framework entry point is called.
            return this._BinaryFormatter.UnsafeDeserialize((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))));
        }

        /// <summary>
        ///Deserializes the specified System.IO.Stream and reconstitutes the graph of objects. 
        ///	A value is used to specify that type load information is not returned on exception.
        ///Implements the required security
        ///	demands for deserialization.
        ///</summary>
        ///<param name="serializationStream">The stream that contains the data to deserialize.</param>
        ///<param name="handler">The System.Runtime.Remoting.Messaging.HeaderHandler that handles deserialized headers.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject UnsafeDeserialize_(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler)
        {
            // Handle-returning counterpart of UnsafeDeserialize.
            return VallaRel.Common.ClrUtils.AsClrObject(this._BinaryFormatter.UnsafeDeserialize((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers)))));
        }

        /// <summary>
        ///Deserializes a method response from the provided stream.
        ///</summary>
        ///<param name="serializationStream">The stream to deserialize.</param>
        ///<param name="handler">The handler for deserializing headers.</param>
        ///<param name="methodCallMessage">The message that represents the method response.</param>
        [System.Runtime.InteropServices.DispId(14)]
        public object UnsafeDeserializeMethodResponse(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler, VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage methodCallMessage)
        {
            // Forwards to the framework's UnsafeDeserializeMethodResponse. Argument conversion is
            // identical to DeserializeMethodResponse.
            return this._BinaryFormatter.UnsafeDeserializeMethodResponse((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(methodCallMessage));
        }

        /// <summary>
        ///Deserializes a method response from the provided stream.
        ///</summary>
        ///<param name="serializationStream">The stream to deserialize.</param>
        ///<param name="handler">The handler for deserializing headers.</param>
        ///<param name="methodCallMessage">The message that represents the method response.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject UnsafeDeserializeMethodResponse_(VallaRel.IO.Stream serializationStream, VallaRel.Runtime.Remoting.Messaging.HeaderHandler handler, VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage methodCallMessage)
        {
            // Handle-returning counterpart of UnsafeDeserializeMethodResponse.
            return VallaRel.Common.ClrUtils.AsClrObject(this._BinaryFormatter.UnsafeDeserializeMethodResponse((System.IO.Stream)serializationStream, (System.Runtime.Remoting.Messaging.HeaderHandler)((headers => handler((VallaRel.Runtime.Remoting.Messaging.HeaderArray)headers))), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(methodCallMessage)));
        }

        /// <summary>
        ///Serializes the specified object (or graph of objects) to the specified stream.
        ///</summary>
        ///<param name="serializationStream">The stream to which the graph is to be serialized.</param>
        ///<param name="graph">The object at the root of the graph to serialize.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Serialize(VallaRel.IO.Stream serializationStream, object graph)
        {
            // The graph is unwrapped first so that the wrapped framework object is written to the
            // stream, never this library's wrapper around it.
            this._BinaryFormatter.Serialize((System.IO.Stream)serializationStream, VallaRel.Common.ClrUtils.UnwrapObject(graph));
        }

        /// <summary>
        ///Serializes the specified object (or graph of objects) to the specified stream.
        ///</summary>
        ///<param name="serializationStream">The stream to which the graph is to be serialized.</param>
        ///<param name="graph">The object at the root of the graph to serialize.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Serialize(VallaRel.IO.Stream serializationStream, VallaRel.ClrObject graph)
        {
            // Handle overload. It gets its own DispId because late-bound hosts cannot rely on
            // overload resolution.
            this._BinaryFormatter.Serialize((System.IO.Stream)serializationStream, VallaRel.Common.ClrUtils.UnwrapObject(graph));
        }

        /// <summary>
        ///Serializes to the specified stream the specified object (or graph of objects) and headers (in an array of header).
        ///</summary>
        ///<param name="serializationStream">The stream to which the graph is to be serialized.</param>
        ///<param name="graph">The object at the root of the graph to serialize.</param>
        ///<param name="headers">The header array at the root of the graph that holds extra information.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Serialize(VallaRel.IO.Stream serializationStream, object graph, VallaRel.Runtime.Remoting.Messaging.HeaderArray headers)
        {
            // The header wrapper is converted to a plain Header array before the call. The graph
            // is unwrapped as in the two-argument form.
            this._BinaryFormatter.Serialize((System.IO.Stream)serializationStream, VallaRel.Common.ClrUtils.UnwrapObject(graph), (System.Runtime.Remoting.Messaging.Header[])headers);
        }

        /// <summary>
        ///Serializes to the specified stream the specified object (or graph of objects) and headers (in an array of header).
        ///</summary>
        ///<param name="serializationStream">The stream to which the graph is to be serialized.</param>
        ///<param name="graph">The object at the root of the graph to serialize.</param>
        ///<param name="headers">The header array at the root of the graph that holds extra information.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Serialize(VallaRel.IO.Stream serializationStream, VallaRel.ClrObject graph, VallaRel.Runtime.Remoting.Messaging.HeaderArray headers)
        {
            // Handle overload of the three-argument Serialize.
            this._BinaryFormatter.Serialize((System.IO.Stream)serializationStream, VallaRel.Common.ClrUtils.UnwrapObject(graph), (System.Runtime.Remoting.Messaging.Header[])headers);
        }

        /// <summary>
        ///Returns a string that represents the current object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString()
        {
            return this._BinaryFormatter.ToString();
        }

        /// <summary>
        ///Determines whether the specified System.Object is equal to the current System.Object.
        ///</summary>
        ///<param name="obj">The System.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper or handle compares equal to the formatter it
            // wraps. Equality is whatever the framework object defines, which is reference
            // equality unless overridden.
            return this._BinaryFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        ///Determines whether the specified System.Object is equal to the current System.Object.
        ///</summary>
        ///<param name="obj">The System.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._BinaryFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        ///Serves as a hash function for a particular type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            // Taken from the wrapped formatter so that it stays consistent with Equals.
            return this._BinaryFormatter.GetHashCode();
        }

        /// <summary>
        ///Returns the value of the underlying type as System.Runtime.Remoting.Messaging.IRemotingFormatter.
        ///</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Runtime.Remoting.Messaging.IRemotingFormatter AsIRemotingFormatter()
        {
            // This cast always succeeds because BinaryFormatter implements IRemotingFormatter. The
            // result is a new wrapper over the same instance.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IRemotingFormatter>((System.Runtime.Remoting.Messaging.IRemotingFormatter)this._BinaryFormatter);
        }

        /// <summary>
        ///Returns the value of the underlying type as IFormatter.
        ///</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Runtime.Serialization.IFormatter AsIFormatter()
        {
            // IRemotingFormatter extends IFormatter, so this cast always succeeds as well.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IFormatter>((System.Runtime.Serialization.IFormatter)this._BinaryFormatter);
        }

        /// <summary>
        ///Gets the System.Type of the current instance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType so that late-bound callers see the type of the wrapped object.
            return (VallaRel.Type)this._BinaryFormatter.GetType();
        }

        /// <summary>
        ///Gets the System.Type of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType here returns the wrapper's own type, not the framework formatter's.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        ///Gets the ClrObject of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            // Returns the framework instance itself, with no copy.
            return this._BinaryFormatter;
        }

        /// <summary>
        ///Gets the System.IntPtr representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer((object)this._BinaryFormatter);
        }

        /// <summary>
        ///Gets the ClrObject representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)this._BinaryFormatter);
        }
    }
}
