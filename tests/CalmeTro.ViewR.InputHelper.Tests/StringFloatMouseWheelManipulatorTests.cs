using System;
using NUnit.Framework;

namespace CalmeTro.ViewR.InputHelper.Tests
{
    [TestFixture]
    [SetCulture("en-US")]
    public class StringFloatMouseWheelManipulatorTests
    {
        [Test]
        public void WheelStepsTheNumberDownForPositiveAndUpForNegativeDeltas()
        {
            // A comma is read as the decimal point here too, and the result is written with en-US
            // formatting. A negative delta adds the step: 1.5 + 0.25 = 1.75.
            Assert.That(StringFloatMouseWheelManipulator.InDecrementStringFloatBasedOnWheelDelta("1,5", -120, 0.25f), Is.EqualTo("1.75"));
            Assert.That(StringFloatMouseWheelManipulator.InDecrementStringFloatBasedOnWheelDelta("1.5", 120, 0.25f), Is.EqualTo("1.25"));
        }

        [Test]
        public void ZeroDeltaKeepsTheTextAndANonNumberCannotBeStepped()
        {
            // A zero delta returns the text without parsing it, so only a real step fails on a
            // non-number.
            Assert.That(StringFloatMouseWheelManipulator.InDecrementStringFloatBasedOnWheelDelta("abc", 0, 1f), Is.EqualTo("abc"));
            Assert.Throws<FormatException>(() => StringFloatMouseWheelManipulator.InDecrementStringFloatBasedOnWheelDelta("abc", 120, 1f));
        }
    }
}
