/*
 * Holds an actual and expected value, tests them for equality and formats both as text.
 */
using System;

namespace FunctionalExtensions.Functional.UtilityClasses
{
    public struct Comparison<T> where T : IEquatable<T>
    {
        public T _actual;
        public T _expected;

        private Comparison(T actual, T expected)
        {
            _actual = actual;
            _expected = expected;
        }

        public static Comparison<X> Create<X>(X actual, X expected) where X : IEquatable<X> => new Comparison<X>(actual, expected);

        /// <summary>
        /// Equality is judged by the expected value's Equals.
        /// </summary>
        public bool Compare() => _expected.Equals(_actual);

        /// <summary>
        /// Each label and value sits on its own CRLF-separated line.
        /// </summary>
        public override string ToString() => $"Expected \r\n{_expected}\r\nActual\r\n{_actual}";
    }
}
