/*
 * Runs a console menu loop that lets the user add student course records to a text file, list
 * them, look one up by student number, and list the marks for one course with a pass or fail
 * verdict. Each operation opens the file named by the shared static path on its own and closes it
 * before returning, so no file stays open between menu choices. Every record is stored as five
 * consecutive lines: number, name, course code, midterm (vize) mark and final mark. The writer
 * appends them in that order, and each reader takes them back in the same order, five lines per
 * pass of its loop.
 */
using System;
using System.IO;

namespace Hafta13_01
{

    class Program
    {
        /// <summary>
        /// Relative path, so the file is resolved against the process's current working directory;
        /// all four operations read or write this one file.
        /// </summary>
        public static string dyol = "ogrenci.txt";

        static void Main(string[] args)
        {
     
            while (true)
            {
                Console.Clear();
                Console.WriteLine("-----------Öğrenci İşleri Programı-------------\n");
                Console.WriteLine("1. Kayıt Ekle");
                Console.WriteLine("2. Listele");
                Console.WriteLine("3. Kayıt Ara");
                Console.WriteLine("4. Derse Göre Not Listele");
                Console.WriteLine("5. Çıkış");
                Console.Write("Seçiminiz...:");

                int secim;
                // Anything that is not an integer, including an empty line, becomes 0, which no
                // case matches, so it falls through to the wrong-choice message.
                if (!int.TryParse(Console.ReadLine(), out secim))
                    secim = 0;

                switch (secim)
                {
                    case 1:
                        kayitekle();
                        break;
                    case 2:
                        listele();
                        break;
                    case 3:
                        kayitara();
                        break;
                    case 4:
                        notlistele();
                        break;
                    
                    case 5:
                        Console.Clear();
                        Console.WriteLine("Programı Sonlandırmak İçin Bir Tuşa Basın.");
                        Console.ReadKey();
                        // Ends the process directly; this is the only way out of the endless loop.
                        Environment.Exit(0);
                        break;
                    default:
                        Console.WriteLine("Yanlış Seçim..\nDevam Etmek İçin Bir Tuşa Basın..");
                        Console.ReadKey();
                        break;
                }
            }
        }

        static void kayitekle()
        {
            StreamWriter yaz;

            // Either branch leaves a writer positioned at the end of the file: AppendText adds to
            // the existing contents, and the StreamWriter constructor creates the file when it is
            // absent.
            if (File.Exists(dyol))
            {
                yaz = File.AppendText(dyol);
            }
            else
            {
                yaz = new StreamWriter(dyol);
            }

            Console.Clear();
            Console.Write("Öğrencinin Numarası........:");
            String ID = Console.ReadLine();
            Console.Write("Öğrencinin Adı Soyadı......:");
            String adsoyad = Console.ReadLine();
            Console.Write("Dersin Kodu................:");
            String dersKodu = Console.ReadLine();
            Console.Write("Vize Notu..................:");
            String vNot = Console.ReadLine();
            Console.Write("Final Notu.................:");
            String fNot = Console.ReadLine();

            // The five values are written unvalidated and in this fixed order, which every reader
            // depends on; a mark that is not a whole number is stored exactly as typed and later
            // read as 0 by the course listing.
            yaz.WriteLine(ID);
            yaz.WriteLine(adsoyad);
            yaz.WriteLine(dersKodu);
            yaz.WriteLine(vNot);
            yaz.WriteLine(fNot);
            yaz.Close();
            Console.Write("Kayıt Başarıyla Eklendi...\nDevam Etmek İçin Bir Tuşa Basın..");
            Console.ReadKey();

        }

        static void listele()
        {
            Console.Clear();
            if (File.Exists(dyol))
            {
                StreamReader oku = new StreamReader(dyol);
                int kayıtsayisi = 0;
                Console.WriteLine("Öğrenci No\tAdı Soyadı");
                string satir;
                // The loop condition reads a record's first line and the body reads the other
                // four; if the file ends partway through a record, those reads return null, and
                // the partial record is still printed and counted.
                while ((satir = oku.ReadLine()) != null)
                {
                    string ID = satir;
                    String adsoyad = oku.ReadLine();
                    String dersKodu = oku.ReadLine();
                    String vNot = oku.ReadLine();
                    String fNot = oku.ReadLine();

                    Console.WriteLine(ID + "\t" + adsoyad);
                    kayıtsayisi++;
                }
                oku.Close();
                Console.WriteLine();
                Console.WriteLine("Toplam Kayıt Sayısı......:" + kayıtsayisi);
            }
            else
            {
                Console.WriteLine("Dosya Bulunamadı...");
            }
            Console.Write("Devam Etmek İçin Bir Tuşa Basın.....");
            Console.ReadKey();
        }

