/*
 * Reads an upper limit from the console, sieves a bool array indexed by number, then prints each
 * number still marked true from 2 upward, and finally their count.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace Sieve_O_Eratosthenes;

[StandardModule]
internal sealed class Module1
{
    [STAThread]
    public static void Main()
    {
        Console.WriteLine("Enter Max Number To Be Primed Up To");
        double prime_counter = default;
        var Prime_Max_Value = Conversions.ToDouble(Console.ReadLine());
        // One slot per integer from 0 to the limit, so an input of 10 gives 11 entries.
        var boolean_list = new bool[checked((int)Math.Round(Prime_Max_Value) + 1)];
        double loop_counter = 1;
        checked
        {
            int stop = boolean_list.Length - 1;
            for (var i = 0; i <= stop; i++)
                boolean_list[i] = true;
            var root_max = Math.Sqrt(Prime_Max_Value);
            // Sieving stops at the square root because every composite up to the limit has a
            // factor no larger than that root.
            for (double initial_sieve = 2; initial_sieve <= root_max; initial_sieve++)
                if (boolean_list[checked((int)Math.Round(initial_sieve))])
                {
                    // loop_counter is always 1 here, so the step is the number itself: for 3,
                    // marking runs 9, 12, 15 and on.
                    double step = loop_counter * initial_sieve;
                    for (var cross_off_variable = Math.Pow(initial_sieve, 2d); cross_off_variable <= Prime_Max_Value; cross_off_variable += step)
                    {
                        boolean_list[checked((int)Math.Round(cross_off_variable))] = false;
                        loop_counter++;
                    }

                    loop_counter = 1;
                }

            int stop_write_index = boolean_list.Length - 1;
            // Starts at 2 because slots 0 and 1 were set true but are not primes.
            for (int write_index = 2; write_index <= stop_write_index; write_index++)
            {
                if (!boolean_list[write_index])
                    continue;
                prime_counter++;
                Console.WriteLine(write_index);
            }
        }

        Console.WriteLine("There are " + Conversions.ToString(prime_counter) + " many primes");
        Console.ReadLine();
    }
}
