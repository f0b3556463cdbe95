/*
 * Feeds 25 to Module1.Main through redirected console input and checks the captured prompt, primes
 * and count line.
 */
using System;
using System.IO;
using Xunit;

namespace Sieve_O_Eratosthenes;

public class Module1Tests
{
    [Fact]
    public void Main_PrintsThePrimesUpToASquareAndTheirCount()
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader("25\n"));
        Console.SetOut(output);
        Module1.Main();
        // Composite 25 equals five squared, so it is absent only if crossing-off reaches that
        // square; TrimEnd stops a trailing newline from adding an empty element.
        Assert.Equal(new[] { "Enter Max Number To Be Primed Up To", "2", "3", "5", "7", "11", "13", "17", "19", "23", "There are 9 many primes" },
            output.ToString().TrimEnd().Split(Environment.NewLine));
    }
}
