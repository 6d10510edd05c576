/*
 * Reads a student's name, surname, course code, midterm and final grades from the console, then
 * prints them on one tab-separated line with a 40/60 weighted average and a pass or fail verdict
 * at 60.
 */
using System;

namespace Hafta08_02
{
    class Program
    {
        struct ogrenci
        {
           public string adi;
           public string soyadi;
           public string derskodu;
           public int vize;
           public int final;
        }
        static void Main(string[] args)
        {
            int ortalama;
            string sonuc;

            ogrenci kisi;
            Console.Write("Öğrencinin Adı..:");
            kisi.adi = Console.ReadLine();
            Console.Write("Öğrencinin Soyadı.:");
            kisi.soyadi = Console.ReadLine();
            Console.Write("Dersin Kodu...:");
            kisi.derskodu = Console.ReadLine();
            Console.Write("Dersin Vize Notu.:");
            kisi.vize = Convert.ToInt32(Console.ReadLine());
            Console.Write("Dersin Final Notu.:");
            kisi.final = Convert.ToInt32(Console.ReadLine());
            // The weighted sum is truncated once by integer division, so 57 and 63 give 60 for
            // 60.6 and pass.
            ortalama = (kisi.vize*40 + kisi.final*60)/100;
            // The threshold is inclusive: 50 and 66 give 59 and fail.
            if (ortalama >= 60)
            {
                sonuc = "BAŞARILI";

            }
            else
            {
                sonuc = "BAŞARISIZ";

            }
            // Clearing first leaves only the result line on screen.
            Console.Clear();
            Console.WriteLine(kisi.adi+"\t"+kisi.soyadi+"\t"+kisi.derskodu+"\t"+kisi.vize+"\t"+kisi.final+"\t"+ortalama+"\t"+sonuc);
                
            // Waits for Enter so the output stays visible.
            Console.ReadLine();
        }
    }
}
