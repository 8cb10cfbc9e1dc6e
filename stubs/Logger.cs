// Stand-in for AlbeRo.Logger, another library of this code's maker that no registry serves: only
// the members that ExtensionUtility calls. Entries go to standard error.
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace AlbeRo.Logger
{
    public static class FENBENOLogManager
    {
        /// <summary>
        /// Returns a logger named after the class that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FENBENOLogger GetCurrentClassLogger()
        {
            return new FENBENOLogger(new StackFrame(1, false).GetMethod().DeclaringType.FullName);
        }
    }

    public class FENBENOLogger
    {
        private readonly string name;

        internal FENBENOLogger(string name)
        {
            this.name = name;
        }

        public void ErrorException(string message, Exception exception)
        {
            Console.Error.WriteLine("ERROR {0}: {1} {2}", this.name, message, exception);
        }
    }
}
