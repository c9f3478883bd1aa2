// The plainest generator script that ProcGenAPI.LoadAndCompile and Generate run.
// Each vertex comes back as (x, y, z, tag); the tags are:
//   0: a footprint corner at ground level (z = 0)
//   1: the same corner at the given height
//   2: the entry point at ground level
using System;
using System.Collections.Generic;

namespace Architecture
{
    public class ArchitectureObject
    {
        public static List<Tuple<double, double, double, int>> GenerateArchitecture(double height, List<Tuple<double, double>> footprint, int seed, double entryX, double entryY)
        {
            List<Tuple<double, double, double, int>> vertices = new List<Tuple<double, double, double, int>>();
            foreach (Tuple<double, double> corner in footprint)
            {
                vertices.Add(Tuple.Create(corner.Item1, corner.Item2, 0.0, 0));
            }
            foreach (Tuple<double, double> corner in footprint)
            {
                vertices.Add(Tuple.Create(corner.Item1, corner.Item2, height, 1));
            }
            vertices.Add(Tuple.Create(entryX, entryY, 0.0, 2));
            return vertices;
        }
    }
}
