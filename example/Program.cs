using Newtonsoft.Json;
using System;

namespace ScoopTools
{
    /// <summary>
    /// Reads scoop's table from standard input and prints what parseToList makes of it as JSON.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var ret = ScoopResponse.parseToList(Console.In.ReadToEnd());
            Console.WriteLine(JsonConvert.SerializeObject(ret, Formatting.Indented));
        }
    }
}
