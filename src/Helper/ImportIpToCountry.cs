/*
 * Turns an IP-to-country CSV file into a list of IpToCountry rows. ReadFromCSV splits each line
 * with SplitLine and maps the first six fields in order. It ignores any extra fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DirectorApp.Helper
{
    /// <summary>
    /// Reads the IP-to-country CSV: one quoted row per range with start address, end address,
    /// start number, end number, country code and country name.
    /// </summary>
    public static class ImportIpToCountry
    {
        public static List<IpToCountry> ReadFromCSV(string path)
        {
            var result = new List<IpToCountry>();
            foreach (string line in File.ReadAllLines(path))
            {
                List<string> fields = SplitLine(line);
                // Skips short lines. An empty line yields a single empty field, so it is skipped
                // too.
                if (fields.Count < 6)
                {
                    continue;
                }
                // long.Parse throws on a non-numeric third or fourth field, such as a header row.
                // The exception ends the whole read and no partial list is returned.
                result.Add(new IpToCountry
                {
                    StartIPv4 = fields[0],
                    EndIPv4 = fields[1],
                    StartIPv4Number = long.Parse(fields[2]),
                    EndIPv4Number = long.Parse(fields[3]),
                    CountryCode = fields[4],
                    Country = fields[5]
                });
            }
            return result;
        }

        /// <summary>
        /// Splits one CSV line at commas outside quotes; "" inside quotes is a quote.
        /// </summary>
        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // A quote toggles quoted mode. Inside quotes, a doubled quote appends one literal
                // quote and skips its partner. Example: "a""b",c gives the fields a"b and c.
                if (c == '"')
                {
                    if (quoted && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                    {
                        quoted = !quoted;
                    }
                }
                else if (c == ',' && !quoted)
                {
                    // Trimming happens after the quotes are removed, so spaces at the edges of a
                    // quoted value are lost as well.
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is added after the loop, so every line yields at least one field.
            fields.Add(field.ToString().Trim());
            return fields;
        }
    }
}
