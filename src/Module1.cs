namespace My1kalk
{
    using System;

    /// <summary>
    /// The C runtime's srand, rand and time(0), as rach_prawd's dice game calls them.
    /// </summary>
    internal static class Module1
    {
        // As in C, rand() before any srand() gives the sequence of seed 1.
        private static Random generator = new Random(1);

        public static void srand(uint seed)
        {
            generator = new Random((int)seed);
        }

        // From 0 to 32767, C's RAND_MAX.
        public static int rand()
        {
            return generator.Next(32768);
        }

        // time(0): whole seconds since 1970-01-01 UTC; the argument is not used.
        public static long time(int unused)
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
