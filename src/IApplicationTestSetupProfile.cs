using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a setup profile of an application test.
    /// </summary>
    public interface IApplicationTestSetupProfile : ITestSetupProfile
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
        /// Gets the profile.
        /// </summary>
        IApplicationTestProfile TestProfile { get; }
    }
}
