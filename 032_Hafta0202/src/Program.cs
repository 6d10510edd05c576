/*
 * Reads midterm and final grades for five students from the console, then clears the screen and
 * prints a table giving each student's weighted score (40% midterm, 60% final) and letter grade.
 */
using System;

namespace Hafta02_02
{
    class Program
    {
        static void Main(string[] args)
        {
            byte[] vize = new byte[5];
            byte[] final = new byte[5];

            for (int i = 0; i < vize.Length; i++)
            {
                Console.Write((i+1) + ". Öğrencinin Vize Notu...:");
                // Convert.ToByte throws on non-numeric input or values outside 0–255, ending the
                // program before the table prints.
                vize[i] = Convert.ToByte(Console.ReadLine());
                Console.Write((i + 1) + ". Öğrencinin Final Notu...:");
                final[i] = Convert.ToByte(Console.ReadLine());
            }

            Console.Clear();
            Console.WriteLine("Öğrenci No\tVize\tFinal\tBaşarı Notu\tHarf Notu");

            for (int i = 0; i < vize.Length; i++)
            {
                // Integer division truncates the weighted sum once, e.g. vize 55, final 71:
                // (2200 + 4260) / 100 = 64 for 64.6. Byte operands are promoted to int, so 255*60
                // cannot overflow.
                int notToplam= (vize[i] * 40 + final[i] * 60) / 100;
                string harfNot;

                // Limits are tested in ascending order, so each band starts at the previous limit:
                // 64 gives CC, 85 or more gives AA.
                if (notToplam < 40)
                    harfNot = "FF";
                else if (notToplam < 60)
                    harfNot = "DD";
                else if (notToplam < 70)
                    harfNot = "CC";
                else if (notToplam < 85)
                    harfNot = "BB";
                else
                    harfNot = "AA";


                Console.WriteLine((i + 1) + ".\t\t" + vize[i] + "\t" + final[i] + "\t" + notToplam + "\t\t" + harfNot);
            }

            // Waits for Enter so the table stays visible before exit.
            Console.ReadLine();
        }
    }
}
