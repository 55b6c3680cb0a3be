using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents an application test category.
    /// </summary>
    public interface IApplicationTestCategory : IDescriptor, IComparable, ICloneable
    {
        /// <summary>
        /// Gets or sets the value indicating whether or not the category should enabled by default.
        /// </summary>
        bool Enabled { get; set; }
    }
}
