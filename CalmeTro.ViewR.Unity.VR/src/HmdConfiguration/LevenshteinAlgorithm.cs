/*
 * Computes the edit distance between strings and uses it to pick the closest candidate name.
 * Characters compare exactly, so case differences count as edits.
 */
using System;
using System.Linq;

namespace CalmeTro.ViewR.Unity.VR.HmdConfiguration
{
    public static class LevenshteinAlgorithm
    {
        public static int Compute(string s, string t)
        {
            int n = s.Length;
            int m = t.Length;
            // d[i, j] is the distance between the first i characters of s and the first j of t;
            // "abc" versus "abd" ends at 1.
            int[,] d = new int[n + 1, m + 1];

            if (n == 0)
            {
                return m;
            }

            if (m == 0)
            {
                return n;
            }

            // Step 2
            for (int i = 0; i <= n; d[i, 0] = i++)
            {
            }

            for (int j = 0; j <= m; d[0, j] = j++)
            {
            }

            // Step 3
            for (int i = 1; i <= n; i++)
            {
                // Step 4
                for (int j = 1; j <= m; j++)
                {
                    // Step 5
                    int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;

                    // Step 6
                    d[i, j] = Math.Min(
                        Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1),
                        d[i - 1, j - 1] + cost);
                }
            }

            // Step 7
            return d[n, m];
        }

        public static Tuple<string, int> FindBestMatch(string searchString, string[] options)
        {
            // Tuple ordering compares the distance first, then the (name, index) pair, so ties go
            // to the lower-sorting name. An empty options array makes Min return null, and the
            // Item2 access then throws.
            return options.Select((x,i) => new Tuple<int, Tuple<string, int>>(Compute(searchString, x), new Tuple<string, int>(x, i)))
                      .Min()
                      .Item2;
        }
    }
}
