/*
 * Appends the characters for codes 0 through 255, each followed by a comma, to a text file on
 * drive D.
 */
using System;
using System.IO;

namespace Hafta10_03
{
    class Program
    {
        static void Main(string[] args)
        {
            string dosyayolu = "d:\\ascii.txt";
            // AppendText creates the file if it is missing and otherwise adds to its end, so each
            // run repeats the sequence.
            StreamWriter vw = File.AppendText(dosyayolu);

            for(int i=0; i<256; i++)
            {
                // The writer encodes as UTF-8, so codes 128 through 255 take two bytes each in the
                // file.
                vw.Write(Convert.ToChar(i) + ",");
            }

            vw.Close();
        }
    }
}
