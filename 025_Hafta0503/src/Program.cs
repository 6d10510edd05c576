/*
 * Reads two integers from the console and prints the larger, which buyuk picks with a single
 * comparison.
 */
using System;

namespace Hafta05_03
{
    class Program
    {
        static void Main(string[] args)
        {
            // Örnek 1.7: İki sayıyı alan büyük değeri dönen metod
            // yazıp kullanın

            Console.Write("1. Sayıyı Girin...:");
            // Convert.ToInt32 throws on non-numeric or out-of-range text.
            int a = Convert.ToInt32(Console.ReadLine());
            Console.Write("2. Sayıyı Girin...:");
            int b = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Girilen Sayılardan Büyük Olanı....:" + buyuk(a, b));
            // Waits for Enter so the result stays visible.
            Console.ReadLine();
        }

        static int buyuk(int s1, int s2)
        {
            if (s1 > s2)
            {
                return s1;
            }
            else
            {
                // Also taken on ties, so buyuk(5, 5) returns s2, which is 5 either way.
                return s2;
            }
        }
    }
}
