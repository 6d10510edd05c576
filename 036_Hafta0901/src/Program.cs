/*
 * Writes two lines of fixed text to a file on drive D, overwriting any earlier content.
 */
namespace Hafta09_01
{
    class Program
    {
        static void Main(string[] args)
        {
            System.IO.StreamWriter sw = new System.IO.StreamWriter("d:\\ilkdosya.txt");
            sw.WriteLine("Bilgisayar Teknolojileri");
            // Write adds no line break, so the file ends without a trailing newline.
            sw.Write("Veri Yapıları ve Programlama Dersi");
            // Close flushes the buffered text to disk; without it the file may stay empty.
            sw.Close();
        }
    }
}
