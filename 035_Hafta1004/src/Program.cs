/*
 * Asks on the console for a student's number, first name, surname and program, then appends them
 * to ogrenci.txt, one value per line.
 */
using System;
using System.IO;

namespace Hafta10_04
{
    class Program
    {
        static void Main(string[] args)
        {
           
            StreamWriter writer;
            string Path = "ogrenci.txt";
            bool IsExists = File.Exists(Path);
            // A missing file is created, while an existing one is opened for appending, so earlier
            // records stay and each run adds four lines.
            if ( !IsExists) writer = new  StreamWriter(Path);
            else writer = File.AppendText(Path);
            
            Console.Write("Numaranızı Girin....:");
            string number = Console.ReadLine();
            Console.Write("Adınızı Girin.......:");
            string name = Console.ReadLine();
            Console.Write("Soyadınızı Girin....:");
            string surname = Console.ReadLine();
            Console.Write("Programınızı Girin..:");
            string programName = Console.ReadLine();

            writer.WriteLine(number);
            writer.WriteLine(name);
            writer.WriteLine(surname);
            writer.WriteLine(programName);
            // Close flushes buffered lines to disk and releases the file.
            writer.Close();
            
            // Waits for Enter so the console stays open.
            Console.ReadLine();
        }
    }
}
