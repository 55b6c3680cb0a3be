using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;
using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a test profile.
    /// </summary>
    public interface IApplicationTestProfile : ITestProfile

    {
        /// <summary>
        /// Gets the categories.
        /// </summary>
        IApplicationTestCategorySet Categories { get; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the icon image.
        /// </summary>
        RasterImageLoader IconLoader { get; set; }

        /// <summary>
        /// Gets or sets the target models.
        /// </summary>
        string[] TargetModels { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether or not it creates a read-only test.
        /// </summary>
        bool ReadOnly { get; set; }
    }
}
