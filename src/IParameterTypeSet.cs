using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a set of parameter types.
    /// </summary>
    public interface IParameterTypeSet : IDescriptorSet, ICloneable
    {
        /// <summary>
        /// Gets the parameter definition at the index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The parameter definition.</returns>
        new IParameterType this[int index] { get; }

        /// <summary>
        /// Gets the mirror array representation.
        /// </summary>
        /// <returns>The array representation.</returns>
        new IParameterType[] ToArray();
    }
}
