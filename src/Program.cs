/*
 * Prints pairs of values and their comparisons to the console, contrasting a copied int, a shared
 * Button reference and a reassigned string. It then tries to open a file, reporting only a missing
 * file, and disposes a Button through a using block.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TypyWartościoweIReferencyjne
{
    class Program
    {
        static void Main(string[] args)
        {
            int wartoscWewnetrzna1 = 1;
            int wartoscWewnetrzna2 = wartoscWewnetrzna1;
            // Only the copy changes, so wartoscWewnetrzna1 stays 1 and both comparisons below
            // print False.
            wartoscWewnetrzna2 = 2;

            Console.WriteLine("i: " + wartoscWewnetrzna1);
            Console.WriteLine("j: " + wartoscWewnetrzna2);
            Console.WriteLine((wartoscWewnetrzna1 == wartoscWewnetrzna2).ToString());
            Console.WriteLine(wartoscWewnetrzna1.Equals(wartoscWewnetrzna2).ToString());

            // button2 gets the same reference, so setting its Text changes the one shared Button;
            // both lines print 2 and the comparisons print True.
            Button button1 = new Button() { Text = "1" }, button2 = button1;
            button2.Text = "2";

            Console.WriteLine("b: " + button1.Text);
            Console.WriteLine("c: " + button2.Text);
            Console.WriteLine((button1 == button2).ToString());
            Console.WriteLine(button1.Equals(button2).ToString());

            string s1 = "1";
            string s2 = s1;
            // This rebinds s2 alone; s1 keeps "1", so the content comparisons print False.
            s2 = "2";

            Console.WriteLine("s: " + s1);
            Console.WriteLine("t: " + s2);
            Console.WriteLine((s1 == s2).ToString());
            Console.WriteLine(s1.Equals(s2).ToString());

            StringBuilder stringBuilder = new StringBuilder();

            // The constructor throws if the file cannot be opened, so the Dispose below is skipped
            // in that case; a missing file is reported and the run goes on.
            try
            {
                StreamReader streamReader = new StreamReader(@"C:\config.sys");
                streamReader.Dispose();
            }
            catch (FileNotFoundException e)
            {
                Console.Error.WriteLine(e.Message);
            }

            // The Button is disposed when the block ends, even if Append throws.
            using (Button button = new Button())
            {
                stringBuilder.Append("1");
            }
        }
    }
}
