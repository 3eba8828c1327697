/*
 * Wraps five WPF document-serialization types: the collator that writes Visuals, and four
 * event-argument types for completion, progress, print-ticket requests and cancellation. Each
 * class holds one platform instance and forwards its members to it. Implicit conversions carry
 * values across the boundary in both directions, to and from the platform type and to and from
 * ClrObject, with null mapping to null. Members carry consecutive DispId values so COM late-bound
 * callers can dispatch to them. ClrObject-typed overloads sit beside object-typed ones and are
 * unwrapped through ClrUtils before forwarding. The event-argument wrappers can be built from, and
 * converted to, wrappers of their base types.
 */
namespace VallaRel.Windows.Documents.Serialization
{
    /// <summary>
    /// SerializerWriterCollator
    /// </summary>
    public class SerializerWriterCollator : IClrObject
    {
        /// <summary>
        /// The single platform collator this wrapper forwards to. Only the constructor assigns it,
        /// so every conversion and method below works on this same object.
        /// </summary>
        private System.Windows.Documents.Serialization.SerializerWriterCollator _SerializerWriterCollator;
        /// <summary>
        /// Stores the argument without a null check. A wrapper built around null throws
        /// NullReferenceException on its first forwarded call, which is why the implicit
        /// conversions below return null rather than constructing one.
        /// </summary>
        public SerializerWriterCollator(System.Windows.Documents.Serialization.SerializerWriterCollator serializerWriterCollator)
        {
            _SerializerWriterCollator = serializerWriterCollator;
        }

