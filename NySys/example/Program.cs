/*
 * Console walk-through of the NySys library that lists every category with its code, name and
 * address, then prints each connection check and the licence expiry answer.
 */
using System;

using NySys;

namespace NySysExample
{
    /// <summary>
    /// Prints each category with its address, then what the connection and licence checks answer.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            foreach (CategoryItem item in DefinedInfo.GetCategory())
                Console.WriteLine("{0}\t{1}\t{2}", item.CategoryCode, item.CategoryName, item.Url);

            Console.WriteLine("IsConnected: " + CheckInternetSates.IsConnected());
            Console.WriteLine("IsWebResourceAvailable: " + CheckInternetSates.IsWebResourceAvailable());
            Console.WriteLine("IsDalravioConnect: " + CheckInternetSates.IsDalravioConnect());
            // IsNmtExpired is read as a property, not called.
            Console.WriteLine("IsNmtExpired: " + CheckInternetSates.IsNmtExpired);
            try
            {
                // Checks the first command-line argument as the code when one is given, otherwise
                // a fixed sample; any exception is printed as its message instead of ending the
                // run.
                Console.WriteLine("IsNmtValidCode: " + SysConfig.IsNmtValidCode(args.Length > 0 ? args[0] : "nmt-demo"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("IsNmtValidCode: " + ex.Message);
            }
        }
    }
}
