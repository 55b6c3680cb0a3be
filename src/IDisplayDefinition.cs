using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a display definition.
    /// </summary>
    public interface IDisplayDefinition
    {
        /// <summary>
        /// Gets or sets the current DisplayDefinition.MultipleAllocation.
        /// </summary>
        IDescriptor MultipleAllocation { get; set; }

        /// <summary>
        /// Gets the pre-define DisplayDefinition.MultipleAllocation.
        /// </summary>
        IDescriptorSet MultipleAllocations { get; }
    }
}
