// Stand-in for the larger program's Test.Methods.ServiceInterface assembly (test profiles, setups
// and outputs): only what src/ uses, written from its callers.
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Test.Methods.ServiceInterface
{
    /// <summary>
    /// Represents a test profile.
    /// </summary>
    public interface ITestProfile
    {
    }

    /// <summary>
    /// Represents a test setup.
    /// </summary>
    public interface ITestSetup
    {
    }

    /// <summary>
    /// Represents a test setup profile.
    /// </summary>
    public interface ITestSetupProfile
    {
    }

    /// <summary>
    /// Represents an output definition.
    /// </summary>
    public interface IOutputDefinition
    {
    }

    /// <summary>
    /// Represents an external output definition.
    /// </summary>
    public interface IExternalOutputDefinition
    {
    }

    /// <summary>
    /// Represents an exception which indicates that a script has an unexpected type.
    /// </summary>
    [Serializable()]
    public class ScriptTypeException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of ScriptTypeException.
        /// </summary>
        public ScriptTypeException()
        {
        }

        /// <summary>
        /// Initializes a new instance of ScriptTypeException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public ScriptTypeException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
