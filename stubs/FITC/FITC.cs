// Stand-in for the external flash image build tool: not the real tool. Called as
// FITC.EXE /b "<image xml>", it lays the region files that the image XML names one after another
// into the output image and tells what it did, or why it failed, in fitc.log beside itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace FITC
{
    static class Program
    {
        static int Main(string[] args)
        {
            StringBuilder log = new StringBuilder();
            int result = Build(args, log);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fitc.log"), log.ToString());
            return result;
        }

        /// <summary>
        /// Region 2 (ME) always, regions 1 (BIOS) and 3 (GbE) where enabled; each is padded to
        /// its RegionLength where that is larger than the file, else to a multiple of 4 KiB.
        /// </summary>
        static int Build(string[] args, StringBuilder log)
        {
            if (args.Length != 2 || !args[0].Equals("/b", StringComparison.OrdinalIgnoreCase))
            {
                log.AppendLine("Usage: FITC.EXE /b <image xml>");
                return 2;
            }
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(args[1]);
                log.AppendLine("Image XML: " + args[1]);
                List<byte[]> regions = new List<byte[]>();
                for (int region = 1; region <= 3; region++)
                {
                    string path = "Chipset/Region" + region + "/";
                    if (region != 2 && !Value(xml, path + "Enabled").Equals("true", StringComparison.OrdinalIgnoreCase))
                        continue;
                    string input = Value(xml, path + "InputFile");
                    byte[] data = File.ReadAllBytes(input);
                    long length = ParseLength(Value(xml, path + "RegionLength"));
                    if (length <= data.Length)
                        length = (data.Length + 4095) / 4096 * 4096;
                    byte[] padded = new byte[length];
                    for (long i = data.Length; i < length; i++)
                        padded[i] = 0xFF;
                    data.CopyTo(padded, 0);
                    regions.Add(padded);
                    log.AppendLine(String.Format("Region {0}: {1}, {2} bytes in a region of 0x{3:X} bytes", region, input, data.Length, length));
                }
                string output = Value(xml, "ProgSettings/BuildOutputFilename");
                using (FileStream image = File.Create(output))
                {
                    foreach (byte[] region in regions)
                        image.Write(region, 0, region.Length);
                    log.AppendLine(String.Format("Image: {0}, {1} bytes", output, image.Length));
                }
                log.AppendLine("Build succeeded.");
                return 0;
            }
            catch (Exception e)
            {
                log.AppendLine("Build failed: " + e.Message);
                return 1;
            }
        }

        static string Value(XmlDocument xml, string path)
        {
            XmlNode node = xml.SelectSingleNode("/ftoolRoot/" + path + "/@value");
            if (node == null)
                throw new InvalidDataException("The image XML has no " + path + ".");
            return node.Value;
        }

        static long ParseLength(string text)
        {
            if (text.Length == 0)
                return 0;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToInt64(text.Substring(2), 16);
            return Convert.ToInt64(text);
        }
    }
}
