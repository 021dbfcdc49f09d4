/*
 * Represents a 2D segment between two Point values and orders segments by planar length. Length
 * and both angle properties are recomputed from the vertices' X and Y on every read through
 * MathFunctions, so they reflect any later change to the public fields.
 */
using System;

using TerrainLib;
using AEC.DelaunayTriangulator;

public class AECLine : IComparable<AECLine> 
{
    public Point _Vertex1, _Vertex2;

    public AECLine(Point P1, Point P2)
    {
        Vertex1 = P1;
        Vertex2 = P2;

    }
#region Properties
    Point Vertex1
    {
        get { return _Vertex1; }
        set { _Vertex1 = value; }
    }

    Point Vertex2
    {
        get { return _Vertex2; }
        set { _Vertex2 = value; }
    }

    public double Length
    {
        get
        {
            return MathFunctions.GetDistTwoPts2D(new double[] { Vertex1.X, Vertex1.Y }, new double[] { Vertex2.X, Vertex2.Y });
        }
    }

    public double AngleinRadians
    {
        get
        {
            return MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Vertex1.X, Vertex1.Y }, new double[] { Vertex2.X, Vertex2.Y });
        }
    }

    public double AngleinDegrees
    {
        get
        {
            return MathFunctions.GetAngleinDegreesOfLine2D(new double[] { Vertex1.X, Vertex1.Y }, new double[] { Vertex2.X, Vertex2.Y });
        }
    }

    public int CompareTo(AECLine other)
    {
        return Length.CompareTo(other.Length);
    }

    /// <summary>
    /// Gives the same ascending order as CompareTo, shortest line first, for use where a Comparison
    /// delegate is wanted; two lines of equal length compare as 0.
    /// </summary>
    public static Comparison<AECLine> LengthComparison = delegate(AECLine L1, AECLine L2)
    {
        return L1.Length.CompareTo(L2.Length);
    };





#endregion
}
