/*
 * Writes an exception's full text to the standard error stream.
 */
using System;

namespace FENRELIX.Helper
{
    static class Logging
    {
        public static void Log(Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
