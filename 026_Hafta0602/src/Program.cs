/*
 * Reads three integers from the console, then prints their integer average as computed by hesapla.
 */
using System;

namespace Hafta06_02
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] dizi = new int[3];
            for (int x = 0; x < dizi.Length; x++)
            {
                Console.Write((x+1)+". Sayıyı Girin.....:");
                // Non-numeric input throws FormatException.
                dizi[x] = Convert.ToInt32(Console.ReadLine());
            }
            Console.WriteLine("Sayıların Aritmetik Ortalaması.....:" + hesapla(dizi));
            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
        static int hesapla(int[] gelendizi)
        {
            int toplam = 0;
            int x=0;
            for (x = 0; x < gelendizi.Length; x++)
            {
                toplam += gelendizi[x];
            }
            // Integer division truncates: inputs 1, 2, 2 sum to 5 and give 1.
            int islemsonucu= toplam / gelendizi.Length;
            return islemsonucu;


        }
    }
}
