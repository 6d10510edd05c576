/*
 * Fills a hundred-element array with random numbers, prints them, then asks for a number and
 * reports the one-based position of its last occurrence, or that it is absent.
 */
using System;

namespace Hafta02_04
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] sayilar = new int[100];
            Random rd = new Random();

            for (int i = 0; i < sayilar.Length; i++)
            {
                // Next's upper bound is exclusive, so values range from 1 to 199 and repeats are
                // likely.
                sayilar[i] = rd.Next(1, 200);
                Console.Write(sayilar[i] + ",");
            }
            Console.WriteLine();

            Console.Write("Aradığınız Sayıyı Girin....:");
            int girilensayi = Convert.ToInt32(Console.ReadLine());

            // When the value repeats, the last match's zero-based index is returned; -1 means no
            // match.
            int aranansayi = Array.LastIndexOf(sayilar, girilensayi);

            if (aranansayi == -1)
            {
                Console.WriteLine("Aradığınız Eleman Dizi İçerisinde Yoktur.");
            }
            else
            {
                // Adding one turns the zero-based index into a position counted from one, so index
                // 0 prints as 1.
                Console.WriteLine("Aradığınız Eleman Dizi İçerisinde " + (aranansayi + 1) + ". Sıradadır.");
            }

            Console.ReadLine();
        }
    }
}
