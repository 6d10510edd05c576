/*
 * Reads a line of text and one character from the console, then prints how often that character
 * occurs in the text.
 */
using System;

namespace Hafta05_04
{
    class Program
    {
        static void Main(string[] args)
        {
            
            Console.Write("Bir Metin Girin....:");
            string metin = Console.ReadLine();
            Console.Write("Bu Metnin İçerisinde Aranacak Harf...:");
            // The input must be exactly one character, or Convert.ToChar throws.
            char harf = Convert.ToChar(Console.ReadLine());
            Console.WriteLine("Girilen Metnin İçerisinde Aranan Harften Toplam " + harfbul(metin, harf) + " adet bulunmaktadır");
            Console.ReadLine();             
        }
        static int harfbul(string kelime, char harf)
        {
            int adet = 0;
            for (int i = 0; i < kelime.Length; i++)
            {
                // Comparison is exact and case-sensitive, so "Kalem" with 'k' counts 0.
                if (kelime[i] == harf)
                    adet++;    
            }
            return adet;
        }
    }
}
