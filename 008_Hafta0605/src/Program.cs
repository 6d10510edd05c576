/*
 * Reads an integer from the console, collects its positive divisors in ascending order into an
 * ArrayList, and prints them one per line before waiting for Enter.
 */
using System;
using System.Collections;

namespace Hafta06_05
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Bir Sayı Girin.....:");
            int birincisayi = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Sayının Tam Bölenleri..:");
            ArrayList Tamliste = tambolenler(birincisayi);
            for (int i = 0; i < Tamliste.Count; i++)
            {
                Console.WriteLine(Tamliste[i]);
            }
            Console.ReadLine();
        }
        private static ArrayList tambolenler(int gelensayi)
        {
            ArrayList tambolenlerliste = new ArrayList();
            // Trial division over 1 to n: for 12 this yields 1, 2, 3, 4, 6, 12, while zero or
            // negative input skips the loop and returns an empty list.
            for (int i = 1; i <= gelensayi; i++)
            {
                if (gelensayi % i == 0)
                {
                    tambolenlerliste.Add(i);
                }
            }
            return tambolenlerliste;

        }
    }
}
