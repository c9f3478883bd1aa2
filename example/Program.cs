using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Does a native host's part: holds a ProcGenAPI through a ProcGenAPIWrapper, compiles a generator
/// script and prints the vertices that it generates.
/// Usage: Example.exe SCRIPT HEIGHT SEED ENTRY_X ENTRY_Y X,Y X,Y X,Y...
/// Run it in the folder that holds CSArchitectureProcGenLibrary.dll, which every script references.
/// </summary>
internal static class Program
{
    private static unsafe int Main(string[] args)
    {
        if (args.Length < 8)
        {
            Console.Error.WriteLine("usage: Example.exe SCRIPT HEIGHT SEED ENTRY_X ENTRY_Y X,Y X,Y X,Y...");
            return 2;
        }
        List<Tuple<double, double>> footprint = new List<Tuple<double, double>>();
        for (int n = 5; n < args.Length; n++)
        {
            string[] corner = args[n].Split(',');
            footprint.Add(Tuple.Create(double.Parse(corner[0], CultureInfo.InvariantCulture), double.Parse(corner[1], CultureInfo.InvariantCulture)));
        }

        ProcGenAPIWrapper wrapper;
        Module1.ProcGenAPIWrapperConstruct(&wrapper);
        try
        {
            ProcGenAPI api = Module1.GcRootGet((msclr.iq*)(*(int*)&wrapper));
            api.LoadAndCompile(args[0]);
            List<Tuple<double, double, double, int>> vertices = api.Generate(footprint,
                double.Parse(args[1], CultureInfo.InvariantCulture), int.Parse(args[2], CultureInfo.InvariantCulture),
                double.Parse(args[3], CultureInfo.InvariantCulture), double.Parse(args[4], CultureInfo.InvariantCulture));
            foreach (Tuple<double, double, double, int> vertex in vertices)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", vertex.Item1, vertex.Item2, vertex.Item3, vertex.Item4));
            }
        }
        finally
        {
            Module1.ProcGenAPIWrapperDestruct(&wrapper);
        }
        return 0;
    }
}
