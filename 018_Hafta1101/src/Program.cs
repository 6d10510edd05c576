/*
 * Collects student grade records from the console and appends each one to notlar.txt in the
 * working directory. Each pass opens the file, writes one record, closes it and asks whether to
 * continue.
 */
using System;
using System.IO;

namespace Hafta11_01
{
    class Program
    {
        static void Main(string[] args)
        {
            char secim = 'H';
            StreamWriter writer;
            string yol;
            string numara;
            string ad;
            string kod;
            int vize;
            int final;
            do
            {
                Console.Clear();
                yol = "notlar.txt";
                // An existing file is appended to, so earlier records are kept; otherwise the file
                // is created.
                if (File.Exists(yol))
                {
                    writer = File.AppendText(yol);
                }
                else
                {
                    writer = new StreamWriter(yol);
                }
                Console.Write("Öğrencinin Numarası.....:");
                numara = Console.ReadLine();
                Console.Write("Öğrencinin Adı Soyadı...:");
                ad = Console.ReadLine();
                Console.Write("Dersin Kodu.............:");
                kod = Console.ReadLine();
                Console.Write("Öğrencinin Vize Notu....:");
                // Convert.ToInt32 throws on text that is not a whole number, which stops the
                // program before this record is written.
                vize = Convert.ToInt32(Console.ReadLine());
                Console.Write("Öğrencinin Final Notu...:");
                final = Convert.ToInt32(Console.ReadLine());

                // Each record takes six lines: number, name, code, midterm, final and a blank
                // separator.
                writer.WriteLine(numara);
                writer.WriteLine(ad);
                writer.WriteLine(kod);
                writer.WriteLine(vize);
                writer.WriteLine(final);
                writer.WriteLine();
                writer.Close();
                Console.WriteLine("Öğrenci Başarıyla Kaydedildi..");
                Console.WriteLine();
                Console.Write("Yeni Bir Kayıt Eklemek İstiyor musunuz(E/H):");
                // Convert.ToChar needs exactly one character; only an uppercase E repeats the
                // loop, so a lowercase e ends it.
                secim = Convert.ToChar(Console.ReadLine());
            } while (secim=='E');
            Console.ReadLine();
        }
    }
}
