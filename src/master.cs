/*
 * Runs a two-player console word game in which ten turns alternate between the players, and each
 * turn checks the typed word against a fixed word list built from the letters A E M R S T. The
 * helpers valid, pres and mark each find a word by scanning the list in order, and pres and mark
 * share a flag array that runs parallel to the list by index. Main calls pres only after valid has
 * accepted the word, and mark only after pres has reported it unused. After the last turn the
 * totals are redrawn and the higher one wins.
 */
using System;

namespace ConsoleApplication13
{
    class master
    {
        /// <summary>
        /// Draws the score panel at fixed cursor positions, with a[0] for player 1 and a[1] for
        /// player 2; Main calls it before every turn so the totals refresh.
        /// </summary>
        void score(ref int[] a)
        {
            Console.SetCursorPosition(110,15);
            Console.Write("---------SCORE--------");
            Console.SetCursorPosition(110, 18);
            Console.Write("PLAYER 1     PLAYER 2");
            Console.SetCursorPosition(100, 21);
            Console.Write("              {0}           {1}",a[0],a[1]);


        }    

        /// <summary>
        /// Returns 1 when s equals a list entry, otherwise 0; the comparison is ordinal string
        /// equality, so letter case matters.
        /// </summary>
        int valid(ref string s,ref string[] w)
        {
            int i = 0;
            for (i = 0; i < 90; i++)
            {
                // Main trims and lowercases each line before this test, so "Mast" matches the
                // entry "mast". A null line from ReadLine matches nothing and returns 0.
                if (w[i] == s)
                    break;
            }
            if (i < 90)
                return 1;
            else
                return 0;
        }
        /// <summary>
        /// Finds the word's index and returns 1 while its flag is still 0, meaning nobody has
        /// played it yet.
        /// </summary>
        int pres(ref string s,ref string[] w,ref int[] ar)
        {
            int i = 0;
            for (i = 0; i < 90; i++)
            {
                if (s == w[i])
                    break;
            }
            if (ar[i] == 0)
                return 1;
            else
                return 0;
        }
        
        /// <summary>
        /// Setting the flag makes later pres calls return 0 for this word, and the flags are
        /// shared, so a word either player uses is blocked for both.
        /// </summary>
        void mark(ref string s,ref int[] ar,ref string[] w)
        {
            int i=0;
            for(i=0;i<90;i++)
            {
                if(s==w[i])
                    break;
            }
            ar[i]=1;
        }
        public master(){}
        static void Main(string[] args)
        {
            string[] w={"are","ares","arm","armet","armets","arms","ars","art",
                        "arts","aster","ate","ear","ears","east","eat","eats","ems",
                        "era","eras","eta","etas","mar","mare","mares","mars","mart",
                        "marts","mas","mast","master","mat","mate","mater","maters",
                        "mates","mats","meat","meats","mesa","met","ram","rams",
                        "rat","rate","rates","rats","ream","reams","reast","resat",
                        "rest","same","sat","sate","sea","seam","sear","seat",
                        "sera","set","seta","smart","smear","star","stare","steam",
                        "stem","stream","tam","tame","tamer","tamers","tames","tams","tar",
                        "tare","tares","tars","taser","tea","team","teams","tear",
                        "tears","teas","term","terms","tram","trams","tsar"};
            // One played flag per word, matched to w by position.
            int[] a=new int[90];
            // Running totals for player 1 and player 2.
            int[] s={0,0};
            master m=new master();
            string s1;
            // k is the console row for the current turn.
            int i,k=10;
            int v,p;
            Console.Write("\n\n\t\t\t WORD'S GAME\n\n\t\t\t POINTS ARE AWARDED BASED ON LENGTH OF VALID ENGLISH WORDS\n\n\t\t\t 5 CHANCES ARE PROVIDED TO EACH PLAYER\n");
            Console.Write("\n\t\t\t LETTERS ARE ---->   A E M R S T \n");
            for (i = 0; i < 10; i++)
            {

                m.score(ref s);
                Console.SetCursorPosition(25,k);
                // Even turns belong to player 1 and odd turns to player 2, so i = 0, 2, 4, 6, 8
                // gives player 1 five turns.
                if (i % 2 == 0)
                {
                    Console.Write("{0}. PLAYER 1 ---->  ", i + 1);
                    s1 = Console.ReadLine()?.Trim().ToLowerInvariant();
                    v = m.valid(ref s1, ref w);
                    Console.SetCursorPosition(55, k);
                    if (v == 1)
                    {
                        p = m.pres(ref s1, ref w, ref a);
                        if (p == 1)
                        {
                            // Points equal the word length, so "master" adds 6.
                            s[0] += s1.Length;
                            Console.Write("{0} points awarded\n", s1.Length);
                            m.mark(ref s1, ref a, ref w);
                        }
                        else
                            Console.Write("Word already used \n");
                    }
                    else
                        Console.Write("Invalid Word\n");
                }
                else
                {
                    Console.Write("{0}. PLAYER 2 ---->  ", i + 1);
                    s1 = Console.ReadLine()?.Trim().ToLowerInvariant();
                    v = m.valid(ref s1, ref w);
                    Console.SetCursorPosition(55, k);
                    if (v == 1)
                    {
                        p = m.pres(ref s1, ref w, ref a);
                        if (p == 1)
                        {
                            s[1] += s1.Length;
                            Console.Write("{0} points awarded\n",s1.Length);
                            m.mark(ref s1, ref a, ref w);
                        }
                        else
                            Console.Write("Word already used \n");
                    }
                    else
                        Console.Write("Invalid Word\n");
                }
                // Each turn moves down two rows, so the ten turns use rows 10 through 28.
                k = k + 2;
            }
            m.score(ref s);
            Console.SetCursorPosition(110, 35);
            Console.ForegroundColor = ConsoleColor.Green;
            // Equal totals, including 0 to 0, fall through to the draw message.
            if (s[0] > s[1])
                Console.Write("PLAYER 1 WINS!!!!!!");
            else if (s[1] > s[0])
                Console.Write("PLAYER 2 WINS!!!!!!");
            else
                Console.Write("DRAW!!!!!!!");
            // Waits for Enter so the result stays on screen before the program exits.
            Console.ReadLine();
        }
         
    }
}
