/*
 * Prints a counter, replaces it with a typed integer, echoes it, then recolors the console and
 * waits for a key.
 */
using System;

namespace Exemplo1
{
    class Program
    {
        static void Main()
        {
            int num;
            num = 0;
            num++;
            Console.BackgroundColor = ConsoleColor.Blue;
            // Clearing after setting the color paints the whole window blue, not just new text.
            Console.Clear();
            Console.WriteLine("O número é " + num.ToString() + " entendeu?");
            Console.Write("Digiteum valor para num: ");
            // Non-numeric or empty input throws FormatException, ending the program.
            num = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("O número é " + num.ToString() + " entendeu?");
            Console.BackgroundColor = ConsoleColor.Cyan;
            Console.ForegroundColor = ConsoleColor.DarkRed;
            Console.WriteLine("Hello World");
            Console.ReadKey();
        }
    }
}
