using System;

namespace Hafta06_04
{
	class Program
	{
		/// <summary>
        /// The method will ask you to input 10 numbers. 
		/// the method will call the "int[] buyukkucukhesapla(int[] gelensayilar)" method at the end
		/// the method will then print out on the console the smallest and largest values
		/// of the numbers that were inputed by the user.
		/// </summary>
		/// <param name="args">inputs</param>
		/// <returns>this method returns nothing</returns>
		static void Main(string[] args)
		{
			int[] sayilar = new int [10];  // will store 10 numbers
			
			int counter = 0;  //using a for loop to loop through the inputs of the users
			for (; counter < sayilar.Length; counter++)  //loops as long as sayilar.Length (sayilar.Length = 10)
			{
				Console.Write((counter+1) + ". Sayıyı Girin....:");  //prints out to console every time its looped
				// Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
				// outside the int range. On a null line (end of input) it returns 0 rather than
				// throwing.
				sayilar[counter] = Convert.ToInt32(Console.ReadLine());  //will read the values the user insert and store it in sayilar

			}
			// Index 0 holds the smallest value and index 1 the largest.
			int[] buyukkucuk = buyukkucukhesapla(sayilar);  // calls the method and store it in the int[] buyukkucuk

			Console.WriteLine("Girilen Sayılardan En küçük Olanı " + buyukkucuk[0] + " ve En büyük Olanı " + buyukkucuk[1] + " dir");  //print to console
			// Waits for Enter so the console window stays open to show the result.
			Console.ReadLine();
		}
		/// <summary>
		/// method has the int[] parameter "gelensayilar" containing the numbers the user inserted.
		/// method starts by sorting the values of gelensayilar[], "Array.Sort(gelensayilar);"
		/// then stores the smallest value in buyukkucuk[0] (it will be gelensayilar[0] after sorting it)
		/// as for the buyukkucuk[1] it will store the last number (gelensayilar[gelensayilar.Length -1]), because after sorting the values
		/// the largest number would be in the last index. 
		/// </summary>
		/// <returns> returns the buyukkucuk[] that has the smallest and the largest number</returns>
		static int[] buyukkucukhesapla(int[] gelensayilar)
		{
			int[] buyukkucuk = new int[2];  // array of 2 items
			// Sorts the caller's array in place, so after this call the array passed in from Main
			// is left in ascending order. A zero-length array makes index 0 throw
			// IndexOutOfRangeException.
			Array.Sort(gelensayilar);  // sorts the values

			buyukkucuk[0] = gelensayilar[0];  // stores the smallest values
			// Duplicates are harmless: with all ten entries equal to 7, both slots hold 7.
			buyukkucuk[1] = gelensayilar[gelensayilar.Length - 1];  // stores the largest values depending on the size of gelensayilar.Length

			return buyukkucuk;  // returns the buyukkucuk[] with the smallest and the largest numbers stored
		}
	}
}
