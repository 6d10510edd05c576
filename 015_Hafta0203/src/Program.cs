/*
 * Looks up a typed name in a fixed five-name array and reports its 1-based position or absence.
 */
using System;

namespace Hafta02_03
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] isimler = new string[5];

            isimler[0] = "Ahmet";
            isimler[1] = "Murat";
            isimler[2] = "Hatice";
            isimler[3] = "Ayşe";
            isimler[4] = "Merve";
            
            Console.Write("Aranacak İsmi Girin....:");
            string aranan = Console.ReadLine();

            // Stays -1 when unmatched; a match at index 2, "Hatice", gives 3.
            int sirasi = -1;

            for (int i = 0; i < isimler.Length; i++)
            {
                // Exact, case-sensitive match; the loop never breaks early.
                if(isimler[i] == aranan)
                    sirasi = i + 1;
   
            }

            if (sirasi == -1)
                Console.WriteLine("Aradığınız İsim Dizi İçerisinde Yoktur."); 
            else
                Console.WriteLine("Aradığınız İsim Dizi İçerisinde Vardır ve " + sirasi + ". Sıradadır.");

            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
