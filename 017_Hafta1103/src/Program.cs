/*
 * Echoes each line of notlar.txt from the working directory to the console and then prints the
 * line count, or prints a not-found message.
 */
namespace Hafta11_03
{
    class Program
    {
        static void Main(string[] args)
        {
            string dosyayolu = "notlar.txt";
            bool varmi = System.IO.File.Exists(dosyayolu);
            if (!varmi)
            {
                System.Console.WriteLine("Dosya Bulunamadı...");
            }
            else{

            
            System.IO.StreamReader okuyan = new System.IO.StreamReader(dosyayolu);
            string satir = null;
            int say = 0;
            // ReadLine returns null only at end of file, so an empty file gives a count of zero.
            while ((satir = okuyan.ReadLine()) != null)
            {
                System.Console.WriteLine(satir);
                say++;
            }
            okuyan.Close();



            System.Console.WriteLine("Dosya Üzerindeki Satır Sayısı....:" + say);
            }
            // Waits for Enter before exiting, in both branches.
            System.Console.ReadLine();
        }
    }
}