        #region SerializerWriterCollator Implicit Wrapper/Unwrapper
        /// <summary>
        /// Lets a platform collator be passed where the wrapper is expected. Each conversion
        /// allocates a new wrapper, so converting the same collator twice gives two distinct
        /// wrappers around one shared instance.
        /// </summary>
        public static implicit operator SerializerWriterCollator (System.Windows.Documents.Serialization.SerializerWriterCollator serializerWriterCollator)
        {
            if (serializerWriterCollator != null)
                return new SerializerWriterCollator(serializerWriterCollator);
            else
                return null;
        }
        /// <summary>
        /// Hands back the stored field itself, so the caller gets the identical platform object
        /// that the wrapper forwards to.
        /// </summary>
        public static implicit operator System.Windows.Documents.Serialization.SerializerWriterCollator (SerializerWriterCollator serializerWriterCollator)
        {
            if (serializerWriterCollator != null)
                return serializerWriterCollator._SerializerWriterCollator;
            else
                return null;
        }
        /// <summary>
        /// Routes the ClrObject through ClrUtils.UnwrapObject and casts the result to the platform
        /// collator. If the held object is some other type, the cast throws InvalidCastException
        /// instead of returning null.
        /// </summary>
        public static implicit operator SerializerWriterCollator (ClrObject rObject)
        {
            // Casting null to ClrObject gives both operands the ClrObject type, so the comparison
            // has one definite operand type and is not left open to other conversions.
            if (rObject != (ClrObject)null)
                return new SerializerWriterCollator((System.Windows.Documents.Serialization.SerializerWriterCollator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Applies ClrUtils.AsClrObject to the inner collator rather than to the wrapper, so the
        /// resulting ClrObject refers to the platform instance.
        /// </summary>
        public static implicit operator ClrObject (SerializerWriterCollator serializerWriterCollator)
        {
            if (serializerWriterCollator != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serializerWriterCollator._SerializerWriterCollator);
            else
                return null;
        }
        #endregion SerializerWriterCollator Implicit Wrapper/Unwrapper

        /// <summary>
        /// DispId sets the COM dispatch identifier that late-bound callers bind to. The numbers run
        /// from 0 in member order within this class, so inserting or reordering members changes the
        /// identifiers those callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void BeginBatchWrite ()
        {
            // The wrapper keeps no batch state of its own. The order of BeginBatchWrite, the
            // writes and EndBatchWrite is left entirely to the platform collator.
            _SerializerWriterCollator.BeginBatchWrite();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void EndBatchWrite ()
        {
            _SerializerWriterCollator.EndBatchWrite();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void Write (VallaRel.Windows.Media.Visual visual)
        {
            // The cast relies on the VallaRel Visual type's conversion to the platform Visual. No
            // argument checking happens here before the platform call.
            _SerializerWriterCollator.Write((System.Windows.Media.Visual)visual);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Write (VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket)
        {
            // Both arguments go through their wrappers' conversions, so the collator receives the
            // platform print ticket behind the VallaRel ticket.
            _SerializerWriterCollator.Write((System.Windows.Media.Visual)visual, (System.Printing.PrintTicket)printTicket);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual)
        {
            // This wrapper exposes no events. Results of an asynchronous write come back only
            // through the platform collator's own events, whose argument types are wrapped by the
            // classes below.
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual, object userState)
        {
            // The user state is passed through UnwrapObject even though the parameter is typed
            // object. A wrapper handed in as state therefore reaches the platform as whatever
            // UnwrapObject returns for it.
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual, ClrObject userState)
        {
            // ClrObject counterpart of the previous overload. Both end in UnwrapObject, so COM
            // callers can pass state in either form.
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket)
        {
            // Uses the same conversions as the synchronous ticket overload but forwards to
            // WriteAsync instead of Write.
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual, (System.Printing.PrintTicket)printTicket);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, object userState)
        {
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual, (System.Printing.PrintTicket)printTicket, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void WriteAsync (VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, ClrObject userState)
        {
            // Identical to the previous overload apart from the state parameter's type.
            _SerializerWriterCollator.WriteAsync((System.Windows.Media.Visual)visual, (System.Printing.PrintTicket)printTicket, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void CancelAsync ()
        {
            // Each cancellation entry point maps straight to the platform method of the same name:
            // CancelAsync here, Cancel below.
            _SerializerWriterCollator.CancelAsync();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Cancel ()
        {
            _SerializerWriterCollator.Cancel();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString ()
        {
            // The text comes from the platform object, so it describes the collator rather than
            // the wrapper.
            return _SerializerWriterCollator.ToString();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals (object obj)
        {
            // Compares the held collator with the result of UnwrapObject on the argument. The
            // platform object's Equals decides the result, not the identity of the wrapper.
            return _SerializerWriterCollator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals (ClrObject obj)
        {
            // A separate ClrObject overload so that COM callers passing a ClrObject reach the same
            // unwrap-and-compare path.
            return _SerializerWriterCollator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode ()
        {
            // Delegates to the held object, which keeps the hash consistent with Equals, since
            // Equals also compares through the held object.
            return _SerializerWriterCollator.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType ()
        {
            // Declared new, which hides object.GetType, so callers of this name see the held
            // collator's runtime type. The cast converts the result to the Type used by this code.
            return (Type)_SerializerWriterCollator.GetType();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType ()
        {
            // base.GetType reaches the hidden object.GetType, so this returns the runtime type of
            // the wrapper object itself, not that of the held collator.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap ()
        {
            // Returns the stored reference, the same object the implicit conversion to the
            // platform type gives.
            return _SerializerWriterCollator;
        }
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer ()
        {
            // ClrUtils produces the pointer from the held collator, not from the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_SerializerWriterCollator);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SerializerWriterCollator);
        }
    }



    /// <summary>
    /// WritingCompletedEventArgs
    /// </summary>
    public class WritingCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the platform completion arguments. Every property and method below reads from this
        /// one object.
        /// </summary>
        private System.Windows.Documents.Serialization.WritingCompletedEventArgs _WritingCompletedEventArgs;
        public WritingCompletedEventArgs(System.Windows.Documents.Serialization.WritingCompletedEventArgs writingCompletedEventArgs)
        {
            _WritingCompletedEventArgs = writingCompletedEventArgs;
        }
        /// <summary>
        /// Builds a new platform instance. Here the state reaches the platform constructor
        /// unchanged, unlike the ClrObject overload below, which unwraps it first.
        /// </summary>
        public WritingCompletedEventArgs(bool cancelled, object state, Exception exception)
        {
            // The cast converts the exception argument to System.Exception, which the platform
            // constructor expects.
            _WritingCompletedEventArgs = new System.Windows.Documents.Serialization.WritingCompletedEventArgs(cancelled, state, (System.Exception)exception);
        }
        public WritingCompletedEventArgs(bool cancelled, ClrObject state, Exception exception)
        {
            // The ClrObject state goes through UnwrapObject first, so the platform instance is
            // given the underlying object rather than the ClrObject.
            _WritingCompletedEventArgs = new System.Windows.Documents.Serialization.WritingCompletedEventArgs(cancelled, VallaRel.Common.ClrUtils.UnwrapObject(state), (System.Exception)exception);
        }
        /// <summary>
        /// Accepts the base-type wrapper and extracts its platform object, typed as
        /// WritingCompletedEventArgs, through ClrUtils.UnWrap. It then chains to the first
        /// constructor, which stores whatever UnWrap returns.
        /// </summary>
        public WritingCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.Serialization.WritingCompletedEventArgs>(asynccompletedeventargs))
        {
        }

        #region WritingCompletedEventArgs Implicit Wrapper/Unwrapper
        /// <summary>
        /// This class has the same null-preserving conversion set as the collator wrapper, here for
        /// completion arguments.
        /// </summary>
        public static implicit operator WritingCompletedEventArgs (System.Windows.Documents.Serialization.WritingCompletedEventArgs writingCompletedEventArgs)
        {
            if (writingCompletedEventArgs != null)
                return new WritingCompletedEventArgs(writingCompletedEventArgs);
            else
                return null;
        }
        public static implicit operator System.Windows.Documents.Serialization.WritingCompletedEventArgs (WritingCompletedEventArgs writingCompletedEventArgs)
        {
            if (writingCompletedEventArgs != null)
                return writingCompletedEventArgs._WritingCompletedEventArgs;
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the unwrapped ClrObject holds something other than
        /// platform completion arguments.
        /// </summary>
        public static implicit operator WritingCompletedEventArgs (ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new WritingCompletedEventArgs((System.Windows.Documents.Serialization.WritingCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject (WritingCompletedEventArgs writingCompletedEventArgs)
        {
            if (writingCompletedEventArgs != null)
                return VallaRel.Common.ClrUtils.AsClrObject(writingCompletedEventArgs._WritingCompletedEventArgs);
            else
                return null;
        }
        #endregion WritingCompletedEventArgs Implicit Wrapper/Unwrapper

        /// <summary>
        /// Every property here is get-only, so completion results can be set only through the
        /// constructors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Cancelled
        {
            get { return _WritingCompletedEventArgs.Cancelled; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Error
        {
            // The cast converts the platform exception into the Exception type exposed by this
            // wrapper.
            get { return (Exception)_WritingCompletedEventArgs.Error; }
        }
        /// <summary>
        /// Returned without any wrapping, so a COM caller receives exactly what the platform
        /// stored. That includes a value that the ClrObject constructor unwrapped on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object UserState
        {
            get { return _WritingCompletedEventArgs.UserState; }
        }
        /// <summary>
        /// Returns the same user state as UserState, passed through AsClrObject. The trailing
        /// underscore keeps the two names apart, because C# cannot overload properties by return
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject UserState_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_WritingCompletedEventArgs.UserState); }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString ()
        {
            return _WritingCompletedEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals (object obj)
        {
            // Unwraps the argument before comparing, so passing a wrapper or its platform object
            // gives the same result only if UnwrapObject maps both to that object.
            return _WritingCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals (ClrObject obj)
        {
            return _WritingCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode ()
        {
            // Delegates to the held object, matching the delegation in both Equals overloads.
            return _WritingCompletedEventArgs.GetHashCode();
        }
        /// <summary>
        /// Views the same held object through its base-type wrapper by means of ClrUtils.Wrap. This
        /// is the reverse of the constructor that takes AsyncCompletedEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs ()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_WritingCompletedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType ()
        {
            // Reports the held platform object's type, not the wrapper's type; GetWrappedType
            // below gives the wrapper's type.
            return (Type)_WritingCompletedEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType ()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap ()
        {
            // Returns the stored platform object, as the implicit conversion to the platform type
            // does.
            return _WritingCompletedEventArgs;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer ()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WritingCompletedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WritingCompletedEventArgs);
        }
    }



    /// <summary>
    /// WritingProgressChangedEventArgs
    /// </summary>
    public class WritingProgressChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the platform progress arguments that every member below reads.
        /// </summary>
        private System.Windows.Documents.Serialization.WritingProgressChangedEventArgs _WritingProgressChangedEventArgs;
        public WritingProgressChangedEventArgs(System.Windows.Documents.Serialization.WritingProgressChangedEventArgs writingProgressChangedEventArgs)
        {
            _WritingProgressChangedEventArgs = writingProgressChangedEventArgs;
        }
        /// <summary>
        /// The level is taken directly as the platform enum. The number, the percentage and the
        /// state all pass through unchanged, so this wrapper does no range checking of
        /// progressPercentage.
        /// </summary>
        public WritingProgressChangedEventArgs(System.Windows.Documents.Serialization.WritingProgressChangeLevel writingLevel, int number, int progressPercentage, object state)
        {
            _WritingProgressChangedEventArgs = new System.Windows.Documents.Serialization.WritingProgressChangedEventArgs(writingLevel, number, progressPercentage, state);
        }
        /// <summary>
        /// Unwraps the ClrObject state before construction, unlike the object overload above, which
        /// passes state as given.
        /// </summary>
        public WritingProgressChangedEventArgs(System.Windows.Documents.Serialization.WritingProgressChangeLevel writingLevel, int number, int progressPercentage, ClrObject state)
        {
            _WritingProgressChangedEventArgs = new System.Windows.Documents.Serialization.WritingProgressChangedEventArgs(writingLevel, number, progressPercentage, VallaRel.Common.ClrUtils.UnwrapObject(state));
        }
        /// <summary>
        /// Extracts the platform object from the base-type wrapper, typed as
        /// WritingProgressChangedEventArgs, and chains to the first constructor.
        /// </summary>
        public WritingProgressChangedEventArgs(VallaRel.ComponentModel.ProgressChangedEventArgs progresschangedeventargs) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.Serialization.WritingProgressChangedEventArgs>(progresschangedeventargs))
        {
        }

        #region WritingProgressChangedEventArgs Implicit Wrapper/Unwrapper
        public static implicit operator WritingProgressChangedEventArgs (System.Windows.Documents.Serialization.WritingProgressChangedEventArgs writingProgressChangedEventArgs)
        {
            if (writingProgressChangedEventArgs != null)
                return new WritingProgressChangedEventArgs(writingProgressChangedEventArgs);
            else
                return null;
        }
        public static implicit operator System.Windows.Documents.Serialization.WritingProgressChangedEventArgs (WritingProgressChangedEventArgs writingProgressChangedEventArgs)
        {
            if (writingProgressChangedEventArgs != null)
                return writingProgressChangedEventArgs._WritingProgressChangedEventArgs;
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the unwrapped ClrObject is not platform progress
        /// arguments.
        /// </summary>
        public static implicit operator WritingProgressChangedEventArgs (ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new WritingProgressChangedEventArgs((System.Windows.Documents.Serialization.WritingProgressChangedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject (WritingProgressChangedEventArgs writingProgressChangedEventArgs)
        {
            if (writingProgressChangedEventArgs != null)
                return VallaRel.Common.ClrUtils.AsClrObject(writingProgressChangedEventArgs._WritingProgressChangedEventArgs);
            else
                return null;
        }
        #endregion WritingProgressChangedEventArgs Implicit Wrapper/Unwrapper

        /// <summary>
        /// None of these properties has a setter. Each returns the platform value held by the
        /// wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Number
        {
            get { return _WritingProgressChangedEventArgs.Number; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Windows.Documents.Serialization.WritingProgressChangeLevel WritingLevel
        {
            // Returned as the platform enum itself, with no wrapper type in between.
            get { return _WritingProgressChangedEventArgs.WritingLevel; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int ProgressPercentage
        {
            // Returned as the platform object stores it, with no clamping or scaling by this
            // wrapper.
            get { return _WritingProgressChangedEventArgs.ProgressPercentage; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object UserState
        {
            get { return _WritingProgressChangedEventArgs.UserState; }
        }
        /// <summary>
        /// The ClrObject view of the same user state, named with an underscore because properties
        /// cannot differ by return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject UserState_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_WritingProgressChangedEventArgs.UserState); }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString ()
        {
            return _WritingProgressChangedEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals (object obj)
        {
            // Compares the held progress arguments with the unwrapped argument, so the result
            // depends on the platform object's Equals.
            return _WritingProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals (ClrObject obj)
        {
            return _WritingProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode ()
        {
            return _WritingProgressChangedEventArgs.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs ()
        {
            // Gives a base-type wrapper over the same held object through ClrUtils.Wrap. This is
            // the inverse of the constructor that takes ProgressChangedEventArgs.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ProgressChangedEventArgs>(_WritingProgressChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType ()
        {
            return (Type)_WritingProgressChangedEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType ()
        {
            // Returns the wrapper's own runtime type through base.GetType, as opposed to the held
            // type reported by GetType.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap ()
        {
            return _WritingProgressChangedEventArgs;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer ()
        {
            // ClrUtils builds the pointer from the held progress arguments, not from the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_WritingProgressChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WritingProgressChangedEventArgs);
        }
    }



    /// <summary>
    /// WritingPrintTicketRequiredEventArgs
    /// </summary>
    public class WritingPrintTicketRequiredEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the platform print-ticket request arguments. The ticket setter below writes into
        /// this object.
        /// </summary>
        private System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs _WritingPrintTicketRequiredEventArgs;
        public WritingPrintTicketRequiredEventArgs(System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs writingPrintTicketRequiredEventArgs)
        {
            _WritingPrintTicketRequiredEventArgs = writingPrintTicketRequiredEventArgs;
        }
        /// <summary>
        /// Takes the platform PrintTicketLevel enum and the sequence number directly and passes
        /// both unchanged to the platform constructor.
        /// </summary>
        public WritingPrintTicketRequiredEventArgs(System.Windows.Xps.Serialization.PrintTicketLevel printTicketLevel, int sequence)
        {
            _WritingPrintTicketRequiredEventArgs = new System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs(printTicketLevel, sequence);
        }
        /// <summary>
        /// Accepts the most general base wrapper and uses ClrUtils.UnWrap to extract its platform
        /// object typed as WritingPrintTicketRequiredEventArgs.
        /// </summary>
        public WritingPrintTicketRequiredEventArgs(EventArgs eventargs) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs>(eventargs))
        {
        }

        #region WritingPrintTicketRequiredEventArgs Implicit Wrapper/Unwrapper
        public static implicit operator WritingPrintTicketRequiredEventArgs (System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs writingPrintTicketRequiredEventArgs)
        {
            if (writingPrintTicketRequiredEventArgs != null)
                return new WritingPrintTicketRequiredEventArgs(writingPrintTicketRequiredEventArgs);
            else
                return null;
        }
        public static implicit operator System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs (WritingPrintTicketRequiredEventArgs writingPrintTicketRequiredEventArgs)
        {
            if (writingPrintTicketRequiredEventArgs != null)
                return writingPrintTicketRequiredEventArgs._WritingPrintTicketRequiredEventArgs;
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the unwrapped ClrObject is not platform print-ticket
        /// request arguments.
        /// </summary>
        public static implicit operator WritingPrintTicketRequiredEventArgs (ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new WritingPrintTicketRequiredEventArgs((System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject (WritingPrintTicketRequiredEventArgs writingPrintTicketRequiredEventArgs)
        {
            if (writingPrintTicketRequiredEventArgs != null)
                return VallaRel.Common.ClrUtils.AsClrObject(writingPrintTicketRequiredEventArgs._WritingPrintTicketRequiredEventArgs);
            else
                return null;
        }
        #endregion WritingPrintTicketRequiredEventArgs Implicit Wrapper/Unwrapper

        /// <summary>
        /// The level and the sequence are get-only, fixed by whichever constructor created the
        /// platform object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Xps.Serialization.PrintTicketLevel CurrentPrintTicketLevel
        {
            get { return _WritingPrintTicketRequiredEventArgs.CurrentPrintTicketLevel; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Sequence
        {
            get { return _WritingPrintTicketRequiredEventArgs.Sequence; }
        }
        /// <summary>
        /// This is the only settable property among these wrappers. Any code holding the same
        /// platform instance sees a ticket assigned here, because the wrapper keeps no copy of its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Printing.PrintTicket CurrentPrintTicket
        {
            // Each read converts the platform ticket to the VallaRel ticket type, so the result
            // depends on that type's explicit conversion.
            get { return (VallaRel.Printing.PrintTicket)_WritingPrintTicketRequiredEventArgs.CurrentPrintTicket; }
            // The value goes through the VallaRel ticket's conversion to
            // System.Printing.PrintTicket before it is stored on the platform object.
            set { _WritingPrintTicketRequiredEventArgs.CurrentPrintTicket = (System.Printing.PrintTicket)value; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString ()
        {
            return _WritingPrintTicketRequiredEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals (object obj)
        {
            // The platform object's Equals decides the result, after the argument has passed
            // through UnwrapObject.
            return _WritingPrintTicketRequiredEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals (ClrObject obj)
        {
            return _WritingPrintTicketRequiredEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode ()
        {
            return _WritingPrintTicketRequiredEventArgs.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs ()
        {
            // Views the same held object through an EventArgs wrapper by means of ClrUtils.Wrap.
            // This is the inverse of the constructor that takes EventArgs.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_WritingPrintTicketRequiredEventArgs);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType ()
        {
            return (Type)_WritingPrintTicketRequiredEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType ()
        {
            // Returns the wrapper's runtime type, not the held platform type that GetType reports.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap ()
        {
            // Returns the stored platform object itself.
            return _WritingPrintTicketRequiredEventArgs;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer ()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WritingPrintTicketRequiredEventArgs);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WritingPrintTicketRequiredEventArgs);
        }
    }



    /// <summary>
    /// WritingCancelledEventArgs
    /// </summary>
    public class WritingCancelledEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the platform cancellation arguments. Its Error value is the only data this wrapper
        /// exposes.
        /// </summary>
        private System.Windows.Documents.Serialization.WritingCancelledEventArgs _WritingCancelledEventArgs;
        public WritingCancelledEventArgs(System.Windows.Documents.Serialization.WritingCancelledEventArgs writingCancelledEventArgs)
        {
            _WritingCancelledEventArgs = writingCancelledEventArgs;
        }
        /// <summary>
        /// Builds a new platform instance around the exception, converted to System.Exception for
        /// the platform constructor.
        /// </summary>
        public WritingCancelledEventArgs(Exception exception)
        {
            _WritingCancelledEventArgs = new System.Windows.Documents.Serialization.WritingCancelledEventArgs((System.Exception)exception);
        }
        /// <summary>
        /// Extracts the platform object from an EventArgs wrapper through ClrUtils.UnWrap, typed as
        /// WritingCancelledEventArgs, and chains to the first constructor.
        /// </summary>
        public WritingCancelledEventArgs(EventArgs eventargs) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.Serialization.WritingCancelledEventArgs>(eventargs))
        {
        }

        #region WritingCancelledEventArgs Implicit Wrapper/Unwrapper
        public static implicit operator WritingCancelledEventArgs (System.Windows.Documents.Serialization.WritingCancelledEventArgs writingCancelledEventArgs)
        {
            if (writingCancelledEventArgs != null)
                return new WritingCancelledEventArgs(writingCancelledEventArgs);
            else
                return null;
        }
        public static implicit operator System.Windows.Documents.Serialization.WritingCancelledEventArgs (WritingCancelledEventArgs writingCancelledEventArgs)
        {
            if (writingCancelledEventArgs != null)
                return writingCancelledEventArgs._WritingCancelledEventArgs;
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the unwrapped ClrObject is not platform cancellation
        /// arguments.
        /// </summary>
        public static implicit operator WritingCancelledEventArgs (ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new WritingCancelledEventArgs((System.Windows.Documents.Serialization.WritingCancelledEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject (WritingCancelledEventArgs writingCancelledEventArgs)
        {
            if (writingCancelledEventArgs != null)
                return VallaRel.Common.ClrUtils.AsClrObject(writingCancelledEventArgs._WritingCancelledEventArgs);
            else
                return null;
        }
        #endregion WritingCancelledEventArgs Implicit Wrapper/Unwrapper

        /// <summary>
        /// Get-only. The cast converts the platform exception to the Exception type exposed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Exception Error
        {
            get { return (Exception)_WritingCancelledEventArgs.Error; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString ()
        {
            return _WritingCancelledEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals (object obj)
        {
            // Compares through the held object after unwrapping the argument, matching the other
            // wrappers' equality.
            return _WritingCancelledEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals (ClrObject obj)
        {
            return _WritingCancelledEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode ()
        {
            // Delegates to the held object so that the hash stays consistent with both Equals
            // overloads.
            return _WritingCancelledEventArgs.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs ()
        {
            // Gives an EventArgs wrapper over the same held object, the inverse of the EventArgs
            // constructor above.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_WritingCancelledEventArgs);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType ()
        {
            // Hides object.GetType and reports the held cancellation arguments' type.
            return (Type)_WritingCancelledEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType ()
        {
            // Uses base.GetType to report the wrapper's own type.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap ()
        {
            return _WritingCancelledEventArgs;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer ()
        {
            // ClrUtils derives both the pointer and the ClrObject below from the held platform
            // object rather than from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_WritingCancelledEventArgs);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WritingCancelledEventArgs);
        }
    }
}
