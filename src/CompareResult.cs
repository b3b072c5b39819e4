/*
 * Checks that a Result's value equals an expected item: both go into a Comparison, Result's Assert
 * tests their equality with onError given that Comparison, and the Result maps back to the actual
 * value.
 */
using FunctionalExtensions.Functional.UtilityClasses;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace FunctionalExtensions.Functional
{
    [StandardModule]
    public static class CompareResult
    {
        public static Result<T, E> Compare<T, E>(Result<T, E> res, T item, Func<UtilityClasses.Comparison<T>, E> onError) where T : IEquatable<T>
        {
            // The actual value comes from res.Unwrap(), not from the mapped x.
            var comparison = res.Map(x => UtilityClasses.Comparison<T>.Create(res.Unwrap(), item));
            var assertion = comparison.Assert(comparer => comparer.Compare(), onError);
            return assertion.Map(comparer => comparer._actual);
        }
    }
}
