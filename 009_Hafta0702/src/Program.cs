/*
 * Reads two integers and an operator character from the console, prints the result of the chosen
 * operation through the three-argument hesapla, then prints all four results through the
 * two-argument overload. Both overloads use integer arithmetic, so division truncates toward zero
 * and a zero second number throws before anything from that overload is printed.
 */
using System;

namespace Hafta07_02
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("1. Sayıyı Girin....:");
            int sayi1=Convert.ToInt32(Console.ReadLine());
            Console.Write("2. Sayıyı Girin....:");
            int sayi2 = Convert.ToInt32(Console.ReadLine());

            Console.WriteLine("Yapacağınız İşlem\n + Toplama\n - Çıkarma\n * Çarpma\n / Bölme\n");
            Console.Write("Seçiminiz....:");
            // Convert.ToChar needs exactly one character, so empty or longer input throws.
            char islem=Convert.ToChar(Console.ReadLine());

            hesapla(sayi1,sayi2,islem);
            hesapla(sayi1, sayi2);
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
        static void hesapla(int sayi1, int sayi2)       // 4 İşlemin Ayrı Ayrı Yapılması İçin Method
        {
            int toplama = sayi1 + sayi2;
            int carpma = sayi1 * sayi2;
            int cikarma = sayi1 - sayi2;
            int bolme = sayi1 / sayi2;

            Console.WriteLine("Toplamları.:" + toplama);
            Console.WriteLine("Farkları...:" + cikarma);
            Console.WriteLine("Çarpımları.:" + carpma);
            Console.WriteLine("Bölümleri..:" + bolme);
        }

        static void hesapla(int sayi1,int sayi2, char islem)    // 4 İşlemi Tek Methodla Yapmak İçin
        {
            int sonuc=0;
            if (islem == '+')
            {
                sonuc = sayi1 + sayi2;
            }
            else if (islem == '-')
            {
                sonuc = sayi1 - sayi2;
            }
            else if (islem == '*')
            {
                sonuc = sayi1 * sayi2;
            }
            else
            {
                 // Any character other than +, - or * lands here and divides, e.g. 'x' with 7 and
                 // 2 prints 3.
                 sonuc = sayi1 / sayi2;
            }
            Console.WriteLine("İşlemin Sonucu....:"+sonuc);
        }
    }
}
