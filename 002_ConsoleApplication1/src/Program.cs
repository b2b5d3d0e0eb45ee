/*
 * Counts how often each character occurs in one line read from the console, prints the counts from
 * most to least frequent, then reports the count for one character the user types. Counting,
 * sorting, printing and lookup all work on the same CCharacters list, which is filled once before
 * anything else reads it.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApplication1
{
    class Program
    {

        public class CCharacter
        {
            public char value = ' ';
            public Int32 count = 0;

            public CCharacter() { }
            public CCharacter(char value)
            {
                this.value = value;
                this.count = 0;
            }

        }

        public class CCharacters : List<CCharacter>
        {
            /// <summary>
            /// Returns the stored entry for p, or else a new entry with count 0 that is not in the
            /// list.
            /// </summary>
            public CCharacter GetCharacter(char p)
            {
                foreach (CCharacter character in this)
                {
                    if (character.value == p) return character;
                }
                return new CCharacter(p);
            }

            public void GetCharacters(String input)
            {
                for (Int32 i = 0; i < input.Length; i++)
                {
                    CCharacter character = GetCharacter(input[i]);
                    // Stored entries always have count at least 1, so count 0 marks a new
                    // character to add. For "aba", 'a' is added with 1, 'b' is added with 1, then
                    // 'a' is found and raised to 2.
                    if (character.count == 0)
                    {
                        character.count++;
                        this.Add(character);
                    }
                    else
                    {
                        character.count++;
                    }
                }
            }

            public Int32 GetCount(char p)
            {
                foreach (CCharacter character in this)
                {
                    if (character.value == p) return character.count;
                }

                // A character never seen has no entry, so its count is 0.
                return 0;
            }

            public void Print()
            {
                foreach (CCharacter character in this)
                {
                    Console.WriteLine("{0}: {1}", character.value, character.count);
                }
            }



        }


        static void Main(string[] args)
        {
            String input = Console.ReadLine();
            



            CCharacters characters = new CCharacters();

            characters.GetCharacters(input);

            // c2 is compared before c1, so higher counts come first. List.Sort is unstable, so
            // equal counts may print in any order.
            characters.Sort(
                delegate (CCharacter c1, CCharacter c2)
                {
                    return Math.Sign(c2.count - c1.count);
                });

            characters.Print();

            Console.WriteLine("zadej znak");
            // Only the first character of the reply is checked. An empty reply names no character
            // and is checked as '\0', which a typed line does not hold, so it prints 0.
            String odpoved = Console.ReadLine();
            char check = odpoved.Length > 0 ? odpoved[0] : '\0';
            Console.WriteLine(characters.GetCount(check));

            Console.ReadLine();
        }
    }
}
