/*
 * Fills one student record with fixed values, prints each field to the console, then waits for
 * Enter before exiting.
 */
using System;

namespace Hafta08_01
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
            // Declared without new, so each field must be assigned before it is read; the compiler
            // checks this field by field.
            ogrenci ogr;
            ogr.adi = "Deniz";
            ogr.soyadi = "KARA";
            ogr.derskodu = "CBL106";
            ogr.vize = 75;
            ogr.final = 60;
            Console.WriteLine("Öğrencinin Adı...:" + ogr.adi);
            Console.WriteLine("Ogrencinin Soyadı:" + ogr.soyadi);
            Console.WriteLine("Öğrencinin Derskodu" + ogr.derskodu);
            Console.WriteLine("Öğrencinin Vizesi:" + ogr.vize);
            Console.WriteLine("Öğrencinin Finali:" + ogr.final);
            // Blocks until Enter is pressed, keeping the console output visible.
            Console.ReadLine();
        }
    }
}
