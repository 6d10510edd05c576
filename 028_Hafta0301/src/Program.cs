/*
 * Fills a 20-by-15 grid with random two-digit numbers, prints it one row per line, then waits for
 * Enter.
 */
using System;

namespace Hafta03_01 {
    class Program {
        static void Main(string[] args) {
            int[,]  a = new int[20, 15];
            Random rnd = new Random();
            for (int k = 0; k < a.GetLength(0); k++) {
                for (int f = 0; f < a.GetLength(1); f++) {
                    // Next excludes its upper bound, so values run from 10 to 99.
                    a[k, f] = rnd.Next(10, 100); 
                }
            }    
                
            for (int k = 0; k < a.GetLength(0); k++) {
                for (int f = 0; f < a.GetLength(1); f++) {
                    Console.Write(a[k,f] + " ");
                }
                Console.WriteLine();
            }    
                
            Console.ReadLine();
        }
    }
}
