using System;
using System.Linq;

namespace Hafta02_05
{
    class Program
    {
        static void Main(string[] args)
        {
            //1 ile 1000 arasında 100 tane rastgele sayı oluşturun

            //Aşağıdaki sayı dizisini (büyükten) Sıralayın

            int[] rasgeleSayi = new int[100];

            Random r = new Random();

            for (int i = 0; i < rasgeleSayi.Length; i++)
            {
                // Random.Next's upper bound is exclusive, so each value falls in 1..999;
                // duplicates are possible since nothing checks for them.
                rasgeleSayi[i] = r.Next(1, 1000);
                Console.Write(rasgeleSayi[i] + ",");
            }

            /*SIRALAMA METODLARI*/


            //Küçükten büyüğe sıralamak için ilk hali kullanılıyor.
            Array.Sort(rasgeleSayi);

            Console.WriteLine("\n\nSayıların Sıralanmış Hali...:");
            for (int i = 0; i < rasgeleSayi.Length; i++)
            {
                Console.Write(rasgeleSayi[i] + ",");
            }

            //Büyükten küçüğe sıralamak için 2 yol var Tersini almak veya Listeyi geriden okuyarak aktarmak
            Array.Reverse(rasgeleSayi);

            // Reverse only yields descending order because the array was sorted ascending first;
            // the sort is done in place, so the original random order is gone.
            Console.WriteLine("\n\nSayıların  Büyükten Küçüğe Sıralanmış Hali...:");
            for (int i = 0; i < rasgeleSayi.Length; i++)
            {
                Console.Write(rasgeleSayi[i] + ",");
            }



            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();

        }
    }
}
