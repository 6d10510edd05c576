/*
 * Reads ten integers from the console, sorts them in ascending order, then writes them
 * comma-separated to a file whose name the user types.
 */
using System;
using System.IO;

namespace Hafta10_05
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] Sayilar = new int[10];

            for (int i = 0; i < Sayilar.Length; i++)
	        {               
                Console.Write(i+1 + ". Sayıyı Girin....:");
                // Input that is not an integer throws a FormatException and ends the program.
                Sayilar[i] = Convert.ToInt32(Console.ReadLine());
        	}

            Array.Sort(Sayilar);
            Console.Clear();

            Console.Write("Sıralanmış Sayıları Kaydedeceğiniz Dosyanın Adını Girin....:");
            string DosyaAdı = Console.ReadLine();
            // An existing file at this path is overwritten.
            StreamWriter DosyaKontrol = new StreamWriter(DosyaAdı);

            for (int i = 0; i < Sayilar.Length; i++)
            {
                // Every value, including the last, gets a trailing comma, for example "1,4,9,".
                DosyaKontrol.Write(Sayilar[i]+",");
            }
            
            DosyaKontrol.Close();

            Console.WriteLine("Sayılar Kaydedildi..");
            Console.ReadLine();
        }
    }
}
