/*
 * Reads an integer from the console, labels it even ("Çift") or odd ("Tek") by its remainder
 * modulo two, prints the label, then waits for Enter.
 */
using System;

namespace Hafta05_02
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Bir Sayı Girin.....:");
            // Non-numeric input throws FormatException here.
            int a = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Girmiş Olduğunuz sayı...:" + tekcift(a));

            Console.ReadLine();
        }
        private static string tekcift(int gelensayi)
        {
            // Comparing with zero also handles negatives, since -3 % 2 is -1 in C#, which still
            // falls through to "Tek".
            if (gelensayi % 2 == 0)
            {
                return "Çift";
            }

            else
            {
                return "Tek";
            }
        }
    }
}
