/*
 * Holds the line through the first two given points and tells whether a point lies above it.
 */
using System.Collections.Generic;

namespace Metaheuristics.Components
{
    public class Line
    {
        public List<double[]> Points;
        private double[] _point0;
        private double _slope;

        public Line(IEnumerable<double[]> points)
        {
            Points = new List<double[]>(points);
            _point0 = Points[0];
            _slope = Slope();
        }

        public bool LessthanLine(double[] point)
        {
            // True when y - y0 exceeds slope times (x - x0); points on the line give false.
            return (_slope * (point[0] - _point0[0]) - (point[1] - _point0[1])) < 0;
        }

        private double Slope()
        {
            return (Points[1][1] - Points[0][1])/(Points[1][0] - Points[0][0]);
        }
    }
}
