/*
 * Fixed three-component preference vector built from an index function; * is the dot product, so
 * (1, 2, 3) * (4, 5, 6) gives 32.
 */
using System;
using System.Linq;

namespace AQUARIUM {
   public class XFactor {
      public const int Size = 3;
      public double[] m_Values;

      public XFactor (Func<int, double> a_Value) => m_Values = Enumerable.Range (0, Size).Select (a_Value).ToArray ();

      public static XFactor GetRandom () => new XFactor (i => XVector.m_Random.NextDouble ());

      public static double operator * (XFactor a_A, XFactor a_B) => a_A.m_Values.Zip (a_B.m_Values, (a, b) => a * b).Sum ();
   }
}
