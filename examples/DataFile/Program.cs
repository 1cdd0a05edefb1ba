/*
 * Writes two DATA entries and a CFG string to the file named by the first argument with
 * SerializeEnc, then reads the file back with DeserializeEnc and prints each entry and the CFG
 * string.
 */
using System;
using MSC10WIZ;

namespace DataFile
{
    class Program
    {
        static void Main(string[] args)
        {
            string file = args[0];

            FileDataXml data = new FileDataXml();
            data.List.Add(new DATA(1, "First"));
            data.List.Add(new DATA(2, "Second"));
            data.CFG.CFG = "MODE=TEST;";
            OurSerializer.SerializeEnc(file, data);

            FileDataXml read = OurSerializer.DeserializeEnc<FileDataXml>(file);
            foreach (DATA d in read.List)
            {
                Console.WriteLine(d.INX + " " + d.NAME);
            }
            Console.WriteLine("CFG: " + read.CFG.CFG);
        }
    }
}
