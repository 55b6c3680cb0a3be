using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents an immutable application test catalog.
    /// </summary>
    public interface IApplicationTestCatalog
    {
        /// <summary>
        /// Gets the signal indicating that the catalog has changed.
        /// </summary>
        System.Threading.AutoResetEvent Changed { get; }

        /// <summary>
        /// Gets the time at which the catalog has changed.
        /// </summary>
        DateTime ChangeTime { get; }

        /// <summary>
        /// Gets the set of test categories.
        /// </summary>
        IApplicationTestCategorySet Categories { get; }

        /// <summary>
        /// Gets the sorted array representation.
        /// </summary>
        /// <returns>The categorized array.</returns>
        IApplicationTestDescriptor[] Categorize();

        /// <summary>
        /// Gets the alphabetically sorted array representation.
        /// </summary>
        /// <returns>The uncategorized array.</returns>
        IApplicationTestDescriptor[] Uncategorize();
    }
}
