/*
 * Round-trips one instance of every concrete exception type through its serialization data and
 * checks that each public property survives. Samples also feeds the message tests. The type check
 * below fails as soon as the assembly gains an exception type that Samples lacks.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Test.Methods.ServiceInterface;
using NSubstitute;
using Xunit;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Returns one sample for each concrete exception type, with arguments that fill every part
        /// of its message.
        /// </summary>
        internal static Exception[] Samples()
        {
            INumericParameter numeric = Substitute.For<INumericParameter>();
            numeric.Name.Returns("Vd");
            // With limits -2 and 2, the value 3 below lies above the maximum.
            numeric.Range.Returns(new QualifiedDoubleRange(new QualifiedDouble(-2), new QualifiedDouble(2)));
            IStringParameter text = Substitute.For<IStringParameter>();
            text.Name.Returns("Mode");
            text.Values.Returns(new[] { "a", "b" });
            IResourceParameter resource = Substitute.For<IResourceParameter>();
            resource.Name.Returns("Unit");
            IResourceDescriptor smu = Substitute.For<IResourceDescriptor>();
            smu.Name.Returns("SMU9");
            IApplicationTestProfile profile = Substitute.For<IApplicationTestProfile>();
            profile.Name.Returns("Id-Vd");
            // With one category, the profile's message lists only CMOS.
            profile.Categories.Count.Returns(1);
            profile.Categories[0].Name.Returns("CMOS");
            return new Exception[]
            {
                new NumericParameterValueOutOfRangeException(numeric, new QualifiedDouble(3)),
                new StringParameterValueOutOfEnumerationException(text, "c"),
                new InvalidResourceParameterValueException(resource, smu),
                new ParameterEvaluationTypeException(numeric, new ScriptTypeException()),
                new VectorParameterValueOutOfConstraintException("Step", 5, 1, 4),
                new DuplicateParameterNameException("Vg"),
                new DuplicateNumericParameterTypicalValueException(1.5),
                new DuplicateNumericParameterSymbolicValueException(1.5, "Kept", "Hidden"),
                new DuplicateStringParameterTypicalValueException("x"),
                new DuplicateNumericParameterValueSymbolException("Vmax"),
                new DuplicateVectorParameterValueSymbolException("Vlist"),
                new InvalidNumericParameterSymbolException(),
                new InvalidVectorParameterSymbolException(),
                new DuplicateApplicationTestNameException(profile),
                new InvalidApplicationTestNameException(),
                new InvalidCategoryNameException(),
                new MissingApplicationTestDefinitionException("setup.xtr", "Id-Vg"),
            };
        }

        [Fact]
        public void EveryExceptionKeepsItsPropertiesThroughSerialization()
        {
            Exception[] samples = Samples();
            // Collects every non-abstract Exception type in the assembly that declares
            // ParameterException. A new exception type fails this test until a sample is added for
            // it.
            Type[] concrete = typeof(ParameterException).Assembly.GetTypes()
                .Where(t => typeof(Exception).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            // Sorting both sides by name makes the check independent of sample order. A repeated
            // or missing type changes the count and fails.
            Assert.Equal(concrete.OrderBy(t => t.Name), samples.Select(e => e.GetType()).OrderBy(t => t.Name));

            StreamingContext context = new StreamingContext(StreamingContextStates.All);
            foreach (Exception sample in samples)
            {
                // GetObjectData writes the sample's state into info, and the copy is rebuilt
                // through the (SerializationInfo, StreamingContext) constructor.
                // Activator.CreateInstance finds only public constructors, so a type without a
                // public one throws MissingMethodException here.
                SerializationInfo info = new SerializationInfo(sample.GetType(), new FormatterConverter());
                sample.GetObjectData(info, context);
                object copy = Activator.CreateInstance(sample.GetType(), info, context);
                // Every public property, Message included, must read the same on the copy. So each
                // value a message is built from has to be stored by GetObjectData and restored by
                // the constructor.
                foreach (var property in sample.GetType().GetProperties())
                {
                    Assert.Equal(property.GetValue(sample), property.GetValue(copy));
                }
            }
        }
    }
}
