/*
 * Builds an ArrayList holding strings, an int and a char, prints it, then reads a value from the
 * console and reports its one-based position in the list or that it is absent. The input is
 * converted toward the stored element types before the search, and a final ReadLine waits for
 * Enter before the program ends.
 */
using System;
using System.Collections;

namespace Hafta04_04
{
    class Program
    {
        static void Main(string[] args)
        {
            ArrayList Listem = new ArrayList();
            
            Listem.Add("Ahmet");

            Listem.Add("Hatice");

            Listem.Add(128);

            Listem.Add('T');

            Listem.Add("Çankırı");

            for (int i = 0; i < Listem.Count; i++)
                Console.Write(Listem[i] + ",");
            Console.WriteLine();
            Console.Write("Aranacak Değer....:");

            string DegerAdi;
            DegerAdi = Console.ReadLine();

            int Pozisyon;

            // IndexOf uses Equals, so the input is searched as the list holds it: a number as int,
            // one character as char, anything else as string.
            object Aranan = DegerAdi;
            int Sayi;
            if (int.TryParse(DegerAdi, out Sayi))
                Aranan = Sayi;
            else if (DegerAdi.Length == 1)
                Aranan = Convert.ToChar(DegerAdi);
            Pozisyon = Listem.IndexOf(Aranan);

            if (Pozisyon == -1)
            {
                Console.WriteLine("Aranan Değer Dizi İçerisinde Yoktur...:");
            }
            else
            {
                // IndexOf is zero-based, so entering 128 finds index 2 and prints 3.
                Console.WriteLine("Aranan Değer Dizinin " + (Pozisyon + 1) + ". Elemanıdır.");
            }
            Console.ReadLine();
        }

    }
}
