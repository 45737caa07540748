/*
 * Runs a fixed series of CalcMath calls and prints each result. It then shows that dividing by
 * zero throws a DivideByZeroException, whose message is printed.
 */
using System;

namespace RenteRel.Example
{
    /// <summary>
    /// Prints a few CalcMath results and one caught error message.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            CalcMath calc = new CalcMath();

            Console.WriteLine("7 + 5 = " + calc.Add(7, 5));
            Console.WriteLine("2 ^ 10 = " + calc.Power(2.0, 10.0));
            Console.WriteLine("5! = " + calc.Factorial(5));
            Console.WriteLine("log2(8) = " + calc.Log(8.0, 2.0));
            Console.WriteLine("RNG(1, 6) = " + calc.RNG(1, 6));

            try
            {
                // Integer division by zero throws rather than returning a value. Catching it here
                // stops the program from ending on an unhandled exception.
                calc.Divide(1, 0);
            }
            catch (DivideByZeroException e)
            {
                Console.WriteLine("1 / 0: " + e.Message);
            }
        }
    }
}
