using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents an application test descriptor.
    /// </summary>
    public interface IApplicationTestDescriptor : IDescriptor, IComparable, ICloneable
    {
        /// <summary>
        /// Gets the profile.
        /// </summary>
        IApplicationTestProfile Profile { get; }
    }
}
