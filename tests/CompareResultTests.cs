/*
 * Checks CompareResult.Compare for three cases: a matching value, a mismatched value, and an
 * incoming error.
 */
using FunctionalExtensions.Functional;
using Xunit;

public class CompareResultTests
{
    [Fact]
    public void Compare()
    {
        Assert.Equal("proof", CompareResult.Compare(Result<string, string>.Ok("proof"), "proof", c => c.ToString()).Unwrap());
        // On a mismatch, the expected error text gives the expected value, then the actual one,
        // joined by CRLF.
        Assert.Equal("Expected \r\n41\r\nActual\r\n42", CompareResult.Compare(Result<int, string>.Ok(42), 41, c => c.ToString()).UnwrapErr());
        Assert.Equal("no input", CompareResult.Compare(Result<int, string>.Err("no input"), 1, c => c.ToString()).UnwrapErr());
    }
}
