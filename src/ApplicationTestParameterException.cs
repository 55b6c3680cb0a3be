using System;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    // parameter basic

    /// <summary>
    /// Represents an exception which indicates a problem of an application test parameter.
    /// </summary>
    [Serializable()]
    public abstract class ParameterException : NlsException
    {
        /// <summary>
        /// This field is protected so that subclasses can format the parameter name into their
        /// messages without going through the property.
        /// </summary>
        protected string name;

        /// <summary>
        /// Initializes a new instance of ParameterException.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        protected ParameterException(string name)
        {
            // Every constructor normalizes null to an empty string, so Name is never null unless
            // deserialized data holds null.
            this.name = (name == null) ? string.Empty : name;
        }

        /// <summary>
        /// Initializes a new instance of ParameterException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        protected ParameterException(IParameter parameter)
        {
            this.name = (parameter == null) ? string.Empty : parameter.Name;
        }

        /// <summary>
        /// Initializes a new instance of ParameterException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        /// <param name="inner">The original exception.</param>
        protected ParameterException(IParameter parameter, NlsException inner)
            : base(inner)
        {
            // The inner NLS exception is handed to the base constructor, so the original cause
            // stays attached while this exception reports the parameter name.
            this.name = (parameter == null) ? string.Empty : parameter.Name;
        }

        /// <summary>
        /// Initializes a new instance of ParameterException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        protected ParameterException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // The key "name" must stay in step with GetObjectData; subclasses add their own keys,
            // so they must avoid reusing this one.
            this.name = info.GetString(Qualify("name"));
        }

        /// <summary>
        /// Gets the parameter name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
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
            info.AddValue(Qualify("name"), this.name);
        }
    }

    // subordinate definitions
    
    /// <summary>
    /// Represents an exception which indicates that a numeric value is out of the allowable range.
    /// </summary>
    [Serializable()]
    public class NumericParameterValueOutOfRangeException : ParameterException
    {
        private double value;
        private double minimum;
        private double maximum;

        /// <summary>
        /// Initializes a new instance of NumericParameterValueOutOfRangeException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        /// <param name="value">The offending value.</param>
        public NumericParameterValueOutOfRangeException(INumericParameter parameter, IQualifiedDouble value)
            : base(parameter)
        {
            // A null value is recorded as NaN rather than rejected, so the message still formats
            // and shows NaN in place of the value.
            this.value = (value == null) ? double.NaN : value.Value;
            // With a null parameter, both limits become NaN. With a non-null parameter, Range and
            // both of its bounds are read at construction time, so the limits reflect the range at
            // the moment of failure.
            this.minimum = (parameter == null) ? double.NaN : parameter.Range.MinValue.Value;
            this.maximum = (parameter == null) ? double.NaN : parameter.Range.MaxValue.Value;
        }

        /// <summary>
        /// Initializes a new instance of NumericParameterValueOutOfRangeException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public NumericParameterValueOutOfRangeException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // The three doubles are read back under the same keys written in GetObjectData; a
            // missing key makes deserialization fail.
            this.value = info.GetDouble(Qualify("value"));
            this.minimum = info.GetDouble(Qualify("minimum"));
            this.maximum = info.GetDouble(Qualify("maximum"));
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public double Minimum
        {
            get { return this.minimum; }
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public double Maximum
        {
            get { return this.maximum; }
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
            info.AddValue(Qualify("minimum"), this.minimum);
            info.AddValue(Qualify("maximum"), this.maximum);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The argument order is name, value, minimum, maximum, and the localized text's
            // placeholders depend on that order.
            return  new NlsMessage(key, this.name, this.value, this.minimum, this.maximum);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a string value is not a member of the enumeration defined by the parameter.
    /// </summary>
    [Serializable()]
    public class StringParameterValueOutOfEnumerationException : ParameterException
    {
        string value;
        string[] enumeration;

        /// <summary>
        /// Initializes a new instance of StringParameterValueOutOfEnumerationException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        /// <param name="value">The string value.</param>
        public StringParameterValueOutOfEnumerationException(IStringParameter parameter, string value)
            : base(parameter)
        {
            this.value = (value == null) ? string.Empty : value;
            // This holds the same array instance as parameter.Values rather than a copy, so any
            // later change to that array also shows up in Enumeration and in the message.
            this.enumeration = parameter.Values;
        }

        /// <summary>
        /// Initializes a new instance of StringParameterValueOutOfEnumerationException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public StringParameterValueOutOfEnumerationException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.value = info.GetString(Qualify("value"));
            this.enumeration = (string[])info.GetValue(Qualify("enumeration"), typeof(string[]));
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the enumeration.
        /// </summary>
        public string[] Enumeration
        {
            get { return this.enumeration; }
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
            info.AddValue(Qualify("enumeration"), this.enumeration);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The allowed values are joined into one comma-separated string, for example "a,b". An
            // empty enumeration shows as an empty string.
            return new NlsMessage(key, this.name, this.value, Enumerate(this.enumeration));
        }

        private static string Enumerate(string[] array)
        {
            string text = string.Empty;
            if (array.Length > 0)
            {
                text += array[0];
                for (int i = 1; i < array.Length; ++i)
                    text += "," + array[i];
            }
            return text;
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a resource value is not a valid instance and doesn't satisfy the required qualifiers.
    /// </summary>
    [Serializable()]
    public class InvalidResourceParameterValueException : ParameterException
    {
        string value;

        /// <summary>
        /// Initializes a new instance of InvalidResourceParameterValueException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        /// <param name="value">The resource value.</param>
        public InvalidResourceParameterValueException(IResourceParameter parameter, IResourceDescriptor value)
            : base(parameter)
        {
            // Only the resource's name is kept, not the descriptor itself, so the exception stays
            // serializable as a plain string; a null resource becomes an empty string.
            this.value = (value == null) ? string.Empty : value.Name;
        }

        /// <summary>
        /// Initializes a new instance of InvalidResourceParameterValueException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public InvalidResourceParameterValueException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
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
            return new NlsMessage(key, this.name, this.value);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that the script type of a parameter could not be evaluated.
    /// </summary>
    [Serializable()]
    public class ParameterEvaluationTypeException : ParameterException
    {
        /// <summary>
        /// Initializes a new instance of ParameterEvaluationTypeException.
        /// </summary>
        /// <param name="parameter">The parameter causing the problem.</param>
        /// <param name="inner">The original exception.</param>
        public ParameterEvaluationTypeException(IParameter parameter, ScriptTypeException inner)
            : base(parameter, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterEvaluationTypeException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public ParameterEvaluationTypeException(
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
            // Only the parameter name goes into the message. The script type failure is carried as
            // the inner exception passed to the base class.
            return new NlsMessage(key, this.name);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a vector value is out of the range of a constraint.
    /// </summary>
    [Serializable()]
    public class VectorParameterValueOutOfConstraintException : NlsException
    {
        /// <summary>
        /// This class derives directly from NlsException rather than ParameterException, so it
        /// carries no parameter name. The constraint name identifies the failing check instead.
        /// </summary>
        private string constraintName;
        private double value;
        private double minimum;
        private double maximum;

        /// <summary>
        /// Initializes a new instance of VectorParameterValueOutOfConstraintException.
        /// </summary>
        /// <param name="constraintName">The constraint name.</param>
        /// <param name="value">The offending value.</param>
        /// <param name="minimum">The minimum value.</param>
        /// <param name="maximum">The maximum value.</param>
        public VectorParameterValueOutOfConstraintException(string constraintName, double value, double minimum, double maximum)
        {
            // Only the name is null-guarded. The three doubles are stored exactly as given,
            // including NaN or infinities.
            this.constraintName = (constraintName == null) ? string.Empty : constraintName;
            this.value = value;
            this.minimum = minimum;
            this.maximum = maximum;
        }

        /// <summary>
        /// Initializes a new instance of VectorParameterValueOutOfConstraintException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public VectorParameterValueOutOfConstraintException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.constraintName = info.GetString(Qualify("constraintName"));
            this.value = info.GetDouble(Qualify("value"));
            this.minimum = info.GetDouble(Qualify("minimum"));
            this.maximum = info.GetDouble(Qualify("maximum"));
        }

        /// <summary>
        /// Gets the constraint name.
        /// </summary>
        public string ConstraintName
        {
            get { return this.constraintName; }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public double Minimum
        {
            get { return this.minimum; }
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public double Maximum
        {
            get { return this.maximum; }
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
            info.AddValue(Qualify("constraintName"), this.constraintName);
            info.AddValue(Qualify("value"), this.value);
            info.AddValue(Qualify("minimum"), this.minimum);
            info.AddValue(Qualify("maximum"), this.maximum);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The argument order is constraint name, value, minimum, maximum, the same layout as
            // NumericParameterValueOutOfRangeException but with the constraint name in place of
            // the parameter name.
            return new NlsMessage(key, this.constraintName, this.value, this.minimum, this.maximum);
        }
    }
}
