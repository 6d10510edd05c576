/*
 * Reads an integer from the console, prints its factorial computed by multiplying upward in a
 * loop, then waits for Enter before exiting.
 */
using System;

namespace Hafta06_01
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Bir Sayı Girin....:");
            int a = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("İşlemin Sonucu....:" + faktoriyel(a));
            Console.ReadLine();
        }
        static int faktoriyel(int gelensayi)

        {
            int i, s = 1;
            // For zero or negative input the loop body never runs, so 1 is returned; for 4 it
            // gives 1·2·3·4 = 24.
            for (i = 1; i <= gelensayi; i++)
            {
                s *= i;

            }
            return s;
        }

    }
}
