using System;
using System.IO;
namespace Hafta10_02
{
    class Program
    {
        static void Main(string[] args)
        {
            {
                // Prompts are padded with dots to the same width so the four answers line up in
                // one column.
                Console.Write("Numaranızı Girin....:");
                String ogrencinumara = Console.ReadLine();
                Console.Write("Adınızı Girin.......:");
                String ogrenciad = Console.ReadLine();
                Console.Write("Soyadınızı Girin....:");
                String ogrencisoyad = Console.ReadLine();
                Console.Write("Programınızı Girin..:");
                String ogrenciprogram = Console.ReadLine();

                // Dosya oluştur. 
                // Dosya işlemlerini yapacağımız nesnemizi tanımlıyoruz.
                string FName = "ogrenci.txt";

                // AppendText creates ogrenci.txt in the current working directory if it is absent,
                // otherwise adds to its end, so each run stacks another four-line record after
                // earlier ones.
                StreamWriter sw = File.AppendText(FName);

                // Girdiğimiz  kelimeyi dosyaya yazıyoruz.
                // Dosyamıza n kadar kelime girsekte her kelimeyi
                // girdiğimizde… Alt satıra geçmesi için
                // WriteLine komutuyla kelimelerimizi yazıyoruz
                sw.WriteLine(ogrencinumara);
                sw.WriteLine(ogrenciad);
                sw.WriteLine(ogrencisoyad);
                sw.WriteLine(ogrenciprogram);

                // Dosyayı kapatıyoruz.
                sw.Close();

                Console.WriteLine("Bilgiler Dosyaya Kaydedildi..");
                // Waits for Enter so the confirmation stays visible before the window closes.
                Console.ReadLine();

            }
        }
    }
}
