using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// Represents a parameter type.
    /// </summary>
    public interface IParameterType : IDescriptor
    {
    }
}
