/*
 * Animates two lines of the letter A in the console, a diagonal from the top-left corner and then
 * a column at position 79 drawn bottom to top, pausing 10 ms per letter and then waiting for
 * Enter.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            int x = 0, y = 0;
            // Because x and y step together, the loop stops at the smaller of window width and
            // buffer height, so a window 120 wide with a 30-row buffer draws 30 letters.
            while (y < Console.WindowWidth && y < Console.BufferHeight) {
                Console.SetCursorPosition(x, y);
                Console.WriteLine("A");
                System.Threading.Thread.Sleep(10);
                x++;
                y++;
            }
            // The column starts on the last row the diagonal reached, so both lines cover the same
            // rows.
            x = 80; y = Math.Min(Console.WindowWidth, Console.BufferHeight) - 1;
            while (y >= 0)
            {
                Console.SetCursorPosition(79, y);
                Console.WriteLine("A");
                System.Threading.Thread.Sleep(10);
                x++;
                y--;
            }
            Console.ReadLine();
        }
    }
}
