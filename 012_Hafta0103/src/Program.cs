/*
 * Fills a seven-slot string array out of index order, then overwrites its first element; nothing
 * is read or printed afterward.
 */
namespace Hafta01_03
{
    class Program
    {
        static void Main(string[] args)
        {

            string[] haftaninGunleri = new string[7];
            haftaninGunleri[0] = "Pazartesi";
            haftaninGunleri[5] = "Cumartesi";
            haftaninGunleri[1] = "Salı";
            haftaninGunleri[3] = "Perşembe";
            haftaninGunleri[6] = "Pazar";
            haftaninGunleri[4] = "Cuma";
            // Afterward slots 0 and 4 hold the same string, and slot 2, never assigned, stays
            // null.
            haftaninGunleri[0] = haftaninGunleri[4];  //dogru degil

        }
    }
}
