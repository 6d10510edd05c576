/*
 * Counts how often one entered character occurs in an entered name and prints the count.
 */
using System;

namespace Hafta04_07
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Bir İsim Girin....:");
            string name = Console.ReadLine();
            Console.Write("Aranacak Karakter.:");
            // Input must be exactly one character, otherwise Convert.ToChar throws.
            char aranan =Convert.ToChar(Console.ReadLine());
            Console.WriteLine();
            int cntr = 0;
            int n = 0;
            while (n < name.Length)
            {
                // Case-sensitive: "Ali" with 'a' counts 0.
                if (name[n] == aranan)
                {
                    cntr++;
                }


                n++;
            }
            Console.WriteLine(name+ " stringinde toplam "+ cntr + " adet "+ aranan + " harfi vardır.");
            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
