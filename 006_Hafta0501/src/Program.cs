/*
 * Reads two integers from the console, prints their sum through a helper method, then waits for
 * Enter before exiting.
 */
using System;

namespace Hafta05_01
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("1. Sayıyı Girin...:");
            // Non-numeric input throws FormatException, and null input from a closed stream
            // becomes 0.
            int sayi1 = Convert.ToInt32(Console.ReadLine());
            Console.Write("2. Sayıyı Girin...:");
            int sayi2 = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Sayıların Toplamı...:" + topla(sayi1,sayi2));
            Console.ReadLine();
        }
        static int topla(int s1, int s2)
        {
            // Unchecked addition wraps on overflow, so int.MaxValue + 1 gives int.MinValue.
            int toplam = s1 + s2;
            return toplam;
        }
    }
}
