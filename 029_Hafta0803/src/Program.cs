/*
 * Reads name, surname, course code, midterm and final grades for five students from the console,
 * then clears the screen and prints them as a tab-separated table. One counter drives both loops.
 */
using System;

namespace Hafta08_03
{
    class Program
    {
        /// <summary>
        /// Because this is a struct, each array slot already exists, so assigning fields writes
        /// straight into the array.
        /// </summary>
        struct Ogr
        {
            public string adi;
            public string soyadi;
            public string derskodu;
            public int vize;
            public int final;
        }

        static void Main(string[] args)
        {
            Ogr[] ogrenci = new Ogr[5];
            int sayac = 0;


            while (sayac < ogrenci.Length)
            {
                Console.Write((sayac + 1) + ". Öğrencinin Adı.......:");
                ogrenci[sayac].adi = Console.ReadLine();
                Console.Write((sayac + 1) + ". Öğrencinin Soyadı....:");
                ogrenci[sayac].soyadi = Console.ReadLine();
                Console.Write((sayac + 1) + ". Dersin Kodu..........:");
                ogrenci[sayac].derskodu = Console.ReadLine();
                Console.Write((sayac + 1) + ". Dersin Vize Notu.....:");
                // Grades must be whole numbers, since other text makes Convert.ToInt32 throw.
                ogrenci[sayac].vize = Convert.ToInt32(Console.ReadLine());
                Console.Write((sayac + 1) + ". Dersin Final Notu....:");
                ogrenci[sayac].final = Convert.ToInt32(Console.ReadLine());
                sayac = sayac + 1;
            }
            //Bilgiler yazılıyor
            Console.Clear();
            Console.WriteLine("Adı" + "\t" + "Soyadı" + "\t" +
                "Derskodu" + "\t" + "Vize" + "\t" + "Final");
           
            // The reset is required because the counter is still 5 after input, and without it
            // nothing would print.
            sayac = 0;
            while (sayac < ogrenci.Length)
            {
                Console.WriteLine(ogrenci[sayac].adi + "\t" + ogrenci[sayac].soyadi +"\t"+ ogrenci[sayac].derskodu + "\t" + ogrenci[sayac].vize + "\t" +
                    ogrenci[sayac].final);
                sayac++;
            }

            // Waits for Enter so the table stays visible.
            Console.ReadLine();


        }
    }
}
