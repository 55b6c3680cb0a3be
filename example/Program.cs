using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface;

namespace Example
{
    /// <summary>
    /// A caller's own numeric parameter.
    /// </summary>
    public class DrainVoltage : INumericParameter
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; } = "Vd";

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; } = "Drain voltage";

        /// <summary>
        /// Gets the alignment.
        /// </summary>
        public IParameterAlignment Alignment { get; }

        /// <summary>
        /// Gets or sets the value script.
        /// </summary>
        public string ValueScript { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public QualifiedDouble Value { get; set; } = new QualifiedDouble(0);

        /// <summary>
        /// Gets or sets the allowable range.
        /// </summary>
        public QualifiedDoubleRange Range { get; set; } =
            new QualifiedDoubleRange(new QualifiedDouble(0), new QualifiedDouble(20));

        /// <summary>
        /// Gets or sets the physical unit.
        /// </summary>
        public PhysicalUnit Unit { get; set; } = new PhysicalUnit();

        /// <summary>
        /// Gets or sets the value list.
        /// </summary>
        public QualifiedDouble[] Typicals { get; set; } =
            { new QualifiedDouble(5), new QualifiedDouble(12.5), new QualifiedDouble(25) };

        /// <summary>
        /// Gets or sets the constant symbol list.
        /// </summary>
        public QualifiedDoubleWithAlias[] Symbolics { get; set; } = new QualifiedDoubleWithAlias[0];
    }

    /// <summary>
    /// Prints the messages of the library's exceptions for a caller's own parameter and setup.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            DrainVoltage parameter = new DrainVoltage();
            foreach (QualifiedDouble typical in parameter.Typicals)
            {
                if (typical.Value < parameter.Range.MinValue.Value || typical.Value > parameter.Range.MaxValue.Value)
                {
                    Console.WriteLine(new NumericParameterValueOutOfRangeException(parameter, typical).Message);
                }
            }
            Console.WriteLine(new DuplicateParameterNameException(parameter.Name).Message);
            Console.WriteLine(new MissingApplicationTestDefinitionException("IdVd.xtr", "Id-Vd").Message);
        }
    }
}
