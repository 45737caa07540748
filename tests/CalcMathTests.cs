/*
 * Checks CalcMath with xUnit facts, calling every numeric overload (Int32, UInt32, Int64, UInt64,
 * Single, Double) an operation has. Normal results are compared exactly, or to a number of decimal
 * places where floating-point rounding applies. Every error path is pinned by exception type and
 * full message, mostly Czech text. AssertThrowsAll lets one assertion cover the same failure
 * across all overloads, and the RNG facts check bounds by collecting many draws into sets.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace RenteRel.Tests
{
    public class CalcMathTests
    {
        /// <summary>
        /// xUnit builds a new CalcMathTests object for each fact, so this field is never shared
        /// between facts.
        /// </summary>
        private readonly CalcMath calc = new CalcMath();

        /// <summary>
        /// Runs each action in turn. Assert.Throws matches the exact type, so an action must throw
        /// T itself and not a subclass, and the message must equal the given text in full. The
        /// first failing action stops the loop.
        /// </summary>
        private static void AssertThrowsAll<T>(String message, params Action[] actions) where T : Exception
        {
            foreach (Action action in actions)
            {
                Assert.Equal(message, Assert.Throws<T>(action).Message);
            }
        }

        [Fact]
        public void Add_ReturnsSumForEveryType()
        {
            Assert.Equal(5, calc.Add(2, 3));
            Assert.Equal(5u, calc.Add(2u, 3u));
            Assert.Equal(5L, calc.Add(2L, 3L));
            Assert.Equal(5UL, calc.Add(2UL, 3UL));
            // 2.25, 3.25 and 5.5 are exact in binary, so the Single and Double sums can be
            // compared with plain equality.
            Assert.Equal(5.5f, calc.Add(2.25f, 3.25f));
            Assert.Equal(5.5, calc.Add(2.25, 3.25));
        }

        [Fact]
        public void Subtract_ReturnsDifferenceForEveryType()
        {
            Assert.Equal(-2, calc.Subtract(3, 5));
            Assert.Equal(2u, calc.Subtract(5u, 3u));
            Assert.Equal(-2L, calc.Subtract(3L, 5L));
            Assert.Equal(2UL, calc.Subtract(5UL, 3UL));
            Assert.Equal(-1.5f, calc.Subtract(1.5f, 3f));
            Assert.Equal(-1.5, calc.Subtract(1.5, 3.0));
        }

        [Fact]
        public void Multiply_ReturnsProductForEveryType()
        {
            Assert.Equal(-12, calc.Multiply(3, -4));
            Assert.Equal(12u, calc.Multiply(3u, 4u));
            Assert.Equal(-12L, calc.Multiply(3L, -4L));
            Assert.Equal(12UL, calc.Multiply(3UL, 4UL));
            Assert.Equal(3.75f, calc.Multiply(1.5f, 2.5f));
            Assert.Equal(3.75, calc.Multiply(1.5, 2.5));
        }

        [Fact]
        public void IntegerOverflow_ThrowsOverflowWithCzechMessage()
        {
            // Each case steps one past its type's range, for example Int32.MaxValue + 1 =
            // 2147483648. It must throw rather than wrap around.
            AssertThrowsAll<OverflowException>("Výsledek sčítání překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Add(Int32.MaxValue, 1), () => calc.Add(UInt32.MaxValue, 1u),
                () => calc.Add(Int64.MinValue, -1L), () => calc.Add(UInt64.MaxValue, 1UL));
            // 3u - 5u would be -2, which UInt32 cannot hold, so unsigned underflow also counts as
            // overflow. Each operation has its own message.
            AssertThrowsAll<OverflowException>("Výsledek odčítání překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Subtract(Int32.MinValue, 1), () => calc.Subtract(3u, 5u),
                () => calc.Subtract(Int64.MaxValue, -1L), () => calc.Subtract(0UL, 1UL));
            AssertThrowsAll<OverflowException>("Výsledek násobení překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Multiply(Int32.MaxValue, 2), () => calc.Multiply(UInt32.MaxValue, 2u),
                () => calc.Multiply(Int64.MinValue, 2L), () => calc.Multiply(UInt64.MaxValue, 2UL));
        }

        [Fact]
        public void FloatOverflow_GivesInfinity()
        {
            // The floating overloads follow IEEE rules: going past the range gives infinity with
            // no exception, unlike the integer overloads above.
            Assert.Equal(Single.PositiveInfinity, calc.Add(Single.MaxValue, Single.MaxValue));
            Assert.Equal(Double.NegativeInfinity, calc.Subtract(-Double.MaxValue, Double.MaxValue));
            Assert.Equal(Double.PositiveInfinity, calc.Multiply(Double.MaxValue, 2.0));
        }

        [Fact]
        public void Divide_ReturnsQuotientForEveryType()
        {
            // Integer division truncates toward zero: -7 / 2 is -3.5, so the result is -3, not -4.
            Assert.Equal(-3, calc.Divide(-7, 2));
            Assert.Equal(3u, calc.Divide(7u, 2u));
            Assert.Equal(-3L, calc.Divide(-7L, 2L));
            Assert.Equal(3UL, calc.Divide(7UL, 2UL));
            Assert.Equal(3.5f, calc.Divide(7f, 2f));
            Assert.Equal(3.5, calc.Divide(7.0, 2.0));
        }

        [Fact]
        public void Divide_ByZeroOrMinValueByMinusOne_ThrowsWithCzechMessage()
        {
            // Floating division must throw too, even with a negative zero divisor, rather than
            // return infinity.
            AssertThrowsAll<DivideByZeroException>("Nelze dělit nulou.",
                () => calc.Divide(1, 0), () => calc.Divide(1u, 0u), () => calc.Divide(1L, 0L),
                () => calc.Divide(1UL, 0UL), () => calc.Divide(1f, 0f), () => calc.Divide(1.0, -0.0));
            // Int32.MinValue / -1 would be 2147483648, one above Int32.MaxValue. That makes it the
            // integer division that overflows.
            AssertThrowsAll<OverflowException>("Výsledek po dělení překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Divide(Int32.MinValue, -1), () => calc.Divide(Int64.MinValue, -1L));
        }

        [Fact]
        public void Power_SquaresOrRaisesToY()
        {
            Assert.Equal(9.0, calc.Power(3.0));
            Assert.Equal(1024.0, calc.Power(2.0, 10.0));
        }

        [Fact]
        public void Root_ReturnsSquareOrYthRootAndRejectsNegativeInput()
        {
            Assert.Equal(4.0, calc.Root(16.0));
            // The cube root of 27 goes through floating point, so it is compared to 10 decimal
            // places.
            Assert.Equal(3.0, calc.Root(27.0, 3.0), 10);

            ArgumentOutOfRangeException square = Assert.Throws<ArgumentOutOfRangeException>(() => calc.Root(-4.0));
            // StartsWith allows text that may follow the message, such as a parameter name. The
            // square-root and general-root messages differ.
            Assert.StartsWith("Nelze vypočítat druhou odmocninu záporného čísla.", square.Message);
            ArgumentOutOfRangeException nth = Assert.Throws<ArgumentOutOfRangeException>(() => calc.Root(-8.0, 3.0));
            Assert.StartsWith("Nelze vypočítat odmocninu záporného čísla.", nth.Message);
        }

        [Fact]
        public void Factorial_ReturnsProductForEveryType()
        {
            Assert.Equal(120, calc.Factorial(5));
            Assert.Equal(120u, calc.Factorial(5u));
            Assert.Equal(120L, calc.Factorial(5L));
            Assert.Equal(120UL, calc.Factorial(5UL));
            Assert.Equal(120.0, calc.Factorial(5.0));
            // 0! is the empty product, so zero gives 1.
            Assert.Equal(1, calc.Factorial(0));
        }

        [Fact]
        public void Factorial_LimitsAndNegativeInput()
        {
            // 12! = 479001600 fits both Int32 and UInt32, but 13! = 6227020800 is above both
            // maxima.
            Assert.Equal(479001600, calc.Factorial(12));
            Assert.Equal(479001600u, calc.Factorial(12u));
            // 20! fits Int64 and UInt64, but 21!, about 5.1e19, is above UInt64.MaxValue, about
            // 1.8e19.
            Assert.Equal(2432902008176640000L, calc.Factorial(20L));
            Assert.Equal(2432902008176640000UL, calc.Factorial(20UL));
            AssertThrowsAll<OverflowException>("Výsledek faktoriálu překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Factorial(13), () => calc.Factorial(13u), () => calc.Factorial(21L), () => calc.Factorial(21UL));
            // Negative input must throw exactly ArithmeticException, not a subclass. Unsigned
            // overloads have no negative case.
            AssertThrowsAll<ArithmeticException>("Nelze vypočítat faktoriál záporného čísla.",
                () => calc.Factorial(-1), () => calc.Factorial(-1L), () => calc.Factorial(-1.0));
            // The Double overload never throws on size. 170!, about 7.3e306, stays finite, while
            // 171! passes Double.MaxValue and becomes positive infinity.
            Assert.True(Double.IsFinite(calc.Factorial(170.0)));
            Assert.Equal(Double.PositiveInfinity, calc.Factorial(171.0));
        }

        [Fact]
        public void Modulo_ReturnsRemainderAndRejectsZeroDivisor()
        {
            // The remainder takes the dividend's sign: -7 = -2·3 + -1, so the result is -1, not 2.
            Assert.Equal(-1, calc.Modulo(-7, 3));
            Assert.Equal(1u, calc.Modulo(7u, 3u));
            Assert.Equal(-1L, calc.Modulo(-7L, 3L));
            Assert.Equal(1UL, calc.Modulo(7UL, 3UL));
            Assert.Equal(1.5f, calc.Modulo(5.5f, 2f));
            Assert.Equal(1.5, calc.Modulo(5.5, 2.0));
            // The standard floating remainder gives NaN for a zero divisor, but here the Single
            // and Double overloads must throw.
            AssertThrowsAll<DivideByZeroException>("Nelze provést modulo nulou.",
                () => calc.Modulo(1, 0), () => calc.Modulo(1u, 0u), () => calc.Modulo(1L, 0L),
                () => calc.Modulo(1UL, 0UL), () => calc.Modulo(1f, 0f), () => calc.Modulo(1.0, 0.0));
        }

        [Fact]
        public void Abs_ReturnsMagnitudeForEveryType()
        {
            Assert.Equal(5, calc.Abs(-5));
            Assert.Equal(5L, calc.Abs(-5L));
            Assert.Equal(2.5f, calc.Abs(-2.5f));
            Assert.Equal(2.5, calc.Abs(-2.5));
        }

        [Fact]
        public void Sum_AddsAllNumbersForEveryType()
        {
            Assert.Equal(6, calc.Sum(1, 2, 3));
            Assert.Equal(6u, calc.Sum(1u, 2u, 3u));
            Assert.Equal(6L, calc.Sum(1L, 2L, 3L));
            Assert.Equal(6UL, calc.Sum(1UL, 2UL, 3UL));
            Assert.Equal(6f, calc.Sum(1f, 2f, 3f));
            Assert.Equal(6.0, calc.Sum(1.0, 2.0, 3.0));
        }

        [Fact]
        public void SumRange_AddsFromStartToLastIndexForEveryType()
        {
            // Both indices are inclusive: indices 1 through 3 of {1,2,3,4,5} give 2 + 3 + 4 = 9.
            Assert.Equal(9, calc.Sum(new Int32[] { 1, 2, 3, 4, 5 }, 1, 3));
            Assert.Equal(9u, calc.Sum(new UInt32[] { 1, 2, 3, 4, 5 }, 1, 3));
            Assert.Equal(9L, calc.Sum(new Int64[] { 1, 2, 3, 4, 5 }, 1, 3));
            Assert.Equal(9UL, calc.Sum(new UInt64[] { 1, 2, 3, 4, 5 }, 1, 3));
            Assert.Equal(9f, calc.Sum(new Single[] { 1, 2, 3, 4, 5 }, 1, 3));
            Assert.Equal(9.0, calc.Sum(new Double[] { 1, 2, 3, 4, 5 }, 1, 3));
        }

        [Fact]
        public void SumRange_RejectsInvalidIndices()
        {
            // Each entry runs one overload on a zeroed three-element array, so one loop applies
            // the same index checks to all six types.
            List<Action<Int32, Int32>> sums = new List<Action<Int32, Int32>>
            {
                (start, last) => calc.Sum(new Int32[3], start, last),
                (start, last) => calc.Sum(new UInt32[3], start, last),
                (start, last) => calc.Sum(new Int64[3], start, last),
                (start, last) => calc.Sum(new UInt64[3], start, last),
                (start, last) => calc.Sum(new Single[3], start, last),
                (start, last) => calc.Sum(new Double[3], start, last),
            };

            foreach (Action<Int32, Int32> sum in sums)
            {
                // A negative start, or a start equal to last, must throw ArgumentException. So
                // last must be greater than start.
                AssertThrowsAll<ArgumentException>("Neplatný počáteční nebo poslední index.",
                    () => sum(-1, 2), () => sum(1, 1));
                // Last index 3 on a three-element array (valid 0 to 2) throws
                // IndexOutOfRangeException, with its own message.
                AssertThrowsAll<IndexOutOfRangeException>("Poslední index je mimo rozsah pole čísel.",
                    () => sum(0, 3));
            }
        }

        [Fact]
        public void Sum_IntegerOverflow_ThrowsCzechMessage()
        {
            AssertThrowsAll<OverflowException>("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.",
                () => calc.Sum(Int32.MaxValue, 1), () => calc.Sum(new Int32[] { Int32.MaxValue, 1 }, 0, 1),
                () => calc.Sum(UInt32.MaxValue, 1u), () => calc.Sum(new UInt32[] { UInt32.MaxValue, 1 }, 0, 1),
                () => calc.Sum(Int64.MaxValue, 1L), () => calc.Sum(new Int64[] { Int64.MaxValue, 1 }, 0, 1),
                () => calc.Sum(UInt64.MaxValue, 1UL), () => calc.Sum(new UInt64[] { UInt64.MaxValue, 1 }, 0, 1));
        }

        [Fact]
        public void RNG_IntegerBoundsAreInclusive()
        {
            HashSet<Int32> ints = new HashSet<Int32>();
            HashSet<Int32> negativeInts = new HashSet<Int32>();
            HashSet<Int64> longs = new HashSet<Int64>();

            // 1000 draws make it all but certain that every value in a range of five or six
            // appears at least once.
            for (Int32 i = 0; i < 1000; i++)
            {
                ints.Add(calc.RNG(1, 6));
                negativeInts.Add(calc.RNG(-5, -1));
                longs.Add(calc.RNG(-5L, -1L));
            }

            // Set equality proves both bounds are returned and nothing outside them; for example,
            // -1 must actually appear.
            Assert.Equal(new HashSet<Int32> { 1, 2, 3, 4, 5, 6 }, ints);
            Assert.Equal(new HashSet<Int32> { -5, -4, -3, -2, -1 }, negativeInts);
            Assert.Equal(new HashSet<Int64> { -5, -4, -3, -2, -1 }, longs);
            Assert.Equal(4, calc.RNG(4, 4));
        }

        [Fact]
        public void RNG_StaysWithinBoundsForEveryType()
        {
            Assert.InRange(calc.RNG(5u, 7u), 5u, 7u);
            Assert.InRange(calc.RNG(5UL, 7UL), 5UL, 7UL);
            Assert.InRange(calc.RNG(-1.5f, 1.5f), -1.5f, 1.5f);
            Assert.InRange(calc.RNG(-1.5, 1.5), -1.5, 1.5);
        }

        [Fact]
        public void RNG_MinAboveMax_ThrowsArgumentException()
        {
            // When min is above max, every overload throws this exact English message, the only
            // non-Czech text checked here.
            AssertThrowsAll<ArgumentException>("minValue must be less than or equal to maxValue.",
                () => calc.RNG(2, 1), () => calc.RNG(2u, 1u), () => calc.RNG(2L, 1L),
                () => calc.RNG(2UL, 1UL), () => calc.RNG(2f, 1f), () => calc.RNG(2.0, 1.0));
        }

        [Fact]
        public void Trigonometry_ReturnsSinCosTan()
        {
            Assert.Equal(1.0, calc.Sin(Math.PI / 2), 10);
            Assert.Equal(-1.0, calc.Cos(Math.PI), 10);
            Assert.Equal(1.0, calc.Tan(Math.PI / 4), 10);
        }

        [Fact]
        public void InverseTrigonometry_ReturnsAnglesAndRejectsInputOutsideRange()
        {
            Assert.Equal(Math.PI / 2, calc.ArcSin(1.0), 10);
            Assert.Equal(Math.PI, calc.ArcCos(-1.0), 10);
            Assert.Equal(Math.PI / 4, calc.ArcTan(1.0), 10);
            // ArcSin and ArcCos must reject inputs just outside [-1, 1] on either side. ArcTan has
            // no such case.
            AssertThrowsAll<ArgumentException>("Vstup musí být v rozsahu [-1, 1].",
                () => calc.ArcSin(1.5), () => calc.ArcSin(-1.5), () => calc.ArcCos(1.5), () => calc.ArcCos(-1.5));
        }

        [Fact]
        public void Log_ReturnsLogarithmAndRejectsInvalidInputOrBase()
        {
            Assert.Equal(1.0, calc.Log(Math.E), 10);
            Assert.Equal(3.0, calc.Log(8.0, 2.0), 10);
            AssertThrowsAll<ArgumentException>("Vstupní hodnota musí být větší než 0.",
                () => calc.Log(0.0), () => calc.Log(-1.0), () => calc.Log(0.0, 2.0));
            // Base 1 is rejected because 1 raised to any power stays 1. Base 0 fails the
            // positivity rule.
            AssertThrowsAll<ArgumentException>("Základ logaritmu musí být větší než 0 a nesmí být roven 1.",
                () => calc.Log(8.0, 1.0), () => calc.Log(8.0, 0.0));
        }
    }
}
