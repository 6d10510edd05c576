/*
 * Prints the whole text of a file to the console, or a not-found message if it is missing, then
 * waits for Enter.
 */
using System;
using System.IO;

namespace Hafta11_02
{
    class Program
    {
        static void Main(string[] args)
        {
            // A relative path resolves against the current working directory.
            string path = "notlar.txt";

            if (!File.Exists(path))
            {
                Console.WriteLine("Dosya Bulunamadı...");
            }
            else
            {
                StreamReader sr = new StreamReader(path);
                string content = sr.ReadToEnd();
                Console.WriteLine(content);
                sr.Close();

            }
            Console.ReadLine();
        }
    }
}
