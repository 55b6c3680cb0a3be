using Agilent.B1500.Analysis.Methods.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Scripting.Program.ServiceInterface;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a setup of an application test.
    /// </summary>
    public interface IApplicationTestSetup : ITestSetup
    {
        /// <summary>
        /// Gets the profile.
        /// </summary>
        IApplicationTestSetupProfile Profile { get; }

        /// <summary>
        /// Gets the DUT parameter set.
        /// </summary>
        IParameterSet DutParameters { get; }

        /// <summary>
        /// Gets the test parameter set.
        /// </summary>
        IParameterSet TestParameters { get; }

        /// <summary>
        /// Gets the terminal set.
        /// </summary>
        IParameterSet Terminals { get; }

        /// <summary>
        /// Gets the external output definition.
        /// </summary>
        IExternalOutputDefinition ExternalOutputs { get; }

        /// <summary>
        /// Gets the external functions
        /// </summary>
        /// <returns>The external functions.</returns>
        string[] QueryExternalFunctions();

        /// <summary>
        /// Gets the external variables.
        /// </summary>
        /// <returns>The external variables.</returns>
        string[] QueryExternalVariables();

        /// <summary>
        /// Gets the automatic analysis setup.
        /// </summary>
        /// <returns>The automatic analysis setup.</returns>
        IAutoAnalysisSetup GetAutoAnalysisSetup();

        /// <summary>
        /// Appends given automatic analysis setup and suite into this setup.
        /// </summary>
        /// <param name="setup">The automatic analysis setup.</param>
        /// <param name="suite">The automatic analysis suite.</param>
        void ApplyAutoAnalysis(IAutoAnalysisSetup setup, IAnalysisSuite suite);
    }
}
