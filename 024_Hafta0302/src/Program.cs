/*
 * Reads five students' names and their vize and final grades, computes a weighted average for
 * each, then clears the screen and prints a table marking each student as passing or failing. The
 * same index i ties ad[i] to row i of notlar.
 */
using System;

namespace Hafta03_02
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] ad = new string[5];
            // Column 0 holds vize, 1 holds final and 2 holds the average; both loops take their
            // bound from notlar, so ad must have at least as many entries.
            int[,] notlar = new int[5, 3];

            for (int i = 0; i < notlar.GetLength(0); i++)
            {
                Console.Write(i + 1 + ". Öğrencinin Adı...:");
                ad[i] = Console.ReadLine();

                Console.Write(ad[i] + " Adlı Öğrencinin Vize Notu...:");
                // Non-numeric input makes Convert.ToInt32 throw and stops the program; values are
                // not range-checked.
                notlar[i, 0] = Convert.ToInt32(Console.ReadLine());

                Console.Write(ad[i] + " Adlı Öğrencinin Final Notu..:");
                notlar[i, 1] = Convert.ToInt32(Console.ReadLine());

                // Integer math truncates the weighted sum once: vize 57, final 63 gives 60 for
                // 60.6.
                notlar[i, 2] = (notlar[i, 0] * 40 + notlar[i, 1] * 60) / 100;
            }
            Console.Clear();
            Console.WriteLine("Adı Soyadı\tVize\tFinal\tBnot\tDurum");
            for (int i = 0; i < notlar.GetLength(0); i++)
            {
                Console.Write(ad[i] + "\t" + notlar[i, 0] + "\t" + notlar[i, 1] + "\t" + notlar[i, 2] + "\t");
                // The pass mark is inclusive, so an average of exactly 60 passes.
                if (notlar[i, 2] >= 60)
                {
                    Console.WriteLine("BAŞARILI");
                }
                else
                {
                    Console.WriteLine("BAŞARISIZ");
                }
            }
            // Waits for Enter so the table stays visible before the program exits.
            Console.ReadLine();

        }
    }
}
