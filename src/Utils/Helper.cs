/*
 * Yields the integers 0 to count minus one in ascending order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Utils
{
    public static class Helper
    {
        public static IEnumerable<int> Traverse(int count)
        {
            return Enumerable.Range(0, count);
        }
    }
}
