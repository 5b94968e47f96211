/*
 * Integer 2D point or speed, plus the Random shared across the program. As a class it is shared by
 * reference, so changing x or y changes it for every holder.
 */
using System;

namespace AQUARIUM {
   public class XVector {
      public static Random m_Random = new Random ();
      public int x, y;

      public XVector () { }

      public XVector (int a_x, int a_y) => (x, y) = (a_x, a_y);

      public static XVector GetRandom (int a_x, int a_y) => new XVector (m_Random.Next (a_x), m_Random.Next (a_y));

      public static XVector operator + (XVector a_A, XVector a_B) => new XVector (a_A.x + a_B.x, a_A.y + a_B.y);

      public static XVector operator * (int a_k, XVector a_A) => new XVector (a_k * a_A.x, a_k * a_A.y);

      public static double Mod (XVector a_A) => Math.Sqrt (a_A.x * a_A.x + a_A.y * a_A.y);

      /// <summary>
      /// Needed because == on this class compares references.
      /// </summary>
      public static bool IsEqual (XVector a_A, XVector a_B) => a_A.x == a_B.x && a_A.y == a_B.y;
   }
}