        static void kayitara()
        {
            Console.Clear();
            if (File.Exists(dyol))
            {
                StreamReader oku = new StreamReader(dyol);
                Console.Write("Aramak İstediğiniz Öğrencinin Numarasını Girin....:");
                String araID = Console.ReadLine();
                Console.WriteLine();
                bool kayitbulundu = false;
                string satir;
                // Scanning does not stop at a match: every record whose number equals the input
                // exactly (case- and whitespace-sensitive) is printed, each followed by its own
                // count line of 1.
                while ((satir = oku.ReadLine()) != null)
                {
                    string ID = satir;
                    String adsoyad = oku.ReadLine();
                    String dersKodu = oku.ReadLine();
                    String vNot = oku.ReadLine();
                    String fNot = oku.ReadLine();
                    if (ID == araID)
                    {
                        Console.WriteLine("Öğrenci No\tAdı Soyadı");
                        Console.WriteLine(ID + "\t" + adsoyad + "\n");
                        Console.WriteLine("Bulunan Kayıt Sayısı..:1\n");
                        kayitbulundu = true;
                    }
                }
                oku.Close();
                // The not-found message appears only when no record matched during the full pass
                // over the file.
                if (kayitbulundu == false)
                    Console.WriteLine("Dosyada Girmiş Olduğunuz Öğrenci Numarasına Ait Bir Kayıt Bulunamadı...");
            }
            else
            {
                Console.WriteLine("Dosya Bulunamadı....");
            }
            Console.Write("Devam Etmek İçin Bir Tuşa Basın...");
            Console.ReadKey();
        }

        static void notlistele()
        {
            Console.Clear();
            if (File.Exists(dyol))
            {
                StreamReader oku = new StreamReader(dyol);
                Console.Write("Listenecek Dersin Kodunu Girin.....:");
                String araKOD = Console.ReadLine();
                Console.WriteLine();
                Console.WriteLine("Öğrenci No\tAdı Soyadı\tDersKodu\tVize\tFinal\tBnot\tDurum");
                string satir;
                while ((satir = oku.ReadLine()) != null)
                {
                    string ID = satir;
                    String adsoyad = oku.ReadLine();
                    String dersKodu = oku.ReadLine();
                    // Every record's marks are parsed, not just those of the chosen course; an
                    // empty, missing or non-numeric line becomes 0.
                    int.TryParse(oku.ReadLine(), out int vNot);
                    int.TryParse(oku.ReadLine(), out int fNot);

                    // The weighted sum is truncated once, after adding: vize 57, final 63 gives
                    // 60 for 60.6.
                    int Bnot = ((vNot * 40) + (fNot * 60)) / 100;
                    // Course codes are compared exactly, so surrounding spaces or different letter
                    // case exclude a record.
                    if (araKOD == dersKodu)
                    {
                        Console.Write(ID+"\t"+adsoyad + "\t" + dersKodu + "\t\t" + vNot + "\t"+fNot + "\t" + Bnot + "\t");
                        // Pass threshold on the truncated grade: vize 45 and final 70 give (1800 +
                        // 4200) / 100 = 60, a pass, while vize 100 and final 33 give 5980 / 100 =
                        // 59, a fail.
                        if (Bnot >= 60)
                        {
                            Console.WriteLine("BAŞARILI");
                        }
                        else
                            Console.WriteLine("BAŞARISIZ");
                    }
                }
                oku.Close();
            }
            else
            {
                Console.WriteLine("Dosya Bulunamadı....");
            }
            Console.Write("Devam Etmek İçin Bir Tuşa Basın....");
            Console.ReadKey();
        }
    }
}
