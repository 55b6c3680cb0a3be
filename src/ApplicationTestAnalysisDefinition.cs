/*
 * Declares the contracts for an analysis definition: an enabled flag, a display definition and two
 * separate sets of output allocations, each allocation carrying a name, a physical unit and a
 * description.
 */
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
	public interface IOutputParameterAllocation
	{
		string Name { get; set; }
		Agilent.B1500.DataModels.PhysicalUnit Unit { get; set; }
		string Description { get; set; }
	}

	public interface IOutputParameterAllocationSet
	{
		int Count { get; }
		IOutputParameterAllocation this[int index] { get; }
		int IndexOf(IOutputParameterAllocation item);
		IOutputParameterAllocation Add();
		int Move(IOutputParameterAllocation item, int step);
		void Remove(IOutputParameterAllocation item);
		void Verify();
	}

	public interface IAnalysisDefinition : IOutputDefinition
	{
		bool Enabled { get; set; }
		IDisplayDefinition Display { get; }
		/// <summary>
		/// Vectors and Scalars share one set type, so code written against one also works on the
		/// other.
		/// </summary>
		IOutputParameterAllocationSet Vectors { get; }
		IOutputParameterAllocationSet Scalars { get; }
		void Verify();
		string[] QueryFunctions();
		string[] QueryVariables();
	}
}
