/*
 * Reads ten integers from the console into an array, then prints the one-based positions of those
 * that are even.
 */
using System;

namespace Hafta01_02
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] sayi = new int[10]; int count = 0;
            while (count < sayi.Length)
            {
                Console.Write($"{count + 1}. Sayıyı Girin...:");
                // Non-numeric input makes Convert.ToInt32 throw a FormatException, which ends the
                // program.
                sayi[count] = Convert.ToInt32(Console.ReadLine()); count++;
            }
            Console.WriteLine();
            Console.WriteLine("Girmiş Olduğunuz Sayılardan Çift Olanlarının Sıra Numaraları...:");
            count = 0;
            while (count < sayi.Length)
            {
                // Comparing the remainder to zero also catches negative even numbers, since -4 % 2
                // is 0.
                if (sayi[count] % 2 == 0) Console.WriteLine(count + 1);
                count++;
            }
            Console.ReadLine();
        }
    }
}
