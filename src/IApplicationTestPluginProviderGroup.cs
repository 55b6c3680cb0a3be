using Agilent.B1500.Scripting.Program.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a test plugin content provider group.
    /// </summary>
    public interface IApplicationTestPluginProviderGroup : IProgramComponentProviderGroup
    {
        /// <summary>
        /// Gets the test categories.
        /// </summary>
        IApplicationTestCategorySet Categories { get; }

        /// <summary>
        /// Applies categorization to the providers.
        /// </summary>
        /// <returns>The classified providers.</returns>
        IProgramComponentProvider[] Categorize();
    }
}
