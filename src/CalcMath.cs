/*
 * Provides overloaded arithmetic and math helpers for Int32, UInt32, Int64, UInt64, Single and
 * Double, covering basic operations, factorial, modulo, absolute value, sums, random numbers,
 * trigonometry and logarithms. Integer arithmetic runs in a checked context, and any
 * OverflowException is replaced by a new one with the class's own message. Single and Double
 * arithmetic follows IEEE rules and yields Infinity or NaN instead, except where an explicit guard
 * throws first. Division and modulo by zero throw DivideByZeroException for every type, floating
 * point included. The only state is one static Random shared by all instances, so no call order is
 * required.
 */
using System;

namespace RenteRel
{
    public class CalcMath
    {
        /// <summary>
        /// Created once per process and shared by every instance, so all RNG overloads draw
        /// successive values from one sequence instead of reseeding on each call.
        /// </summary>
        private static readonly Random random = new Random();

        public Int32 Add(Int32 x, Int32 y)
        {
            try
            {
                // The checked context makes wrap-around throw; for example, Int32.MaxValue + 1
                // raises OverflowException instead of returning Int32.MinValue.
                return checked(x + y);
            }
            catch (OverflowException)
            {
                // The replacement exception carries only the new message; the runtime's exception
                // is not passed on as an inner exception.
                throw new OverflowException("Výsledek sčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Add(UInt32 x, UInt32 y)
        {
            try
            {
                // For unsigned types, overflow can only happen at the top, as when UInt32.MaxValue
                // + 1 would wrap to 0.
                return checked(x + y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        /// <summary>
        /// Floating-point addition never throws: exceeding Single.MaxValue gives Infinity, and
        /// Infinity plus -Infinity gives NaN.
        /// </summary>
        public Single Add(Single x, Single y)
        {
            return x + y;
        }

        public Double Add(Double x, Double y)
        {
            return x + y;
        }

        public Int64 Add(Int64 x, Int64 y)
        {
            try
            {
                return checked(x + y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Add(UInt64 x, UInt64 y)
        {
            try
            {
                return checked(x + y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int32 Subtract(Int32 x, Int32 y)
        {
            try
            {
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek odčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Subtract(UInt32 x, UInt32 y)
        {
            try
            {
                // Unsigned subtraction overflows whenever y > x; for example, 3u - 5u throws
                // rather than wrapping to 4294967294.
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek odčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        /// <summary>
        /// Like floating-point addition, it has no overflow check, so results past the range become
        /// Infinity.
        /// </summary>
        public Single Subtract(Single x, Single y)
        {
            return x - y;
        }

        public Double Subtract(Double x, Double y)
        {
            return x - y;
        }

        public Int64 Subtract(Int64 x, Int64 y)
        {
            try
            {
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek odčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Subtract(UInt64 x, UInt64 y)
        {
            try
            {
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek odčítání překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int32 Multiply(Int32 x, Int32 y)
        {
            try
            {
                // Products overflow much sooner than sums; 65536 * 65536 already exceeds
                // Int32.MaxValue and throws.
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek násobení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Multiply(UInt32 x, UInt32 y)
        {
            try
            {
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek násobení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        /// <summary>
        /// Unchecked IEEE multiplication: 0 times Infinity yields NaN, and large products become
        /// Infinity.
        /// </summary>
        public Single Multiply(Single x, Single y)
        {
            return x * y;
        }

        public Double Multiply(Double x, Double y)
        {
            return x * y;
        }

        public Int64 Multiply(Int64 x, Int64 y)
        {
            try
            {
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek násobení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Multiply(UInt64 x, UInt64 y)
        {
            try
            {
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek násobení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int32 Divide(Int32 x, Int32 y)
        {
            // The zero check runs before the division, so callers see this message instead of the
            // runtime's own DivideByZeroException.
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            try
            {
                // Integer division truncates toward zero, so -7 / 2 gives -3. Int32.MinValue / -1
                // raises OverflowException at run time even outside a checked context, and the
                // catch rewraps it.
                return x / y;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek po dělení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Divide(UInt32 x, UInt32 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            try
            {
                // Unsigned division rounds down, so 7u / 2u gives 3.
                return x / y;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek po dělení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Single Divide(Single x, Single y)
        {
            // Without this guard, IEEE division would return Infinity or NaN. Because -0.0 == 0 is
            // true, negative zero is rejected too.
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            return x / y;
        }

        public Double Divide(Double x, Double y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            return x / y;
        }

        public Int64 Divide(Int64 x, Int64 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            try
            {
                // As with Int32, Int64.MinValue / -1 is the one quotient that cannot be
                // represented and surfaces as OverflowException.
                return x / y;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek po dělení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Divide(UInt64 x, UInt64 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze dělit nulou.");
            }

            try
            {
                return x / y;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek po dělení překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Double Power(Double x)
        {
            // Squares its argument; Power(3) returns 9.
            return Math.Pow(x, 2);
        }

        public Double Power(Double x, Double y)
        {
            // Results follow Math.Pow, so a negative base with a fractional exponent, such as
            // Pow(-8, 1.0/3), gives NaN rather than a real root.
            return Math.Pow(x, y);
        }

        public Double Root(Double x)
        {
            // Rejects negative input up front, where Math.Sqrt would otherwise return NaN.
            if (x < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(x), "Nelze vypočítat druhou odmocninu záporného čísla.");
            }

            return Math.Sqrt(x);
        }

        public Double Root(Double x, Double y)
        {
            if (x < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(x), "Nelze vypočítat odmocninu záporného čísla.");
            }

            // Computes the y-th root as x raised to 1/y; Root(27, 3) evaluates 27^(0.333...),
            // which is about 3 but not guaranteed to be exactly 3. When y is 0, 1.0 / y is
            // Infinity, and the result follows Math.Pow for an infinite exponent.
            return Math.Pow(x, 1.0 / y);
        }

        public Int32 Factorial(Int32 x)
        {
            // Negative input gets ArithmeticException, a distinct type from the OverflowException
            // thrown for results that are too large.
            if (x < 0)
            {
                throw new ArithmeticException("Nelze vypočítat faktoriál záporného čísla.");
            }
            else if (x == 0 || x == 1)
            {
                return 1;
            }
            else
            {
                try
                {
                    Int32 result = 1;

                    // The product is accumulated from 2 upward. For example, x = 5 goes 2, 6, 24,
                    // 120. 12! = 479001600 is the largest factorial that fits in Int32, so any x
                    // of 13 or more throws.
                    for (Int32 i = 2; i <= x; i = checked(i + 1))
                    {
                        result = checked(result * i);
                    }

                    return result;
                }
                catch (OverflowException)
                {
                    throw new OverflowException("Výsledek faktoriálu překročil maximální nebo minimální povolenou hodnotu.");
                }
            }
        }

        public UInt32 Factorial(UInt32 x)
        {
            // An unsigned argument cannot be negative, so only the trivial cases 0 and 1 need
            // special handling.
            if (x == 0 || x == 1)
            {
                return 1;
            }
            else
            {
                try
                {
                    UInt32 result = 1;

                    // 12! is also the largest that fits in UInt32, because 13! = 6227020800
                    // exceeds 4294967295.
                    for (UInt32 i = 2; i <= x; i = checked(i + 1))
                    {
                        result = checked(result * i);
                    }

                    return result;
                }
                catch (OverflowException)
                {
                    throw new OverflowException("Výsledek faktoriálu překročil maximální nebo minimální povolenou hodnotu.");
                }
            }
        }

        public Int64 Factorial(Int64 x)
        {
            // The try wraps the whole body, but the catch matches only OverflowException, which
            // derives from ArithmeticException. The negative-input ArithmeticException therefore
            // passes through unchanged.
            try
            {
                if (x < 0)
                {
                    throw new ArithmeticException("Nelze vypočítat faktoriál záporného čísla.");
                }
                else if (x == 0 || x == 1)
                {
                    return 1;
                }
                else
                {
                    Int64 result = 1;
                    // 20! = 2432902008176640000 is the largest factorial in Int64, so any x of 21
                    // or more throws from the checked multiply.
                    for (Int64 i = 2; i <= x; i++)
                    {
                        result = checked(result * i);
                    }
                    return result;
                }
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek faktoriálu překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Factorial(UInt64 x)
        {
            if (x < 0)
            {
                throw new ArithmeticException("Nelze vypočítat faktoriál záporného čísla.");
            }
            else if (x == 0 || x == 1)
            {
                return 1;
            }
            else
            {
                try
                {
                    UInt64 result = 1;

                    // UInt64 also stops at 20!, since 21! is about 5.1e19 and exceeds
                    // UInt64.MaxValue of about 1.8e19.
                    for (UInt64 i = 2; i <= x; i = checked(i + 1))
                    {
                        result = checked(result * i);
                    }

                    return result;
                }
                catch (OverflowException)
                {
                    throw new OverflowException("Výsledek faktoriálu překročil maximální nebo minimální povolenou hodnotu.");
                }
            }
        }

        /// <summary>
        /// There is no overflow check here. From x = 171 onward, the product passes Double.MaxValue
        /// and the method returns Infinity.
        /// </summary>
        public Double Factorial(Double x)
        {
            if (x < 0)
            {
                throw new ArithmeticException("Nelze vypočítat faktoriál záporného čísla.");
            }
            else if (x == 0 || x == 1)
            {
                return 1;
            }
            else
            {
                Double result = 1;

                // The counter steps by whole numbers, so a fractional x multiplies up to its
                // integer part: Factorial(3.5) runs 2 * 3 and returns 6.
                for (Double i = 2; i <= x; i++)
                {
                    result *= i;
                }

                return result;
            }
        }

        public Int32 Modulo(Int32 x, Int32 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            // The remainder takes the sign of x, so -7 % 3 gives -1 and 7 % -3 gives 1.
            return x % y;
        }

        public UInt32 Modulo(UInt32 x, UInt32 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            return x % y;
        }

        public Single Modulo(Single x, Single y)
        {
            // The explicit check replaces the NaN that IEEE remainder by zero would otherwise
            // produce.
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            // The floating remainder is x minus y times the quotient truncated toward zero, so 5.5
            // % 2 gives 1.5.
            return x % y;
        }

        public Double Modulo(Double x, Double y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            return x % y;
        }

        public Int64 Modulo(Int64 x, Int64 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            return x % y;
        }

        public UInt64 Modulo(UInt64 x, UInt64 y)
        {
            if (y == 0)
            {
                throw new DivideByZeroException("Nelze provést modulo nulou.");
            }

            return x % y;
        }

        public Int32 Abs(Int32 x)
        {
            // Math.Abs throws OverflowException for Int32.MinValue, because +2147483648 has no
            // Int32 representation.
            return Math.Abs(x);
        }

        public Int64 Abs(Int64 x)
        {
            // The same limit applies at Int64.MinValue, for which Math.Abs throws.
            return Math.Abs(x);
        }

        public Single Abs(Single x)
        {
            // The floating overloads never throw: negative zero becomes positive zero, and NaN
            // stays NaN.
            return Math.Abs(x);
        }

        public Double Abs(Double x)
        {
            return Math.Abs(x);
        }

        public Int32 Sum(params Int32[] numbers)
        {
            try
            {
                Int32 sum = 0;

                // An empty argument list leaves sum at 0. A null array makes the foreach throw
                // NullReferenceException before any addition.
                foreach (var number in numbers)
                {
                    sum = checked(sum + number);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int32 Sum(Int32[] numbers, Int32 start_index, Int32 last_index)
        {
            // The range is inclusive at both ends and must satisfy start_index < last_index, so it
            // must cover at least two elements. Sum(arr, 2, 2) throws ArgumentException even
            // though index 2 exists.
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            // This is checked after the first guard, and numbers.Length is read here, so a null
            // array fails at this point. For a 4-element array, last_index must be at most 3.
            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            try
            {
                Int32 sum = 0;

                // Example: for [1, 2, 3, 4], indexes 1 to 3 add 2 + 3 + 4 to give 9. The loop
                // counter is checked, but last_index is already below numbers.Length, so the
                // counter never reaches Int32.MaxValue.
                for (Int32 i = start_index; i <= last_index; i = checked(i + 1))
                {
                    sum = checked(sum + numbers[i]);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Sum(params UInt32[] numbers)
        {
            try
            {
                // Because every element is non-negative, an overflowing running total can never be
                // brought back into range by a later element.
                UInt32 sum = 0;

                foreach (var number in numbers)
                {
                    sum = checked(sum + number);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt32 Sum(UInt32[] numbers, Int32 start_index, Int32 last_index)
        {
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            try
            {
                UInt32 sum = 0;

                // The same inclusive-range rules apply as for the Int32 overload, and each element
                // is added under checked arithmetic.
                for (Int32 i = start_index; i <= last_index; i = checked(i + 1))
                {
                    sum = checked(sum + numbers[i]);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int64 Sum(params Int64[] numbers)
        {
            try
            {
                Int64 sum = 0;

                foreach (var number in numbers)
                {
                    // Overflow is detected at the first step where the running total leaves the
                    // Int64 range, even if later negative elements would have brought it back in
                    // range.
                    sum = checked(sum + number);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Int64 Sum(Int64[] numbers, Int32 start_index, Int32 last_index)
        {
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            try
            {
                Int64 sum = 0;

                // Indexes stay Int32 even though the elements are Int64, since array indexes here
                // are Int32.
                for (Int32 i = start_index; i <= last_index; i = checked(i + 1))
                {
                    sum = checked(sum + numbers[i]);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Sum(params UInt64[] numbers)
        {
            try
            {
                UInt64 sum = 0;

                foreach (var number in numbers)
                {
                    // UInt64 sums accept totals up to about 1.8e19 before throwing.
                    sum = checked(sum + number);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public UInt64 Sum(UInt64[] numbers, Int32 start_index, Int32 last_index)
        {
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            try
            {
                UInt64 sum = 0;

                for (Int32 i = start_index; i <= last_index; i = checked(i + 1))
                {
                    sum = checked(sum + numbers[i]);
                }

                return sum;
            }
            catch (OverflowException)
            {
                throw new OverflowException("Výsledek sumy překročil maximální nebo minimální povolenou hodnotu.");
            }
        }

        public Double Sum(params Double[] numbers)
        {
            // Floating sums are unchecked: adding past Double.MaxValue yields Infinity, and
            // rounding error accumulates in element order.
            Double sum = 0;

            foreach (var number in numbers)
            {
                sum += number;
            }

            return sum;
        }

        public Double Sum(Double[] numbers, Int32 start_index, Int32 last_index)
        {
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            Double sum = 0;

            // Same index validation as the integer range overloads, but the counter is plain i++
            // because IEEE addition has no overflow exception.
            for (Int32 i = start_index; i <= last_index; i++)
            {
                sum += numbers[i];
            }

            return sum;
        }

        public Single Sum(params Single[] numbers)
        {
            // The total is accumulated in Single, so precision is limited to about 7 significant
            // digits; adding 1 to 16777216f leaves it unchanged.
            Single sum = 0;

            foreach (var number in numbers)
            {
                sum += number;
            }

            return sum;
        }

        public Single Sum(Single[] numbers, Int32 start_index, Int32 last_index)
        {
            if (start_index < 0 || start_index >= last_index)
            {
                throw new ArgumentException("Neplatný počáteční nebo poslední index.");
            }

            if (last_index >= numbers.Length)
            {
                throw new IndexOutOfRangeException("Poslední index je mimo rozsah pole čísel.");
            }

            Single sum = 0;

            // Elements are added in order from start_index to last_index inclusive, without a
            // checked context.
            for (Int32 i = start_index; i <= last_index; i++)
            {
                sum += numbers[i];
            }

            return sum;
        }

        public Int32 RNG(Int32 minValue, Int32 maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            // Same inclusive scheme as the Int64 overload, so the result lies in [minValue,
            // maxValue]. When minValue == maxValue it returns minValue. For example, RNG(1, 6)
            // yields 1 to 6.
            double range = (double)maxValue - minValue + 1;
            // Math.Floor of a value in [minValue, maxValue + 1) keeps the result inside the Int32
            // range, so the cast cannot go out of bounds.
            return (Int32)Math.Floor(minValue + random.NextDouble() * range);
        }

        public UInt32 RNG(UInt32 minValue, UInt32 maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            // The +1 makes maxValue reachable: NextDouble is below 1, so values land in [minValue,
            // maxValue + 1). For RNG(0u, 9u), range is 10, and the scaled value in [0, 10) maps to
            // 0 through 9.
            double range = (double)maxValue - minValue + 1;
            // Truncation by the cast works here without Math.Floor, because every intermediate
            // value is non-negative.
            return (UInt32)(minValue + random.NextDouble() * range);
        }

        public Int64 RNG(Int64 minValue, Int64 maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            // Same inclusive scheme as the UInt32 overload, but floored, because a cast truncates
            // negative values toward zero. The arithmetic is in double, which holds integers
            // exactly only up to 2^53. Across wider spans, not every Int64 value can be produced.
            double range = (double)maxValue - minValue + 1;
            return (Int64)Math.Floor(minValue + random.NextDouble() * range);
        }

        public UInt64 RNG(UInt64 minValue, UInt64 maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            // The arithmetic is done in double, which holds integers exactly only up to 2^53.
            // Across spans wider than that, not every UInt64 in the range can be returned.
            double range = (double)maxValue - minValue + 1;
            return (UInt64)(minValue + random.NextDouble() * range);
        }

        public Single RNG(Single minValue, Single maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            // Unlike the integer overloads, there is no +1 here, because the range is continuous:
            // the result lies in [minValue, maxValue). When minValue equals maxValue, the result
            // is minValue.
            double range = (double)maxValue - minValue;
            // The value is computed in double and then narrowed to Single, which rounds to the
            // nearest representable float.
            return (Single)(minValue + random.NextDouble() * range);
        }

        public Double RNG(Double minValue, Double maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("minValue must be less than or equal to maxValue.");
            }

            Double range = maxValue - minValue;
            // For example, RNG(2.0, 5.0) scales NextDouble by 3 and shifts it to land in [2.0,
            // 5.0).
            return minValue + random.NextDouble() * range;
        }

        public Double Sin(Double x)
        {
            // Math.Sin, Math.Cos and Math.Tan take radians, so Sin(Math.PI / 2) returns 1.
            // Infinite input gives NaN.
            return Math.Sin(x);
        }

        public Double Cos(Double x)
        {
            return Math.Cos(x);
        }

        public Double Tan(Double x)
        {
            // Near odd multiples of π/2, the result is a very large finite number rather than an
            // exception, because π/2 is not exactly representable.
            return Math.Tan(x);
        }

        public Double ArcSin(Double x)
        {
            // The guard replaces the NaN that Math.Asin returns outside [-1, 1]; the result is in
            // radians, between -π/2 and π/2.
            if (x < -1.0 || x > 1.0)
            {
                throw new ArgumentException("Vstup musí být v rozsahu [-1, 1].");
            }

            return Math.Asin(x);
        }

        public Double ArcCos(Double x)
        {
            // The guard works as in ArcSin; Math.Acos returns radians from 0 to π, so ArcCos(-1)
            // gives π.
            if (x < -1.0 || x > 1.0)
            {
                throw new ArgumentException("Vstup musí být v rozsahu [-1, 1].");
            }

            return Math.Acos(x);
        }

        public Double ArcTan(Double x)
        {
            // No guard is needed because every real input is valid; the result lies strictly
            // between -π/2 and π/2 radians.
            return Math.Atan(x);
        }

        public Double Log(Double x)
        {
            // Zero and negatives are rejected; Math.Log would otherwise return -Infinity for 0 and
            // NaN for negatives.
            if (x <= 0.0)
            {
                throw new ArgumentException("Vstupní hodnota musí být větší než 0.");
            }

            return Math.Log(x);
        }

        public Double Log(Double x, Double baseValue)
        {
            if (x <= 0.0)
            {
                throw new ArgumentException("Vstupní hodnota musí být větší než 0.");
            }

            // A base of 1 is excluded because log base 1 would mean dividing by ln 1, which is 0.
            if (baseValue <= 0.0 || baseValue == 1.0)
            {
                throw new ArgumentException("Základ logaritmu musí být větší než 0 a nesmí být roven 1.");
            }

            // For example, Log(8, 2) returns 3, and Log(100, 10) returns 2, subject to
            // floating-point rounding.
            return Math.Log(x, baseValue);
        }
    }
}
