using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a main body of an application test parameter.
    /// </summary>
    public interface IParameter
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets the alignment.
        /// </summary>
        IParameterAlignment Alignment { get; }
    }

    /// <summary>
    /// Represents a script compatible parameter.
    /// </summary>
    public interface IParameterScript
    {
        /// <summary>
        /// Gets or sets the value script.
        /// </summary>
        string ValueScript { get; set; }
    }

    /// <summary>
    /// Represents a numerical parameter.
    /// </summary>
    public interface INumericParameter : IParameter, IParameterScript
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        QualifiedDouble Value { get; set; }

        /// <summary>
        /// Gets or sets the allowable range.
        /// </summary>
        QualifiedDoubleRange Range { get; set; }

        /// <summary>
        /// Gets or sets the physical unit.
        /// </summary>
        PhysicalUnit Unit { get; set; }

        /// <summary>
        /// Gets or sets the value list.
        /// </summary>
        QualifiedDouble[] Typicals { get; set; }

        /// <summary>
        /// Gets or sets the constant symbol list.
        /// </summary>
        QualifiedDoubleWithAlias[] Symbolics { get; set; }
    }

    /// <summary>
    /// Represents a string parameter.
    /// </summary>
    public interface IStringParameter : IParameter, IParameterScript
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the value list.
        /// </summary>
        string[] Values { get; set; }
    }

    /// <summary>
    /// Represents a resource parameter.
    /// </summary>
    public interface IResourceParameter : IParameter, IParameterScript
    {
        /// <summary>
        /// Gets or sets the selection of qualified values.
        /// </summary>
        IResourceQualifierSet Selection { get; set; }

        /// <summary>
        /// Gets all qualifiers.
        /// </summary>
        IResourceQualifierSet Qualifiers { get; }

        /// <summary>
        /// Gets all available values.
        /// </summary>
        IResourceDescriptorSet Values { get; }

        /// <summary>
        /// Gets or sets the resource value.
        /// </summary>
        IResourceDescriptor Value { get; set; }
    }

    /// <summary>
    /// Represents a list parameter.
    /// </summary>
    public interface IVectorParameter : IParameter, IParameterScript
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        IDescriptor Value { get; set; }

        /// <summary>
        /// Gets all available vectors.
        /// </summary>
        IDescriptorSet Values { get; }

        /// <summary>
        /// Gets or sets the scalar resolution.
        /// </summary>
        double Resolution { get; set; }

        /// <summary>
        /// Gets or sets the number of significant digits.
        /// </summary>
        int SignificantDigits { get; set; }

        /// <summary>
        /// Gets or sets the allowable range.
        /// </summary>
        QualifiedDoubleRange Range { get; set; }

        /// <summary>
        /// Gets or sets the physical unit.
        /// </summary>
        PhysicalUnit Unit { get; set; }

        /// <summary>
        /// Gets the dimension 1 size.
        /// </summary>
        int Dimension1Size { get; }

        /// <summary>
        /// Gets the dimension 2 size.
        /// </summary>
        int Dimension2Size { get; }

        /// <summary>
        /// Gets or sets the dimension 1 range.
        /// </summary>
        QualifiedDoubleRange Dimension1Range { get; set; }

        /// <summary>
        /// Gets or sets the dimension 2 range.
        /// </summary>
        QualifiedDoubleRange Dimension2Range { get; set; }

        /// <summary>
        /// Gets a copied value.
        /// </summary>
        /// <returns>The value.</returns>
        QualifiedDoubleTable GetValue();

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="value">The value.</param>
        void SetValue(QualifiedDoubleTable value);

        /// <summary>
        /// Gets a copied value of a named vector.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value.</returns>
        QualifiedDoubleTable GetValue(IDescriptor name);

        /// <summary>
        /// Sets the value of a named vector.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        void SetValue(IDescriptor name, QualifiedDoubleTable value);

        /// <summary>
        /// Adds a named vector.
        /// </summary>
        /// <param name="name">The name.</param>
        void AddValue(IDescriptor name);

        /// <summary>
        /// Removes a named vector.
        /// </summary>
        /// <param name="name">The name.</param>
        void RemoveValue(IDescriptor name);

        /// <summary>
        /// Changes the name of a vector.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="newName">The new name.</param>
        void Rename(IDescriptor name, IDescriptor newName);

        /// <summary>
        /// Changes the order of a named vector.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="to">The to.</param>
        void MoveTo(IDescriptor name, int to);
    }

    /// <summary>
    /// Represents a terminal parameter.
    /// </summary>
    public interface ITerminalParameter : IParameter
    {
        /// <summary>
        /// Gets available values.
        /// </summary>
        ITerminalDescriptorSet Values { get; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        ITerminalDescriptor Value { get; set; }
    }

    /// <summary>
    /// Represents a user defined waveform parameter.
    /// </summary>
    public interface IALWaveformParameter : IParameter, IParameterScript
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        IAlwgData Value { get; set; }
    }
}
