// Stand-in for the larger program's Scripting.Program.ServiceInterface assembly (program sequences
// and component providers): only what src/ uses.
namespace Agilent.B1500.Scripting.Program.ServiceInterface
{
    /// <summary>
    /// Represents a program sequence.
    /// </summary>
    public interface IProgramSequence
    {
    }

    /// <summary>
    /// Represents a program component provider.
    /// </summary>
    public interface IProgramComponentProvider
    {
    }

    /// <summary>
    /// Represents a group of program component providers.
    /// </summary>
    public interface IProgramComponentProviderGroup
    {
    }
}
