/*
 * Fills an ArrayList with mixed values, prints them comma-separated, asks whether to clear it,
 * then prints it again, so answering E or e leaves the second line empty.
 */
using System;
using System.Collections;

namespace Hafta04_02
{
    class Program
    {
        static void Main(string[] args)
        {
            ArrayList Dizi = new ArrayList();

            Dizi.Add("Ahmet");
            Dizi.Add("Hatice");
            Dizi.Add(128);
            Dizi.Add('T');
            Dizi.Add("Çankırı");

            for (int i = 0; i < Dizi.Count; i++)
            {
                Console.Write(Dizi[i] + ",");
            }

            Console.WriteLine();
            Console.Write("Diziyi Temizlemek İstiyor musunuz?(E/H).:");
            string Cevap = Console.ReadLine();
            // Null (end of input) or an empty answer counts as H, so Cevap[0] is never read from
            // an empty string.
            char Soru = string.IsNullOrEmpty(Cevap) ? 'H' : Cevap[0];

            if (Soru == 'E' || Soru == 'e')
            {
                Dizi.Clear(); // Dizide bulunan bütün nesneleri
                // bütün elemanları silmek için
            }

            Console.WriteLine();
            for (int i = 0; i < Dizi.Count; i++)
            {
                Console.Write(Dizi[i] + ",");
            }
            Console.ReadLine();
        }
    }
}
