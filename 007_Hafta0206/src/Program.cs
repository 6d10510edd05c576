/*
 * Builds the first 100 Fibonacci terms, then counts and prints how many of them are even.
 */
using System;
namespace Hafta02_06
{
    class Program
    {
        static void Main(string[] args)
        {
            // Decimal is used because the last term, F(99), is about 2.2e20, which would overflow
            // long.
            decimal[] fibonacciList = new decimal[100];
            fibonacciList[0] = 0;
            fibonacciList[1] = 1;
            for (int i = 2; i < fibonacciList.Length; i++)
            {
                fibonacciList[i] = fibonacciList[i - 1] + fibonacciList[i-2];
            }
            int numberOfEvenNumbers = 0;
            for (int i = 0; i < fibonacciList.Length; i++)
            {
                // Every third term is even (indices 0, 3, ..., 99), so this loop counts 34.
                if (fibonacciList[i] % 2 == 0) numberOfEvenNumbers++;
            }
            Console.WriteLine("Fibonacci serisinin ilk 100 teriminden çift olanlarının sayısı...:" + numberOfEvenNumbers);
            Console.ReadLine();
        }
    }
}
