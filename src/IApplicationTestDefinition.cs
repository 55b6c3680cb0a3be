using System;
using Agilent.B1500.Scripting.Program.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a definition of an application test.
    /// </summary>
    public interface IApplicationTestDefinition
    {
        /// <summary>
        /// Gets the profile.
        /// </summary>
        IApplicationTestProfile Profile { get; }

        /// <summary>
        /// Gets the DUT parameter definition set.
        /// </summary>
        IParameterDefinitionSet DutParameters { get; }

        /// <summary>
        /// Gets the test parameter definition set.
        /// </summary>
        IParameterDefinitionSet TestParameters { get; }

        /// <summary>
        /// Gets the analysis definition.
        /// </summary>
        IAnalysisDefinition Analysis { get; }

        /// <summary>
        /// Gets the procedure definition.
        /// </summary>
        IProgramSequence Procedure { get; }

        /// <summary>
        /// Performs validation.
        /// </summary>
        void Verify();

        /// <summary>
        /// The DUT and test queries come in matching pairs, one pair per parameter definition set;
        /// a change to one pair should be mirrored in the other.
        /// </summary>
        string[] QueryFunctionsForDutParameters();
        string[] QueryVariablesForDutParameters();
        string[] QueryFunctionsForTestParameters();
        string[] QueryVariablesForTestParameters();
        /// <summary>
        /// Both size queries return a list rather than a single total, so callers receive one entry
        /// per counted item and must sum the entries themselves if they need a total.
        /// </summary>
        System.Collections.Generic.List<long> GetFileSize();
        System.Collections.Generic.List<long> GetChildrenFileSize();
        DateTime GetLastWriteTime();
    }
}
