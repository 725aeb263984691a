using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ScoopTools
{
    /// <summary>
    /// Column names paired with one string array per row, in header order.
    /// </summary>
    public class ScoopResponseValue
    {
        public string[] keys;
        public List<string[]> valueList;
    }
    public class ScoopResponse
    {
        /* resp:
        Name        Version       Source Updated             Info
        ----        -------       ------ -------             ----
        7zip        18.06         main   2020/3/5 12:32:00 7-Zip is a file archiver with a high compression r…
        7zip19.00   19.00         main   2020/3/5 12:32:00 7-Zip is a file archiver with a high compression r…
        aardio       2020.01.1.23 main   2020/3/5 12:32:00 aardio 是設計給計算機軟件領域的完整開發運行環境，整合…
        abbodi_oss   1.0          versions  2020/3/5 12:32:00 Abbodi's Open-source Scripts Notes/Info: h ..

        Name        Version    Source Binaries
        ----        -------    ------ --------
        7zip        18.06      main
        7zip19.00   19.00      main
        */
        public static ScoopResponseValue parseToList(string resp)
        {
            var lines = resp.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            var i = 0;
            var isFirst = true;
            List<int> pos = new List<int>();
            ScoopResponseValue ret = new ScoopResponseValue();
            ret.valueList = new List<string[]>();
            while (i < lines.Length)
            {
                var line = lines[i];
                if (line.Length == 0)
                {
                    i++;
                    // A blank line after a parsed table ends parsing, so only the first table in
                    // the output is read. Blank lines before any header are skipped.
                    if (isFirst == false)
                    {
                        break;
                    }
                    isFirst = true;
                    continue;
                }
                if (line.StartsWith("Name ") && lines[i + 1].StartsWith("---- "))
                {
                    ret.keys = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in ret.keys)
                    {
                        // Each column starts where its header word starts, so values are cut by
                        // character position rather than split on spaces. This keeps multi-word
                        // cells such as Info intact.
                        pos.Add(line.IndexOf(item));
                    }
                    // An open closing boundary, so the last column runs to the end of each row.
                    pos.Add(int.MaxValue);
                    // Skips both the header line and its dashed underline.
                    i += 2;
                    isFirst = false;
                    continue;
                }

                if (pos.Count > 0)
                {
                    var values = new List<string>();
                    for (int p = 0; p < pos.Count - 1; p++)
                    {
                        // Rows can be shorter than the header, as when Binaries is empty. Clamping
                        // gives an empty value instead of an out-of-range substring.
                        var start = Math.Min(pos[p], line.Length);
                        var end = Math.Min(pos[p + 1], line.Length);
                        values.Add(line.Substring(start, end - start).Trim());
                    }
                    ret.valueList.Add(values.ToArray());
                }

                i++;
            }
            return ret;
        }
    }
}
