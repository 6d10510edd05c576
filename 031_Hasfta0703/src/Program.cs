/*
 * Reads a midterm and a final grade for each of five students, derives a weighted term grade for
 * each, and judges every student against the class average of those term grades. Main passes one
 * 5x3 array through every step: column 0 holds the midterm, column 1 the final and column 2 the
 * term grade. notgir must run first, because the averaging, listing, ranking and counting steps
 * all read column 2. The program ends with a screen that spells out its closing text one character
 * at a time.
 */
using System;

namespace Hasfta07_03
{
   internal class Program
   {
      private static void Main(string[] args)
      {
         int[,] notlar = notgir();
         int aort = aorthesapla(notlar);
         listele(notlar, aort);
         eniyiogrenci(notlar);
         durumsay(notlar, aort);
         programkapat();
      }
      #region Klavyeden Not Girme Metodu
      private static int[,] notgir()
      {
         int[,] notlar = new int[5, 3];
         for (int i = 0; i < notlar.GetLength(0); i++)
         {
            Console.Write((i + 1) + ". Öğrencinin Vize Notu...:");
            // Convert.ToInt32 throws on text that is not a whole number, which ends the program.
            notlar[i, 0] = Convert.ToInt32(Console.ReadLine());
            Console.Write((i + 1) + ". Öğrencinin Final Notu...:");
            notlar[i, 1] = Convert.ToInt32(Console.ReadLine());
            // Weights are 40% midterm and 60% final, and the integer division truncates. For
            // example, 45 and 62 give (1800+3720)/100 = 55, not 55.2.
            notlar[i, 2] = (notlar[i, 0] * 40 + notlar[i, 1] * 60) / 100;
         }
         return notlar;
      }
      #endregion
      #region Öğrenci Notları Ortalaması Hesaplama Metodu
      private static int aorthesapla(int[,] gelennotlar)
      {
         int aort = 0;
         for (int i = 0; i < gelennotlar.GetLength(0); i++)
         {
            aort = aort + gelennotlar[i, 2];
         }
         // The average is also truncated: a sum of 322 over 5 rows gives 64.
         return aort / gelennotlar.GetLength(0);
      }
      #endregion
      #region Klavyeden GIRILEN DEGERLERI Listeleme Metodu
      private static void listele(int[,] gelennotlar, int aort)
      {
         for (int i = 0; i < gelennotlar.GetLength(0); i++)
         {
            Console.Write((i + 1) + ".\t" + gelennotlar[i, 0] + "\t" + gelennotlar[i, 1] + "\t" + gelennotlar[i, 2] + "\t");
            // A term grade equal to the average counts as the first label.
            if (gelennotlar[i, 2] >= aort)
            { Console.WriteLine("BAŞARILI"); }
            else { Console.WriteLine("BAŞARISIZ"); }
         }
      }


      #region En İyi Öğrenciyi Bulan Metod
      private static void eniyiogrenci(int[,] gelennotlar)
      {
         int ogrencino = 0;
         int yuksek = 0;
         for (int i = 0; i < gelennotlar.GetLength(0); i++)
         {
            // Because of >=, a tied later student replaces an earlier one, so the last student
            // with the top grade is reported.
            if (gelennotlar[i, 2] >= yuksek)
            {
               ogrencino = (i + 1);
               yuksek = gelennotlar[i, 2];
            }
         }
         Console.WriteLine("En Başarılı Öğrenci.....:" + ogrencino);
      }
      #endregion 
      #endregion
      #region Öğrencileri Durumlarına Göre Sayma Metodu
      private static void durumsay(int[,] gelennotlar, int aort)
      {
         int basarilisayi = 0;
         int basarisizsayi = 0;
         for (int i = 0; i < gelennotlar.GetLength(0); i++)
         {
            // Uses the same >= rule as listele, so these counts match the listing.
            if (gelennotlar[i, 2] >= aort)
            { basarilisayi++; }
            else { basarisizsayi++; }
         }
         Console.WriteLine("Başarılı Öğrencilerin Sayısı....:" + basarilisayi);
         Console.WriteLine("Başarısız Öğrencilerin Sayısı...:" + basarisizsayi);
      }
      #endregion
      #region Program Kapatma Metodu
      private static void programkapat()
      {
         Console.Write("Programı Sonlandırmak İçin Bir Tuşa Basın....:");
         Console.ReadKey();
         Console.Clear();
         {
            String yazi = "PROGRAM SONU";
            // Centers the text, e.g. width 80 and length 12 give column 34.
            int eniyatikonum =
                    Console.WindowWidth / 2 - yazi.Length / 2;
            int dikeykonum =
                    Console.WindowHeight / 2;
            for (int i = 0; i < yazi.Length; i++)
            {
               // Pauses 100 ms before each character to animate the text.
               System.Threading.Thread.Sleep(100);
               Console.SetCursorPosition(eniyatikonum + i, dikeykonum);
               Console.Write(yazi[i]);
            }
            Console.ReadKey();
         }
         #endregion



      }
   }
}
