using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents an application test category set.
    /// </summary>
    public interface IApplicationTestCategorySet : IDescriptorSet, ICloneable
    {
        /// <summary>
        /// Gets the model options of the owner instrument.
        /// </summary>
        string[] ModelOptions { get; }

        /// <summary>
        /// Gets or sets the list of target models.
        /// </summary>
        string[] TargetModels { get; set; }

        /// <summary>
        /// Gets the category at the index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The category.</returns>
        new IApplicationTestCategory this[int index] { get; }

        /// <summary>
        /// Gets the value indicating whether or not it contains a description with an equal name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The true or false value.</returns>
        new bool Contains(string name);

        /// <summary>
        /// Gets the value indicating whether or not it contains a description with an equal name and qualifiers.
        /// </summary>
        /// <param name="item">The category.</param>
        /// <returns>The true or false value.</returns>
        bool Contains(IApplicationTestCategory item);

        /// <summary>
        /// Adds a new instance of the IApplicationTestCategory.
        /// </summary>
        /// <param name="name">The name of the category.</param>
        /// <param name="description">The description of the category.</param>
        new void Add(string name, string description);

        /// <summary>
        /// Removes an existing instance of the IApplicationTestCategory.
        /// </summary>
        /// <param name="item">The category.</param>
        void Remove(IApplicationTestCategory item);

        /// <summary>
        /// Creates the union set.
        /// </summary>
        /// <param name="x">The other set.</param>
        /// <returns>The union set.</returns>
        IApplicationTestCategorySet CreateUnion(IApplicationTestCategorySet x);

        /// <summary>
        /// Gets the copied array representation.
        /// </summary>
        /// <returns>The array representation.</returns>
        new IApplicationTestCategory[] ToArray();
    }
}
