/*
 * Asks the user for four values on the console, writes them as lines to ogrenci.txt in the working
 * directory, then waits for Enter before exiting.
 */
using System;
using System.IO;

namespace Hafta10_01
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Numaranızı Girin....:");
            string ogrno = Console.ReadLine();
            Console.Write("Adınızı Girin.......:");
            string ad = Console.ReadLine();
            Console.Write("Soyadınızı Girin....:");
            string soyad = Console.ReadLine();
            Console.Write("Programınızı Girin..:");
            string bolum = Console.ReadLine();
            string dosyaadi = "ogrenci.txt";
            // This constructor creates the file or overwrites it, so each run replaces the
            // previous record.
            StreamWriter dosya = new StreamWriter(dosyaadi);
            dosya.WriteLine(ogrno);
            dosya.WriteLine();
            dosya.WriteLine(ad + " " + soyad);
            dosya.WriteLine(bolum);
            // Close flushes the buffered text to disk; skipping it can leave the file empty.
            dosya.Close();

            Console.WriteLine("Bilgiler " + dosyaadi + " isimli dosyaya kaydedildi.");
            Console.ReadLine();

        }
    }
}
