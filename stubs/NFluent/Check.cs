// Stand-in for the NFluent assertion library, which no registry here serves: just the checks that
// 026_Tests calls. A failed check throws, which fails the test.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NFluent
{
    public static class Check
    {
        public static EnumerableCheck<T> That<T>(IEnumerable<T> sut)
        {
            return new EnumerableCheck<T>(sut);
        }
    }

    public class EnumerableCheck<T>
    {
        private readonly IEnumerable<T> sut;

        public EnumerableCheck(IEnumerable<T> sut)
        {
            this.sut = sut;
        }

        public EnumerableCheck<T> CountIs(int expected)
        {
            int count = sut.Count();
            if (count != expected)
                throw new Exception($"The checked enumerable has {count} items instead of {expected}.");
            return this;
        }

        public EnumerableCheck<T> Contains(params T[] expected)
        {
            var missing = expected.Where(item => !sut.Contains(item)).ToList();
            if (missing.Count > 0)
                throw new Exception($"The checked enumerable does not contain {string.Join(", ", missing)}.");
            return this;
        }
    }
}
