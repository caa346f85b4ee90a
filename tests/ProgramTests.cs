/*
 * Both tests run the program's entry point with console output captured and expect the same twelve
 * printed lines, once after creating an empty C:\config.sys and once after deleting it. When the
 * file is missing, standard error must also mention config.sys.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    // Runs Main through the program's entry point and returns what it printed, one line a "|".
    static string Run()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // The entry point is invoked with one argument, an empty string array, as the args
        // parameter of Main.
        Assembly.Load("TypyWartoscioweIReferencyjne").EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString().Replace(Environment.NewLine, "|");
    }

    [Fact]
    public void PrintsTheTwelveLinesAndReturnsWithConfigSys()
    {
        File.WriteAllText(@"C:\config.sys", "");
        Assert.Equal("i: 1|j: 2|False|False|b: 2|c: 2|True|True|s: 1|t: 2|False|False|", Run());
    }

    [Fact]
    public void ReportsTheMissingConfigSysAndReturns()
    {
        File.Delete(@"C:\config.sys");
        StringWriter error = new StringWriter();
        Console.SetError(error);
        Assert.Equal("i: 1|j: 2|False|False|b: 2|c: 2|True|True|s: 1|t: 2|False|False|", Run());
        Assert.Contains("config.sys", error.ToString());
    }
}
