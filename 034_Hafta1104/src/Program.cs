/*
 * Prints student grade records from notlar.txt as a tab-separated table, or a not-found message if
 * the file is absent, then waits for Enter. Each record takes six lines, and the sixth is skipped.
 */
using System;
using System.IO;

namespace Hafta11_04
{
    class Program
    {
        static void Main(string[] args)
        {
            string dosyaAdi = "notlar.txt";
            if (!File.Exists(dosyaAdi))
            { Console.WriteLine("Dosya Bulunamadı..."); }
            else
            {
                StreamReader dosya = new StreamReader(dosyaAdi);
                string okunanDeger=null;
                Console.WriteLine("Numarası\tAdı Soyadı\tDers Kodu\tVize Notu\tFinal Notu");
                // Only a record's first line is checked for end of file. If the last record is cut
                // short, the later ReadLine calls return null and those columns print empty.
                while ((okunanDeger=dosya.ReadLine()) != null)
                {
                    string numara, adiSoyadi, dersKodu, vizeNotu, finalNotu;
                    numara = okunanDeger; 
                    adiSoyadi = dosya.ReadLine(); 
                    dersKodu = dosya.ReadLine(); 
                    vizeNotu = dosya.ReadLine(); 
                    finalNotu = dosya.ReadLine();
                    // Consumes the separator line, so the next loop read starts on a student
                    // number.
                    dosya.ReadLine();

                    Console.WriteLine(numara+"\t"+adiSoyadi+"\t"+dersKodu+"\t\t"+vizeNotu+"\t\t"+finalNotu);
                }
                dosya.Close();
            }
            Console.ReadLine();
        }
    }
}
