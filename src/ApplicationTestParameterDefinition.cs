using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    // parameter basic

    /// <summary>
    /// Represents an exception which indicates that an application test parameter name is duplicated.
    /// </summary>
    [Serializable()]
    public class DuplicateParameterNameException : ParameterException
    {
        /// <summary>
        /// Initializes a new instance of DuplicateParameterNameException.
        /// </summary>
        /// <param name="name">The duplicated name.</param>
        public DuplicateParameterNameException(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Initializes a new instance of DuplicateParameterNameException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateParameterNameException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The name was already normalized by the base class, so this argument is never null
            // for a newly constructed instance.
            return new NlsMessage(key, this.name);
        }
    }

    // parameter definitions

    /// <summary>
    /// Represents an exception which indicates that a signle typical value is duplicated.
    /// </summary>
    [Serializable()]
    public class DuplicateNumericParameterTypicalValueException : NlsException
    {
        /// <summary>
        /// Only the repeated typical value is recorded. The message does not name the parameter it
        /// belongs to.
        /// </summary>
        private double value;

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterTypicalValueException.
        /// </summary>
        /// <param name="value">The duplicated value.</param>
        public DuplicateNumericParameterTypicalValueException(double value)
        {
            // The value is compared and stored as an exact double, so two values that differ only
            // by rounding count as distinct and would not raise this exception.
            this.value = value;
        }

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterTypicalValueException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateNumericParameterTypicalValueException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.value = info.GetDouble(Qualify("value"));
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("value"), this.value);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.value);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a typical value has a duplicated symbol.
    /// </summary>
    [Serializable()]
    public class DuplicateNumericParameterSymbolicValueException : NlsException
    {
        /// <summary>
        /// symbolA is the symbol that is kept and symbolB is the one hidden by it; both alias the
        /// same value.
        /// </summary>
        private double value;
        private string symbolA;
        private string symbolB;

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterSymbolicValueException.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="symbolA">The symbol not to be burried.</param>
        /// <param name="symbolB">The symbol to be burried.</param>
        public DuplicateNumericParameterSymbolicValueException(double value, string symbolA, string symbolB)
        {
            this.value = value;
            // Both symbols are null-guarded separately, so either can be empty while the other is
            // shown.
            this.symbolA = (symbolA == null) ? string.Empty : symbolA;
            this.symbolB = (symbolB == null) ? string.Empty : symbolB;
        }

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterSymbolicValueException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateNumericParameterSymbolicValueException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.value = info.GetDouble(Qualify("value"));
            this.symbolA = info.GetString(Qualify("symbolA"));
            this.symbolB = info.GetString(Qualify("symbolB"));
        }

        /// <summary>
        /// Gets the value,
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the symbol A.
        /// </summary>
        public string SymbolA
        {
            get { return this.symbolA; }
        }

        /// <summary>
        /// Gets the symbol B.
        /// </summary>
        public string SymbolB
        {
            get { return this.symbolB; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("value"), this.value);
            info.AddValue(Qualify("symbolA"), this.symbolA);
            info.AddValue(Qualify("symbolB"), this.symbolB);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The argument order is value, kept symbol, hidden symbol, and the localized text must
            // follow that order.
            return new NlsMessage(key, this.value, this.symbolA, this.symbolB);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a string typical value is duplicated.
    /// </summary>
    [Serializable()]
    public class DuplicateStringParameterTypicalValueException : NlsException
    {
        private string value;

        /// <summary>
        /// Initializes a new instance of DuplicateStringParameterTypicalValueException.
        /// </summary>
        /// <param name="value">The duplicated value.</param>
        public DuplicateStringParameterTypicalValueException(string value)
        {
            // Unlike the other constructors here, this one stores null as it is, so Value and the
            // message argument can be null.
            this.value = value;
        }

        /// <summary>
        /// Initializes a new instance of DuplicateStringParameterTypicalValueException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateStringParameterTypicalValueException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // A null value round-trips through serialization as null, matching what the
            // constructor allows.
            this.value = info.GetString(Qualify("value"));
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("value"), this.value);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.value);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a symbol is duplicated in numeric parameter values.
    /// </summary>
    [Serializable()]
    public class DuplicateNumericParameterValueSymbolException : NlsException
    {
        private string symbol;

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterValueSymbolException.
        /// </summary>
        /// <param name="symbol">The duplicated symbol.</param>
        public DuplicateNumericParameterValueSymbolException(string symbol)
        {
            // The symbol is normalized to an empty string so the message always has text to
            // format.
            this.symbol = (symbol == null) ? string.Empty : symbol;
        }

        /// <summary>
        /// Initializes a new instance of DuplicateNumericParameterValueSymbolException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateNumericParameterValueSymbolException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.symbol = info.GetString(Qualify("symbol"));
        }

        /// <summary>
        /// Gets the symbol.
        /// </summary>
        public string Symbol
        {
            get { return this.symbol; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The key "symbol" is also used by DuplicateVectorParameterValueSymbolException. The
            // two classes are distinct types, so their stored data do not collide.
            info.AddValue(Qualify("symbol"), this.symbol);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.symbol);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a symbol is duplicated in vector parameter hierarchy.
    /// </summary>
    [Serializable()]
    public class DuplicateVectorParameterValueSymbolException : NlsException
    {
        private string symbol;

        /// <summary>
        /// Initializes a new instance of DuplicateVectorParameterValueSymbolException.
        /// </summary>
        /// <param name="symbol">The duplicated symbol.</param>
        public DuplicateVectorParameterValueSymbolException(string symbol)
        {
            // This has the same null handling as the numeric symbol case. The two classes differ
            // only in type, which selects a different localized message.
            this.symbol = (symbol == null) ? string.Empty : symbol;
        }

        /// <summary>
        /// Initializes a new instance of DuplicateVectorParameterValueSymbolException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateVectorParameterValueSymbolException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.symbol = info.GetString(Qualify("symbol"));
        }

        /// <summary>
        /// Gets the symbol.
        /// </summary>
        public string Symbol
        {
            get { return this.symbol; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("symbol"), this.symbol);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.symbol);
        }
    }

    // suffix utility

    /// <summary>
    /// Represents an exception which indicates that a numeric parameter symbol is invalid.
    /// </summary>
    [Serializable()]
    public class InvalidNumericParameterSymbolException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of InvalidNumericParameterSymbolException.
        /// </summary>
        public InvalidNumericParameterSymbolException()
        {
        }

        /// <summary>
        /// Initializes a new instance of InvalidNumericParameterSymbolException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public InvalidNumericParameterSymbolException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    // vector utility

    /// <summary>
    /// Represents an exception which indicates that a vector parameter symbol is invalid.
    /// </summary>
    [Serializable()]
    public class InvalidVectorParameterSymbolException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of InvalidVectorParameterSymbolException.
        /// </summary>
        public InvalidVectorParameterSymbolException()
        {
        }

        /// <summary>
        /// Initializes a new instance of InvalidVectorParameterSymbolException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public InvalidVectorParameterSymbolException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
