using System;

namespace ExtensionUtility.Example
{
    /// <summary>
    /// Grants the Everyone group access to each file named on the command line.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (var fileLocation in args)
            {
                Console.WriteLine("{0}: {1}", fileLocation,
                    FileSecurityUtility.SetEveryoneAccess(fileLocation) ? "Everyone now has access" : "access not changed");
            }
        }
    }
}
