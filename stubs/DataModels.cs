// Stand-in for the larger program's DataModels assembly (descriptors and qualified values): only
// what src/ uses, written from its callers.
namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// Represents a named item.
    /// </summary>
    public interface IDescriptor
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// Represents a set of named items.
    /// </summary>
    public interface IDescriptorSet
    {
        /// <summary>
        /// Gets the number of items.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the item at the index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item.</returns>
        IDescriptor this[int index] { get; }

        /// <summary>
        /// Gets the value indicating whether or not it contains an item with an equal name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The true or false value.</returns>
        bool Contains(string name);

        /// <summary>
        /// Adds a new item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        void Add(string name, string description);

        /// <summary>
        /// Gets the array representation.
        /// </summary>
        /// <returns>The array representation.</returns>
        IDescriptor[] ToArray();
    }

    /// <summary>
    /// Represents a qualified double.
    /// </summary>
    public interface IQualifiedDouble
    {
        /// <summary>
        /// Gets the value.
        /// </summary>
        double Value { get; }
    }

    /// <summary>
    /// Represents a qualified double.
    /// </summary>
    public class QualifiedDouble : IQualifiedDouble
    {
        private double value;

        /// <summary>
        /// Initializes a new instance of QualifiedDouble.
        /// </summary>
        /// <param name="value">The value.</param>
        public QualifiedDouble(double value)
        {
            this.value = value;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }
    }

    /// <summary>
    /// Represents a range of qualified doubles.
    /// </summary>
    public class QualifiedDoubleRange
    {
        private QualifiedDouble minValue;
        private QualifiedDouble maxValue;

        /// <summary>
        /// Initializes a new instance of QualifiedDoubleRange.
        /// </summary>
        /// <param name="minValue">The minimum value.</param>
        /// <param name="maxValue">The maximum value.</param>
        public QualifiedDoubleRange(QualifiedDouble minValue, QualifiedDouble maxValue)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
        }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public QualifiedDouble MinValue
        {
            get { return this.minValue; }
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public QualifiedDouble MaxValue
        {
            get { return this.maxValue; }
        }
    }

    /// <summary>
    /// Represents a physical unit.
    /// </summary>
    public class PhysicalUnit
    {
    }

    /// <summary>
    /// Represents a qualified double with a symbol.
    /// </summary>
    public class QualifiedDoubleWithAlias
    {
    }

    /// <summary>
    /// Represents a table of qualified doubles.
    /// </summary>
    public class QualifiedDoubleTable
    {
    }

    /// <summary>
    /// Represents an integral qualified double.
    /// </summary>
    public class IntegralQualifiedDouble
    {
    }
}
