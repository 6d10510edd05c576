/*
 * Reads five grades from the console into a byte array, clears the screen, then echoes them
 * comma-separated.
 */
using System;

namespace Hafta01_01
{
    class Program
    {
        static void Main(string[] args)
        {
            byte[] notlar = new byte[5];

            for (int i = 0; i < notlar.Length; i++)
            {
                Console.Write((i + 1) + ". Öğrencinin Notu...:");
                // Convert.ToByte throws on non-numeric text or values outside 0–255.
                notlar[i] = Convert.ToByte(Console.ReadLine());
            }
            Console.Clear();
            for (int i = 0; i < notlar.Length; i++)
            {
                Console.Write(notlar[i] + ",");
            }
            
            // Waits for Enter so the list stays visible.
            Console.ReadLine();
        }
    }
}
