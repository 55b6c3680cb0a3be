// Stand-in for the larger program's Instrumentation.Models.Generic.Primitives.ServiceInterface
// assembly (resources, terminals and waveform data): only what src/ uses.
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface
{
    /// <summary>
    /// Represents a resource descriptor.
    /// </summary>
    public interface IResourceDescriptor : IDescriptor
    {
    }

    /// <summary>
    /// Represents a set of resource descriptors.
    /// </summary>
    public interface IResourceDescriptorSet
    {
    }

    /// <summary>
    /// Represents a set of resource qualifiers.
    /// </summary>
    public interface IResourceQualifierSet
    {
    }

    /// <summary>
    /// Represents a terminal descriptor.
    /// </summary>
    public interface ITerminalDescriptor
    {
    }

    /// <summary>
    /// Represents a set of terminal descriptors.
    /// </summary>
    public interface ITerminalDescriptorSet
    {
    }

    /// <summary>
    /// Represents arbitrary linear waveform data.
    /// </summary>
    public interface IAlwgData
    {
    }
}
