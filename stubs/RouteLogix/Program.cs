// Stands in for the RouteLogix route program that GisProvider's RouteLogix route calculator
// starts. It reads the input file named by its first argument, one "latitude;longitude" line per
// point, and prints "distance in km;minutes" for straight great-circle legs driven at 60 km/h.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RouteLogix
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var points = File.ReadAllLines(args[0]).Where(l => l.Contains(";"))
                             .Select(l => l.Split(';').Select(x => double.Parse(x, CultureInfo.InvariantCulture) * Math.PI / 180).ToArray()).ToList();
            double km = 0;
            for (int i = 1; i < points.Count; i++)
            {
                double[] a = points[i - 1], b = points[i];
                double h = Math.Pow(Math.Sin((b[0] - a[0]) / 2), 2) + Math.Cos(a[0]) * Math.Cos(b[0]) * Math.Pow(Math.Sin((b[1] - a[1]) / 2), 2);
                km += 6371 * 2 * Math.Asin(Math.Sqrt(h));
            }
            Console.WriteLine(km.ToString("0.###", CultureInfo.InvariantCulture) + ";" + (int)(km / 60 * 60));
            return 0;
        }
    }
}
