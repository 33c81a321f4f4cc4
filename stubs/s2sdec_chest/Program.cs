/*
 * Stand-in for the outside chest decoder s2sdec_chest.exe, which can't be had here. It does not
 * reproduce the game's format: its own encoded chest is the decoded bytes gzip-compressed.
 *   s2sdec_chest.exe CHEST            decodes CHEST into CHEST.decoded
 *   s2sdec_chest.exe -b CHEST.decoded encodes CHEST.decoded back into CHEST
 */
using System;
using System.IO;
using System.IO.Compression;

namespace S2sdecChest
{
    static class Program
    {
        static int Main(string[] args)
        {
            const string decodedSuffix = ".decoded";
            try
            {
                if (args.Length == 1)
                {
                    using (Stream input = new GZipStream(File.OpenRead(args[0]), CompressionMode.Decompress))
                    using (MemoryStream decoded = new MemoryStream())
                    {
                        input.CopyTo(decoded);
                        File.WriteAllBytes(args[0] + decodedSuffix, decoded.ToArray());
                    }
                    return 0;
                }
                if (args.Length == 2 && args[0] == "-b" && args[1].EndsWith(decodedSuffix))
                {
                    byte[] decoded = File.ReadAllBytes(args[1]);
                    using (Stream output = new GZipStream(File.Create(args[1].Substring(0, args[1].Length - decodedSuffix.Length)), CompressionMode.Compress))
                        output.Write(decoded, 0, decoded.Length);
                    return 0;
                }
                Console.Error.WriteLine("usage: s2sdec_chest.exe CHEST | s2sdec_chest.exe -b CHEST.decoded");
                return 2;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
