/*
 * Checks the messages the ApplicationTest exceptions build from their arguments. The generic
 * checks run over the samples of SerializationTests, which hold one instance of each exception
 * type. The other tests pin exact texts, including the text that appears when an argument is null.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Test.Methods.ServiceInterface;
using NSubstitute;
using Xunit;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface.Tests
{
    public class MessageTests
    {
        [Fact]
        public void EveryExceptionHasItsOwnText()
        {
            foreach (Exception sample in SerializationTests.Samples())
            {
                // NlsException.Message falls back to its key, which is the type name, when no
                // resource text exists, so this inequality proves the type has text of its own.
                Assert.NotEqual(sample.GetType().Name, sample.Message);
                // Exception.ToString begins with the full type name, ": " and Message, so this
                // proves ToString shows the overridden Message.
                Assert.StartsWith(sample.GetType().FullName + ": " + sample.Message, sample.ToString());
            }
        }

        [Fact]
        public void ParameterValueMessagesNameParameterValueAndLimits()
        {
            INumericParameter numeric = Substitute.For<INumericParameter>();
            numeric.Name.Returns("Vd");
            numeric.Range.Returns(new QualifiedDoubleRange(new QualifiedDouble(0), new QualifiedDouble(2)));
            Assert.Equal("The value 3 of parameter Vd is out of the range from 0 to 2.",
                new NumericParameterValueOutOfRangeException(numeric, new QualifiedDouble(3)).Message);
            // A null value is shown as NaN instead of failing.
            Assert.Equal("The value NaN of parameter Vd is out of the range from 0 to 2.",
                new NumericParameterValueOutOfRangeException(numeric, null).Message);

            IStringParameter text = Substitute.For<IStringParameter>();
            text.Name.Returns("Mode");
            text.Values.Returns(new[] { "a", "b" });
            // Allowed values are joined with a comma and no space, so a and b give "a,b".
            Assert.Equal("The value c of parameter Mode is not one of the allowed values a,b.",
                new StringParameterValueOutOfEnumerationException(text, "c").Message);

            ScriptTypeException inner = new ScriptTypeException();
            ParameterEvaluationTypeException evaluation = new ParameterEvaluationTypeException(numeric, inner);
            Assert.Same(inner, evaluation.InnerException);
            Assert.Equal("The script of parameter Vd does not evaluate to its type.", evaluation.Message);
        }

        /// <summary>
        /// A null hidden symbol leaves an empty slot, hence the two spaces before "is hidden".
        /// </summary>
        [Fact]
        public void SymbolicDuplicateShowsValueKeptAndHiddenSymbol()
        {
            Assert.Equal("The value 1 has more than one symbol: Vmax is kept and  is hidden.",
                new DuplicateNumericParameterSymbolicValueException(1, "Vmax", null).Message);
        }

        [Fact]
        public void ProfileMessagesShowNameCategoriesAndLengthLimits()
        {
            IApplicationTestProfile profile = Substitute.For<IApplicationTestProfile>();
            profile.Name.Returns("Id-Vd");
            // NSubstitute returns recursive stubs for Categories and for each index, so the
            // message reads the count and both names set here: CMOS and TFT give "CMOS,TFT".
            profile.Categories.Count.Returns(2);
            profile.Categories[0].Name.Returns("CMOS");
            profile.Categories[1].Name.Returns("TFT");
            Assert.Equal("The application test name Id-Vd in the categories CMOS,TFT is duplicated.",
                new DuplicateApplicationTestNameException(profile).Message);
            // A null profile yields empty name and category slots instead of an exception.
            Assert.Equal("The application test name  in the categories  is duplicated.",
                new DuplicateApplicationTestNameException(null).Message);
            Assert.Equal("The category name must be from 1 to 30 characters long.",
                new InvalidCategoryNameException().Message);
        }

        [Fact]
        public void MissingDefinitionShowsSetupThenDefinition()
        {
            // The setup file comes first in the text, then the definition, in the order of the
            // constructor's arguments.
            Assert.Equal("The setup a.xtr needs the application test definition Id-Vg, which is missing.",
                new MissingApplicationTestDefinitionException("a.xtr", "Id-Vg").Message);
        }
    }
}
