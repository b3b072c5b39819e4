/*
 * Holds either a success value or an error, told apart by a private flag, so a value can be mapped
 * and checked step by step. The value or error is only taken out at the end, and asking for the
 * wrong case throws.
 */
using System;

namespace FunctionalExtensions.Functional
{
    public struct Result<T, E>
    {
        private bool _ok;
        private T _value;
        private E _error;

        private Result(bool ok, T value, E error)
        {
            _ok = ok;
            _value = value;
            _error = error;
        }

        public static Result<T, E> Ok(T value) => new(true, value, default);

        public static Result<T, E> Err(E error) => new(false, default, error);

        public T Unwrap() => _ok ? _value : throw new InvalidOperationException($"Err: {_error}");

        public E UnwrapErr() => _ok ? throw new InvalidOperationException("Ok") : _error;

        public Result<U, E> Map<U>(Func<T, U> map) => _ok ? Result<U, E>.Ok(map(_value)) : Result<U, E>.Err(_error);

        /// <summary>
        /// An Err is returned unchanged without calling the predicate. An Ok that fails the
        /// predicate becomes an Err built from its own value.
        /// </summary>
        public Result<T, E> Assert(Func<T, bool> predicate, Func<T, E> onError) => !_ok || predicate(_value) ? this : Err(onError(_value));
    }
}
