using System;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a parameter definition.
    /// </summary>
    public interface IParameterDefinition
    {
        /// <summary>
        /// Gets the available parameter types.
        /// </summary>
        IParameterTypeSet Types { get; }

        /// <summary>
        /// Gets or sets the parameter type.
        /// </summary>
        IParameterType Type { get; set; }

        /// <summary>
        /// Gets the parameter model.
        /// </summary>
        IParameter Model { get; }
    }

    /// <summary>
    /// Represents a set of parameter definitions.
    /// </summary>
    public interface IParameterDefinitionSet
    {
        /// <summary>
        /// Gets or sets the diagram image loader.
        /// </summary>
        RasterImageLoader DiagramLoader { get; set; }

        /// <summary>
        /// Gets the number of parameters.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the parameter definition at the index.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>The parameter definition.</returns>
        IParameterDefinition this[int index] { get; }
        bool ItemClipped { get; }

        /// <summary>
        /// Gets the index of the parameter definition.
        /// </summary>
        /// <param name="item">The parameter definition.</param>
        /// <returns>The index.</returns>
        int IndexOf(IParameterDefinition item);

        /// <summary>
        /// Adds a parameter definition.
        /// </summary>
        /// <returns>The new parameter definition.</returns>
        IParameterDefinition Add();

        /// <summary>
        /// Inserts a parameter definition ahead of others.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>The new parameter definition.</returns>
        IParameterDefinition Insert(int index);

        /// <summary>
        /// Copies a parameter definition and add to the set.
        /// </summary>
        /// <param name="index">index</param>
        void Copy(int index);

        /// <summary>
        /// Moves a parameter definition.
        /// </summary>
        /// <param name="item">The parameter definition.</param>
        /// <param name="step">The displacement to the direction.</param>
        /// <returns>The new index.</returns>
        int Move(IParameterDefinition item, int step);

        /// <summary>
        /// Removes a parameter definition.
        /// </summary>
        /// <param name="item">The parameter definition.</param>
        void Remove(IParameterDefinition item);

        /// <summary>
        /// Performs validation.
        /// </summary>
        void Verify();
    }
}
