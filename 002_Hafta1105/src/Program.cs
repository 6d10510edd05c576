/*
 * Reads student records from a text file, six lines per record, computes a weighted grade for
 * each, and prints a tab-separated table of those scoring at least 60. If the file is missing it
 * prints a message instead, and either way it waits for Enter before exiting.
 */
using System;
using System.IO;
namespace Hafta11_05
{
    class Program
    {
        static void Main(string[] args)
        {
            string dosyaYolu = @"notlar.txt";
            if (!File.Exists(dosyaYolu))
            {
                Console.WriteLine("Dosya Bulunamadı...");
            }
            else
            {
                StreamReader st = new StreamReader(dosyaYolu);

                String line;
                
                Console.WriteLine("Numarası"+"\t"+"Adı Soyadı"+"\t"+"Ders Kodu"+"\t"+"Vize"+"\t"+"Final"+"\t"+"Başarı Notu");
                // Each pass starts a record, so its first line is the student number and the loop
                // reads five more lines below.
                while ((line = st.ReadLine()) != null)
                {

                    String no = line;
                    String ad = st.ReadLine();
                    String kod = st.ReadLine();
                    // Non-numeric text here throws FormatException and ends the program.
                    int vize = Convert.ToInt32(st.ReadLine());
                    int fin = Convert.ToInt32(st.ReadLine());
                    // Reading the sixth line keeps the next pass aligned on a record's first line.
                    String proje = st.ReadLine();

                    // The weighted sum is truncated once by integer division: 57 and 63 give 60
                    // for 60.6.
                    int basari = (vize * 40 + fin * 60) / 100;
                    // Records below 60 are still read but produce no output.
                    if (basari >= 60)
                    {
                        Console.WriteLine(no + "\t" + ad + "\t" + kod + "\t\t" + vize + "\t" + fin + "\t" + basari);
                    }
                }
                st.Close();

            }
            Console.ReadLine();
        }
    }
}
