/*
 * Drives ProcGenAPI end to end through its two calls, LoadAndCompile and then Generate, both on
 * one instance. The shipped script is compiled and its vertex list checked value by value. A
 * broken script must surface as a single InvalidOperationException, and the assembly from the last
 * good compile must stay in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class ProcGenAPITests
{
    /// <summary>
    /// Writes the source to a path relative to the working directory and returns that path, so the
    /// result can go straight into LoadAndCompile.
    /// </summary>
    static string WriteScript(string name, string source)
    {
        File.WriteAllText(name, source);
        return name;
    }

    [Fact]
    public void CompilesTheShippedScriptAndGeneratesItsVertices()
    {
        ProcGenAPI api = new ProcGenAPI();
        api.LoadAndCompile("scripts/ArchitectureObject.cs");
        List<Tuple<double, double>> footprint = new List<Tuple<double, double>>
        {
            Tuple.Create(0.0, 0.0), Tuple.Create(4.0, 0.0), Tuple.Create(4.0, 3.0)
        };

        // Traced through GenerateArchitecture: the three corners give three tag-0 vertices at z 0,
        // then the same three at z 2.5 with tag 1, then the entry (2, 0) at z 0 with tag 2. The
        // script never reads the seed 7.
        List<Tuple<double, double, double, int>> vertices = api.Generate(footprint, 2.5, 7, 2.0, 0.0);

        Assert.Equal(new[]
        {
            Tuple.Create(0.0, 0.0, 0.0, 0), Tuple.Create(4.0, 0.0, 0.0, 0), Tuple.Create(4.0, 3.0, 0.0, 0),
            Tuple.Create(0.0, 0.0, 2.5, 1), Tuple.Create(4.0, 0.0, 2.5, 1), Tuple.Create(4.0, 3.0, 2.5, 1),
            Tuple.Create(2.0, 0.0, 0.0, 2)
        }, vertices);
    }

    [Fact]
    public void ACompileErrorComesBackAsOneExceptionAndKeepsTheLastAssembly()
    {
        ProcGenAPI api = new ProcGenAPI();
        api.LoadAndCompile("scripts/ArchitectureObject.cs");
        System.Reflection.Assembly compiled = api.assembly;

        // Assigning a string literal to an int is a C# compile error, so the error comes from
        // compiling, not from running.
        InvalidOperationException error = Assert.Throws<InvalidOperationException>(
            () => api.LoadAndCompile(WriteScript("broken.cs", "class Broken { static void Main() { int x = \"text\"; } }")));

        Assert.Contains("Error (CS", error.Message);
        // A failed compile must not replace the assembly field, so Generate keeps using the last
        // good script.
        Assert.Same(compiled, api.assembly);
    }
}
