// Stand-in for the larger program's Analysis.Methods.ServiceInterface assembly (automatic
// analysis): only what src/ uses.
namespace Agilent.B1500.Analysis.Methods.ServiceInterface
{
    /// <summary>
    /// Represents an automatic analysis setup.
    /// </summary>
    public interface IAutoAnalysisSetup
    {
    }

    /// <summary>
    /// Represents an analysis suite.
    /// </summary>
    public interface IAnalysisSuite
    {
    }
}
