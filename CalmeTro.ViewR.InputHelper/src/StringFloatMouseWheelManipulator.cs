/*
 * Steps a number held as text by one wheel notch, with StringFloatFormatter doing the arithmetic.
 */
using CalmeTro.ViewR.Utils;
namespace CalmeTro.ViewR.InputHelper
{
    public static class StringFloatMouseWheelManipulator
    {
        public static string InDecrementStringFloatBasedOnWheelDelta(string numberString, int wheelDelta, float step)
        {
            // Only the sign counts: a negative delta adds one step and a positive one subtracts
            // it.
            if (wheelDelta < 0)
            {
                return StringFloatFormatter.IncrementStringFloat(numberString,step);
            }
            else if (wheelDelta>0)
            {
                return StringFloatFormatter.DecrementStringFloat(numberString,step);
            }
            // A zero delta returns the input unchanged.
            return numberString;
        }
    }
}
